/*
 * Adds a builder for payable-title searches that combines a document number with issue and due
 * dates into a predicate for the base GetAll and Get overloads.
 */
using Api.Empresarial.Domain.Core.Interface.Service.Base;
using Api.Empresarial.Domain.Views;
using System.Linq.Expressions;
using Api.Empresarial.Application.Dto.Views;

namespace Api.Empresarial.Domain.Core.Interface.Service.Views;

public interface IServiceConsultaFinanceiroTituloAPagarPesquisa : IServiceBase<ConsultaFinanceiroTituloAPagarPesquisaDomain, ConsultaFinanceiroTituloAPagarPesquisaDto>
{
    /// <summary>
    /// Both dates arrive as strings, not DateTime, so any parsing happens inside the
    /// implementation.
    /// </summary>
    Expression<Func<ConsultaFinanceiroTituloAPagarPesquisaDomain, bool>> GerarFiltrosExpression(int numeroDocumento, string dataEmissao, string dataVencimento);
}
