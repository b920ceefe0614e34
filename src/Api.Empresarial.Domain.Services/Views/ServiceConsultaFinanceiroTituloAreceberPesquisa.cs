/*
 * Builds an optional query filter for the receivable-title search view. Like the payable search,
 * it combines with AND the parsed emission and due dates and the document number, and returns null
 * when no condition applies.
 */
using Api.Empresarial.Application.Dto.Views;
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
	public class ServiceConsultaFinanceiroTituloAreceberPesquisa : ServiceBase<ConsultaFinanceiroTituloAReceberPesquisaDomain, ConsultaFinanceiroTituloAReceberPesquisaDto>, IServiceConsultaFinanceiroTituloAreceberPesquisa
	{
		public ServiceConsultaFinanceiroTituloAreceberPesquisa(IConfiguration configuration, IMapper mapper, IUnitOfWork<ConsultaFinanceiroTituloAReceberPesquisaDomain> unitOfWork) : base(configuration, mapper, unitOfWork) { }

		public Expression<Func<ConsultaFinanceiroTituloAReceberPesquisaDomain, bool>> GerarFiltrosExpression(int numeroDocumento, string dataEmissaoString, string dataVencimentoString)
		{
			DateTime dataEmissao;
			DateTime dataVencimento;

			var predicateWhere = PredicateBuilder.New<ConsultaFinanceiroTituloAReceberPesquisaDomain>();

			// Strings that fail DateTime.TryParse add no condition. A parsed value is compared for
			// exact equality, time of day included.
			if (DateTime.TryParse(dataEmissaoString, out dataEmissao))
				predicateWhere = predicateWhere.And(x => x.DataEmissao == dataEmissao);

			if (DateTime.TryParse(dataVencimentoString, out dataVencimento))
				predicateWhere = predicateWhere.And(x => x.DataVencimento == dataVencimento);

			// NumeroDocumento is compared as text against the number's ToString, so 123 matches
			// "123" but not "0123".
			if (numeroDocumento > 0)
				predicateWhere = predicateWhere.And(x => x.NumeroDocumento == numeroDocumento.ToString());

			// Null means no filter.
			return predicateWhere.IsStarted ? predicateWhere : null;
		}
	}
}
