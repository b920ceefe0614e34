/*
 * Adds a builder that turns an order code, a StatusLancamento and an optional issue-date range
 * into a predicate for the base GetAll and Get overloads.
 */
using Api.Empresarial.Domain.Core.Interface.Service.Base;
using Api.Empresarial.Domain.Views;
using Api.Empresarial.Application.Dto.Views;
using Api.Empresarial.Domain.Business.Enumeradores;
using System.Linq.Expressions;

namespace Api.Empresarial.Domain.Core.Interface.Service.Views;

public interface IServiceConsultaPedido : IServiceBase<ConsultaPedidoDomain, ConsultaPedidoDto>
{
    /// <summary>
    /// Serviço que gera filtros de pesquisa para pedido
    /// </summary>
    System.Linq.Expressions.Expression<Func<ConsultaPedidoDomain, bool>> GerarFiltrosExpression(int codigoPedido, StatusLancamento statusLancamento, DateTime dataEmissaoInicial = default, DateTime dataEmissaoFinal = default);
}
