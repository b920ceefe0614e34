/*
 * Adds a builder that turns a purchase-note code, a StatusLancamento and an optional issue-date
 * range into a predicate for the base GetAll and Get overloads.
 */
using Api.Empresarial.Domain.Core.Interface.Service.Base;
using Api.Empresarial.Domain.Views;
using Api.Empresarial.Application.Dto.Views;
using Api.Empresarial.Domain.Business.Enumeradores;
using System.Linq.Expressions;

namespace Api.Empresarial.Domain.Core.Interface.Service.Views;

public interface IServiceConsultaNotaCompra  : IServiceBase<ConsultaNotaCompraDomain, ConsultaNotaCompraDto>
{
    /// <summary>
    /// An omitted date bound arrives as default(DateTime), so that value is what the implementation
    /// sees when no bound is given.
    /// </summary>
    Expression<Func<ConsultaNotaCompraDomain, bool>> GerarFiltrosExpression(int codigoNotaCompra, StatusLancamento statusLancamento, DateTime dataEmissaoInicial = default, DateTime dataEmissaoFinal = default);
}
