/*
 * Service contract for CustoDesdobradoDomain exchanged as CustoDesdobradoDto; declares no members
 * beyond IServiceBase.
 */
using Api.Empresarial.Application.Dto.Financeiro;
using Api.Empresarial.Domain.Core.Interface.Service.Base;
using Api.Empresarial.Domain.Financeiro;

namespace Api.Empresarial.Domain.Core.Interface.Service.Financeiro;

public interface IServiceCustoDesdobrado : IServiceBase<CustoDesdobradoDomain, CustoDesdobradoDto>
{
}
