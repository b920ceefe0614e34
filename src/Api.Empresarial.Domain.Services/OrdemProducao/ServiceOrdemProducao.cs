/*
 * Applies one rule, that nothing changes once an order is invoiced, to a production order and to
 * two kinds of records tied to it: consumption entries and produced-product entries. Each service
 * overrides ServiceBase.ValidarLancamento and hands off to a private ValidarStatusAsync. That
 * method reads an OrdemProducaoDomain and adds a notification and a status code to the
 * notification object passed in. ServiceOrdemProducao checks the order named by the route id, and
 * only on PUT and PATCH. The two child services find the parent order through the DTO's
 * CodigoLancamento and also check on POST, so no new child row can be added to an invoiced order.
 */
using Api.Empresarial.Application.Dto.OrdemProducao;
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Repository;
using Api.Empresarial.Domain.Core.Interface.Service.OrdemProducao;
using Api.Empresarial.Domain.OrdemProducao;
using Api.Empresarial.Domain.Services.Base;
using AutoMapper;
using Microsoft.Extensions.Configuration;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Api.Empresarial.Domain.Services.OrdemProducao
{
    public class ServiceOrdemProducao : ServiceBase<OrdemProducaoDomain, OrdemProducaoDto>, IServiceOrdemProducao
    {
        /// <summary>
        /// Same unit of work that is handed to the base class, reused here to read the stored
        /// production order.
        /// </summary>
        private readonly IUnitOfWork<OrdemProducaoDomain> _repositorioOrdemProducao;

        public ServiceOrdemProducao(IConfiguration configuration, IMapper mapper, IUnitOfWork<OrdemProducaoDomain> unitOfWork) : base(configuration, mapper, unitOfWork)
        {
            _repositorioOrdemProducao = unitOfWork;
        }

        public async override Task<NotificationHandleSingle<OrdemProducaoDto>> ValidarLancamento(OrdemProducaoDto ordemProducaoDto, NotificationHandleSingle<OrdemProducaoDto> notifications, HttpMethod metodoHttp, int id)
        {
            notifications = await ValidarStatusAsync(notifications, metodoHttp, id);
            return await Task.Run(() => { return notifications; });
        }

        private async Task<NotificationHandleSingle<OrdemProducaoDto>> ValidarStatusAsync(NotificationHandleSingle<OrdemProducaoDto> notifications, HttpMethod metodoHttp, int id)
        {
            // Only updates are checked; a POST that creates a new order has no stored record to
            // compare against.
            if (metodoHttp == HttpMethod.Put || metodoHttp == HttpMethod.Patch)
            {
                OrdemProducaoDomain ordemProducaoDomain = await _repositorioOrdemProducao.Registros.GetNoTracking(id);
                // A missing order sets NoContent and stops there. The else-if means CodigoStatus
                // is read only on a record that was found, so a Faturado order yields Conflict.
                if (ordemProducaoDomain == null)
                {
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Ordem de Produção não encontrada."));
                    notifications.DefinitionStatusCode(StatusCodesRetorno.NoContent);
                }
                else if (ordemProducaoDomain.CodigoStatus == StatusLancamento.Faturado)
                {
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Não é possível alterar a ordem. Ordem encontra-se faturada."));
                    notifications.DefinitionStatusCode(StatusCodesRetorno.Conflict);
                }

            }
            return notifications;
        }
    }

    /// <summary>
    /// Guards consumption rows. Its own repository is the base's unit of work, and a second unit of
    /// work for OrdemProducaoDomain is injected only to check the parent order's status.
    /// </summary>
    public class ServiceOrdemProducaoConsumo : ServiceBase<OrdemProducaoConsumoDomain, OrdemProducaoConsumoDto>, IServiceOrdemProducaoConsumo
    {
        private readonly IUnitOfWork<OrdemProducaoDomain> _repositoryOrdemProducao;
        private readonly IUnitOfWork<OrdemProducaoConsumoDomain> _repositoryOrdemProducaoConsumo;

        public ServiceOrdemProducaoConsumo(IConfiguration configuration, IMapper mapper, IUnitOfWork<OrdemProducaoConsumoDomain> unitOfWork, IUnitOfWork<OrdemProducaoDomain> unitOfWorkOrdemProducao) : base(configuration, mapper, unitOfWork)
        {
            _repositoryOrdemProducao = unitOfWorkOrdemProducao;
            _repositoryOrdemProducaoConsumo = unitOfWork;
        }

        public async override Task<NotificationHandleSingle<OrdemProducaoConsumoDto>> ValidarLancamento(OrdemProducaoConsumoDto ordemProducaoConsumoDto, NotificationHandleSingle<OrdemProducaoConsumoDto> notifications, HttpMethod metodoHttp, int id)
        {
            // The parent order is looked up by the DTO's CodigoLancamento instead of the route id.
            // For example, a consumption DTO with CodigoLancamento 7 is checked against production
            // order 7.
            notifications = await ValidarStatusAsync(notifications, metodoHttp, ordemProducaoConsumoDto.CodigoLancamento);
            return await Task.Run(() => { return notifications; });
        }

        private async Task<NotificationHandleSingle<OrdemProducaoConsumoDto>> ValidarStatusAsync(NotificationHandleSingle<OrdemProducaoConsumoDto> notifications, HttpMethod metodoHttp, int id)
        {
            // POST is included so a new consumption row cannot be added to an order in Faturado; a
            // GET or DELETE leaves the notifications as they were.
            if (metodoHttp == HttpMethod.Put || metodoHttp == HttpMethod.Post || metodoHttp == HttpMethod.Patch)
            {
                var ordemProducaoDomain = await _repositoryOrdemProducao.Registros.GetNoTracking(id);
                if (ordemProducaoDomain == null)
                {
                    notifications.DefinitionStatusCode(StatusCodesRetorno.NoContent);
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Ordem de produção não encontrada"));

                    // The early return keeps the Faturado check from reading CodigoStatus on a
                    // null order.
                    return notifications;
                }

                if (ordemProducaoDomain != null && ordemProducaoDomain.CodigoStatus == StatusLancamento.Faturado)
                {
                    notifications.DefinitionStatusCode(StatusCodesRetorno.Conflict);
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Não é possível modificar ordem. Ordem produção faturada"));
                }
            }
            return notifications;
        }
    }

    /// <summary>
    /// Same pattern as the consumption service, applied to produced-product rows. The
    /// production-order unit of work is injected only for the parent status check.
    /// </summary>
    public class ServiceOrdemProducaoProdutoProduzido : ServiceBase<OrdemProducaoProdutoProduzidoDomain, OrdemProducaoProdutoProduzidoDto>, IServiceOrdemProducaoProdutoProduzido
    {
        private readonly IUnitOfWork<OrdemProducaoDomain> _repositoryOrdemProducao;
        private readonly IUnitOfWork<OrdemProducaoProdutoProduzidoDomain> _repositoryOrdemProducaoProdutoProduzido;

        public ServiceOrdemProducaoProdutoProduzido(IConfiguration configuration, IMapper mapper, IUnitOfWork<OrdemProducaoProdutoProduzidoDomain> unitOfWork, IUnitOfWork<OrdemProducaoDomain> unitOfWorkOrdemProducao) : base(configuration, mapper, unitOfWork)
        {
            _repositoryOrdemProducao = unitOfWorkOrdemProducao;
            _repositoryOrdemProducaoProdutoProduzido = unitOfWork;
        }

        public async override Task<NotificationHandleSingle<OrdemProducaoProdutoProduzidoDto>> ValidarLancamento(OrdemProducaoProdutoProduzidoDto ordemProducaoProdutoProduzidoDto, NotificationHandleSingle<OrdemProducaoProdutoProduzidoDto> notifications, HttpMethod metodoHttp, int id)
        {
            // As with consumption, the parent order comes from the DTO's CodigoLancamento and not
            // from the route id.
            notifications = await ValidarStatusAsync(notifications, metodoHttp, ordemProducaoProdutoProduzidoDto.CodigoLancamento);
            return await Task.Run(() => { return notifications; });
        }

        private async Task<NotificationHandleSingle<OrdemProducaoProdutoProduzidoDto>> ValidarStatusAsync(NotificationHandleSingle<OrdemProducaoProdutoProduzidoDto> notifications, HttpMethod metodoHttp, int id)
        {
            // Creating, replacing or patching a produced-product row all count as changes to the
            // parent order, so all three are checked.
            if (metodoHttp == HttpMethod.Put || metodoHttp == HttpMethod.Post || metodoHttp == HttpMethod.Patch)
            {
                var ordemProducaoDomain = await _repositoryOrdemProducao.Registros.GetNoTracking(id);
                if (ordemProducaoDomain == null)
                {
                    notifications.DefinitionStatusCode(StatusCodesRetorno.NoContent);
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Ordem de produção não encontrada"));

                    // Returning here means a missing order reports only NoContent and never
                    // reaches the status comparison.
                    return notifications;
                }

                if (ordemProducaoDomain != null && ordemProducaoDomain.CodigoStatus == StatusLancamento.Faturado)
                {
                    notifications.DefinitionStatusCode(StatusCodesRetorno.Conflict);
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Não é possível modificar a ordem de produção. Ordem de produção encontra-se faturada"));
                }
            }
            return notifications;
        }
    }
}
