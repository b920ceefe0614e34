/*
 * Adds no rules of its own. Every operation comes from ServiceBase, typed to the
 * FinanceiroTituloAPagar domain and DTO, and is exposed through IServiceFinanceiroTituloAPagar.
 */
namespace Api.Empresarial.Domain.Services.Financeiro
{
    using Api.Empresarial.Application.Dto.Financeiro;
    using Api.Empresarial.Domain.Core.Interface.Repository;
    using Api.Empresarial.Domain.Core.Interface.Service.Financeiro;
    using Api.Empresarial.Domain.Financeiro;
    using Api.Empresarial.Domain.Services.Base;
    using AutoMapper;
    using Microsoft.Extensions.Configuration;

    public class ServiceFinanceiroTituloApagar
        : ServiceBase<FinanceiroTituloAPagarDomain, FinanceiroTituloAPagarDto>, IServiceFinanceiroTituloAPagar
    {
        /// <summary>
        /// Passes the configuration, mapper and unit of work straight to the base and keeps no
        /// fields.
        /// </summary>
        public ServiceFinanceiroTituloApagar(IConfiguration configuration, IMapper mapper, IUnitOfWork<FinanceiroTituloAPagarDomain> unitOfWork)
            : base(configuration, mapper, unitOfWork)
        {
        }
    }
}
