/*
 * Builds the query filter for the order view the same way as the purchase-note filter. Status is
 * always required, while the order code and the emission date range are optional.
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
	public class ServiceConsultaPedido : ServiceBase<ConsultaPedidoDomain, Application.Dto.Views.ConsultaPedidoDto>, IServiceConsultaPedido
	{
		public ServiceConsultaPedido(IConfiguration configuration, IMapper mapper, IUnitOfWork<ConsultaPedidoDomain> unitOfWork) : base(configuration, mapper, unitOfWork) { }

		public Expression<Func<ConsultaPedidoDomain, bool>> GerarFiltrosExpression(int codigoPedido, StatusLancamento statusLancamento, DateTime dataEmissaoInicial = default, DateTime dataEmissaoFinal = default)
		{
			var predicateWhere = PredicateBuilder.New<ConsultaPedidoDomain>();

			if (codigoPedido > 0)
				predicateWhere = predicateWhere.And(x => x.Codigo == codigoPedido);

			// This is always added, so IsStarted is true and the null branch below is never taken.
			predicateWhere = predicateWhere.And(x => (int)x.CodigoStatus == (int)statusLancamento);

			// If only the initial date is set and the final one is left at default, dates stay
			// unfiltered. With both set, rows whose DataEmissao lies between them, bounds
			// included, match.
			if (dataEmissaoInicial > default(DateTime) && dataEmissaoFinal > default(DateTime))
				predicateWhere = predicateWhere.And(x => x.DataEmissao >= dataEmissaoInicial && x.DataEmissao <= dataEmissaoFinal);

			return predicateWhere.IsStarted ? predicateWhere : null;
		}
	}
}
