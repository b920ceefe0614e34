/*
 * Service contract for OrdemProducaoProdutoProduzidoDomain exchanged as
 * OrdemProducaoProdutoProduzidoDto; declares no members beyond the inherited IServiceBase.
 */
using Api.Empresarial.Application.Dto.OrdemProducao;
using Api.Empresarial.Domain.Core.Interface.Service.Base;
using Api.Empresarial.Domain.OrdemProducao;

namespace Api.Empresarial.Domain.Core.Interface.Service.OrdemProducao;

public interface IServiceOrdemProducaoProdutoProduzido : IServiceBase<OrdemProducaoProdutoProduzidoDomain, OrdemProducaoProdutoProduzidoDto>
{
}
