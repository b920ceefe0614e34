/*
 * Builds an optional query filter for the material view. It combines with AND an exact code match
 * and case-insensitive substring matches on the description and the identification code.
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
using System.Linq;
using System;

namespace Api.Empresarial.Domain.Services.Views
{
    public class ServiceConsultaMaterial : ServiceBase<ConsultaMaterialDomain, ConsultaMaterialDto>, IServiceConsultaMaterial
    {
        public ServiceConsultaMaterial(IConfiguration configuration, IMapper mapper, IUnitOfWork<ConsultaMaterialDomain> unitOfWork) : base(configuration, mapper, unitOfWork) { }

		public Expression<Func<ConsultaMaterialDomain, bool>> GerarFiltrosExpression(int codigoMaterial, string descricaoMaterial, string codigoIdentificacao)
		{
			var predicateWhere = PredicateBuilder.New<ConsultaMaterialDomain>();

			// Zero or negative codes count as not given.
			if (codigoMaterial > 0)
				predicateWhere = predicateWhere.And(x => x.Codigo == codigoMaterial);

			// Both sides are lowercased before Contains, so "paraf" matches "PARAFUSO". Null or
			// empty text adds nothing.
			if (!string.IsNullOrEmpty(descricaoMaterial))
				predicateWhere = predicateWhere.And(x => x.DescricaoMaterial.ToLower().Contains(descricaoMaterial.ToLower()));

			if (!string.IsNullOrEmpty(codigoIdentificacao))
				predicateWhere = predicateWhere.And(x => x.CodigoIdentificacao.ToLower().Contains(codigoIdentificacao.ToLower()));

			// With no usable input the builder is never started and null is returned.
			return predicateWhere.IsStarted ? predicateWhere : null;
		}
	}
}
