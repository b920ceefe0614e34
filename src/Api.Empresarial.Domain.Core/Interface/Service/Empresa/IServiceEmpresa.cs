/*
 * Service contract for EmpresaDomain exchanged as EmpresaDto; adds nothing to IServiceBase.
 */
using Api.Empresarial.Application.Dto.Empresa;
using Api.Empresarial.Domain.Core.Interface.Service.Base;
using Api.Empresarial.Domain.Empresa;

namespace Api.Empresarial.Domain.Core.Interface.Service.Empresa;

public interface IServiceEmpresa : IServiceBase<EmpresaDomain, EmpresaDto>
{
}
