/*
 * Service contract for EntidadeDomain exchanged as EntidadeDto; adds nothing to IServiceBase.
 */
using Api.Empresarial.Application.Dto.Entidade;
using Api.Empresarial.Domain.Core.Interface.Service.Base;
using Api.Empresarial.Domain.Entidade;

namespace Api.Empresarial.Domain.Core.Interface.Service.Entidade;

public interface IServiceEntidade : IServiceBase<EntidadeDomain, EntidadeDto>
{
}
