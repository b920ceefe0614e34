/*
 * Builds an optional query filter for the purchase-note item view from an item code and a nature
 * code. It adds an equality test with AND for each positive value.
 */
using Api.Empresarial.Domain.Core.Interface.Repository;
using Api.Empresarial.Domain.Core.Interface.Service.Views;
using Api.Empresarial.Domain.Services.Base;
using Api.Empresarial.Domain.Views;
using AutoMapper;
using LinqKit;
using Microsoft.Extensions.Configuration;
using System.Linq.Expressions;
using Api.Empresarial.Application.Dto.Views;
using System;

namespace Api.Empresarial.Domain.Services.Views
{
    public class ServiceConsultaNotaCompraItem : ServiceBase<ConsultaNotaCompraItemDomain, ConsultaNotaCompraItemDto>, IServiceConsultaNotaCompraItem
    {
        public ServiceConsultaNotaCompraItem(IConfiguration configuration, IMapper mapper, IUnitOfWork<ConsultaNotaCompraItemDomain> unitOfWork) : base(configuration, mapper, unitOfWork) { }

		public Expression<Func<ConsultaNotaCompraItemDomain, bool>> GerarFiltrosExpression(int codigoNotaCompraItem, int codigoNatureza)
		{
			var predicateWhere = PredicateBuilder.New<ConsultaNotaCompraItemDomain>();

			if (codigoNotaCompraItem > 0)
				predicateWhere = predicateWhere.And(x => x.Codigo == codigoNotaCompraItem);

			// The codigoNatureza argument is matched against the CodigoCme property.
			if (codigoNatureza > 0)
				predicateWhere = predicateWhere.And(x => x.CodigoCme == codigoNatureza);

			// If both codes are zero or negative, no condition exists and null is returned.
			return predicateWhere.IsStarted ? predicateWhere : null;
		}
	}
}
