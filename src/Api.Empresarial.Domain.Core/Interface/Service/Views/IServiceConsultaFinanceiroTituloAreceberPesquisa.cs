/*
 * Adds a builder for receivable-title searches that combines a document number with issue and due
 * dates into a predicate for the base GetAll and Get overloads.
 */
using Api.Empresarial.Domain.Core.Interface.Service.Base;
using Api.Empresarial.Domain.Views;
using Api.Empresarial.Application.Dto.Views;
using System.Linq.Expressions;

namespace Api.Empresarial.Domain.Core.Interface.Service.Views;

public interface IServiceConsultaFinanceiroTituloAreceberPesquisa : IServiceBase<ConsultaFinanceiroTituloAReceberPesquisaDomain, ConsultaFinanceiroTituloAReceberPesquisaDto>
{
    /// <summary>
    /// Both dates arrive as strings, not DateTime, so any parsing happens inside the
    /// implementation.
    /// </summary>
    Expression<Func<ConsultaFinanceiroTituloAReceberPesquisaDomain, bool>> GerarFiltrosExpression(int numeroDocumento, string dataEmissao, string dataVencimento);
}
