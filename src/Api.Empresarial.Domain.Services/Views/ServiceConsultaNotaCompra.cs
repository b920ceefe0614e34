/*
 * Builds the query filter for the purchase-note view. It always requires the given status and can
 * also add a note code and an emission date range.
 */
using Api.Empresarial.Domain.Business;
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Domain.Core.Interface.Repository;
using Api.Empresarial.Domain.Core.Interface.Service.Views;
using Api.Empresarial.Domain.Services.Base;
using Api.Empresarial.Domain.Views;
using AutoMapper;
using LinqKit;
using Microsoft.Extensions.Configuration;
using System;
using System.Linq.Expressions;

namespace Api.Empresarial.Domain.Services.Views
{
	public class ServiceConsultaNotaCompra : ServiceBase<ConsultaNotaCompraDomain, Application.Dto.Views.ConsultaNotaCompraDto>, IServiceConsultaNotaCompra
	{
		public ServiceConsultaNotaCompra(IConfiguration configuration, IMapper mapper, IUnitOfWork<ConsultaNotaCompraDomain> unitOfWork) : base(configuration, mapper, unitOfWork) { }

		public Expression<Func<ConsultaNotaCompraDomain, bool>> GerarFiltrosExpression(int codigoNotaCompra, StatusLancamento statusLancamento, DateTime dataEmissaoInicial = default, DateTime dataEmissaoFinal = default)
		{
			var predicateWhere = PredicateBuilder.New<ConsultaNotaCompraDomain>();

			if (codigoNotaCompra > 0)
				predicateWhere = predicateWhere.And(x => x.Codigo == codigoNotaCompra);

			// This condition is added every time, so the builder is always started and this method
			// never returns null. Statuses are compared by their integer values.
			predicateWhere = predicateWhere.And(x => (int)x.CodigoStatus == (int)statusLancamento);

			// The range applies only when both bounds are after default(DateTime). Setting just
			// one bound filters nothing, and both ends are inclusive.
			if (dataEmissaoInicial > default(DateTime) && dataEmissaoFinal > default(DateTime))
				predicateWhere = predicateWhere.And(x => x.DataEmissao >= dataEmissaoInicial && x.DataEmissao <= dataEmissaoFinal);

			return predicateWhere.IsStarted ? predicateWhere : null;
		}
	}
}
