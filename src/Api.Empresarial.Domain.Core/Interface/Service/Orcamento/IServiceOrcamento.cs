/*
 * Service contract for OrcamentoDomain exchanged as OrcamentoDto; declares no members beyond
 * IServiceBase.
 */
using Api.Empresarial.Application.Dto.Orcamento;
using Api.Empresarial.Domain.Core.Interface.Service.Base;
using Api.Empresarial.Domain.Orcamento;

namespace Api.Empresarial.Domain.Core.Interface.Service.Orcamento;

public interface IServiceOrcamento : IServiceBase<OrcamentoDomain, OrcamentoDto>
{
}
