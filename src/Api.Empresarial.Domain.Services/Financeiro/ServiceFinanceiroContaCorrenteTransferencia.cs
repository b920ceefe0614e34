/*
 * Adds no validation or behaviour of its own. Everything comes from ServiceBase, typed to the
 * FinanceiroContaCorrenteTransferencia domain and DTO, and is exposed through the matching service
 * interface.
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

    public class ServiceFinanceiroContaCorrenteTransferencia
        : ServiceBase<FinanceiroContaCorrenteTransferenciaDomain, FinanceiroContaCorrenteTransferenciaDto>, IServiceFinanceiroContaCorrenteTransferencia
    {
        /// <summary>
        /// Passes the configuration, mapper and unit of work straight to the base and keeps no
        /// fields.
        /// </summary>
        public ServiceFinanceiroContaCorrenteTransferencia(IConfiguration configuration, IMapper mapper, IUnitOfWork<FinanceiroContaCorrenteTransferenciaDomain> unitOfWork)
            : base(configuration, mapper, unitOfWork)
        {
        }
    }
}
