/*
 * Builds an optional query filter for the city view on top of the shared service base.
 * GerarFiltrosExpression adds one equality test with AND for each positive code and skips codes at
 * or below zero.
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
    public class ServiceConsultaCidade : ServiceBase<ConsultaCidadeDomain, ConsultaCidadeDto>, IServiceConsultaCidade
    {
        public ServiceConsultaCidade(IConfiguration configuration, IMapper mapper, IUnitOfWork<ConsultaCidadeDomain> unitOfWork) : base(configuration, mapper, unitOfWork) { }

		public Expression<Func<ConsultaCidadeDomain, bool>> GerarFiltrosExpression(int codigoCidade, int codigoRais)
		{
			var predicateWhere = PredicateBuilder.New<ConsultaCidadeDomain>();

			// With codigoCidade 5 and codigoRais 0, only Codigo == 5 is added.
			if (codigoCidade > 0)
				predicateWhere = predicateWhere.And(x => x.Codigo == codigoCidade);

			if (codigoRais > 0)
				predicateWhere = predicateWhere.And(x => x.CodigoRais == codigoRais);

			// IsStarted stays false until an And runs, so when both codes are at or below zero
			// this returns null rather than a match-all predicate.
			return predicateWhere.IsStarted ? predicateWhere : null;
		}
	}
}
