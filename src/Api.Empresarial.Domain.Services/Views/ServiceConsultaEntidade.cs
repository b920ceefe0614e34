/*
 * Builds an optional query filter for the entity view. Each supplied criterion adds one AND
 * condition, and null comes back when none was supplied.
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
    public class ServiceConsultaEntidade : ServiceBase<ConsultaEntidadeDomain, ConsultaEntidadeDto>, IServiceConsultaEntidade
    {
        public ServiceConsultaEntidade(IConfiguration configuration, IMapper mapper, IUnitOfWork<ConsultaEntidadeDomain> unitOfWork) : base(configuration, mapper, unitOfWork) { }

		public Expression<Func<ConsultaEntidadeDomain, bool>> GerarFiltrosExpression(int codigoEntidade, string descricaoEntidade, string numeroCpfCnpj)
		{
			var predicateWhere = PredicateBuilder.New<ConsultaEntidadeDomain>();

			// Text filters lowercase both sides and use Contains, which gives a case-insensitive
			// substring match: "silva" matches "Da Silva Ltda". Null or empty text adds no
			// condition.
			if (!string.IsNullOrEmpty(descricaoEntidade))
				predicateWhere = predicateWhere.And(x => x.DescricaoEntidade.ToLower().Contains(descricaoEntidade.ToLower()));

			if (!string.IsNullOrEmpty(numeroCpfCnpj))
				predicateWhere = predicateWhere.And(x => x.NumeroCpfcnpj.ToLower().Contains(numeroCpfCnpj.ToLower()));

			// Only positive codes filter, so 0 means no code was given.
			if (codigoEntidade > 0)
				predicateWhere = predicateWhere.And(x => x.Codigo == codigoEntidade);

			// A null result tells the caller that no filter applies.
			return predicateWhere.IsStarted ? predicateWhere : null;
		}
	}
}
