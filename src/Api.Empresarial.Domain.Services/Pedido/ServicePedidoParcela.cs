/*
 * Guards writes to an order's installments. For POST, PUT and PATCH, it loads the parent order
 * named by the installment DTO's CodigoLancamento without tracking. It adds a NoContent
 * notification when that order is absent, or a Conflict one when it is already invoiced. No
 * insertion rules are overridden.
 */
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Repository;
using Api.Empresarial.Domain.Core.Interface.Service.Pedido;
using Api.Empresarial.Domain.Pedido;
using Api.Empresarial.Application.Dto.Pedido;
using Api.Empresarial.Domain.Services.Base;
using AutoMapper;
using Microsoft.Extensions.Configuration;
using System.Net.Http;
using System.Threading.Tasks;

namespace Api.Empresarial.Domain.Services.Pedido
{
    public class ServicePedidoParcela : ServiceBase<PedidoParcelaDomain, PedidoParcelaDto>, IServicePedidoParcela
    {
        /// <summary>
        /// Parent order repository. It is kept apart from the installment unit of work passed to
        /// the base class.
        /// </summary>
        private readonly IUnitOfWork<PedidoDomain> _repositorioPedido;

        public ServicePedidoParcela(IConfiguration configuration,
                             IMapper mapper,
                             IUnitOfWork<PedidoParcelaDomain> unitOfWork,
                             IUnitOfWork<PedidoDomain> unitOfWorkPedido) : base(configuration, mapper, unitOfWork)
        {
            _repositorioPedido = unitOfWorkPedido;
        }

        public async override Task<NotificationHandleSingle<PedidoParcelaDto>> ValidarLancamento(PedidoParcelaDto pedidoParcelaDto, NotificationHandleSingle<PedidoParcelaDto> notifications, HttpMethod metodoHttp, int id)
        {
            // The parent key comes from the DTO's CodigoLancamento, and the id argument is not
            // used.
            notifications = await ValidarStatusAsync(notifications, metodoHttp, pedidoParcelaDto.CodigoLancamento);

            return await Task.Run(() => notifications);
        }

        private async Task<NotificationHandleSingle<PedidoParcelaDto>> ValidarStatusAsync(NotificationHandleSingle<PedidoParcelaDto> notifications, HttpMethod metodoHttp, int id)
        {
            // POST is included, so a new installment is checked against its parent order too.
            // DELETE and other methods skip the lookup and return the handle unchanged.
            if (metodoHttp == HttpMethod.Put || metodoHttp == HttpMethod.Post || metodoHttp == HttpMethod.Patch)
            {
                var pedidoDomain = await _repositorioPedido.Registros.GetNoTracking(id);
                if (pedidoDomain is null)
                {
                    notifications.AddNotificationMessage(
                        new Notification("ValidarRegrasNegocio", "Pedido não encontrado."));
                    notifications.DefinitionStatusCode(StatusCodesRetorno.NoContent);
                }
                else if (pedidoDomain.CodigoStatus == StatusLancamento.Faturado)
                {
                    notifications.AddNotificationMessage(
                        new Notification("ValidarRegrasNegocio", "Não é possível alterar pedido. Pedido encontra-se faturado."));
                    // Any status other than invoiced adds nothing, so the handle returns as
                    // received.
                    notifications.DefinitionStatusCode(StatusCodesRetorno.Conflict);
                }
            }
            return notifications;
        }
    }
}
