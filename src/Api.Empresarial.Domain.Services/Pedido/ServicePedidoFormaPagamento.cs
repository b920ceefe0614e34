/*
 * Guards writes to an order's payment methods. For POST, PUT and PATCH, it loads the parent order
 * named by the payment DTO's CodigoLancamento. It adds a NoContent notification when that order is
 * absent, or a Conflict one when it is already invoiced. No insertion rules are overridden, so
 * inserting follows the base service.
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
    public class ServicePedidoFormaPagamento : ServiceBase<PedidoFormaPagamentoDomain, PedidoFormaPagamentoDto>, IServicePedidoPagamento
    {
        /// <summary>
        /// Parent order repository. It is separate from the payment unit of work given to the base
        /// class.
        /// </summary>
        private readonly IUnitOfWork<PedidoDomain> _repositorioPedido;

        public ServicePedidoFormaPagamento(IConfiguration configuration,
                                           IMapper mapper,
                                           IUnitOfWork<PedidoFormaPagamentoDomain> unitOfWork,
                                           IUnitOfWork<PedidoDomain> unitOfWorkPedido) : base(configuration, mapper, unitOfWork)
        {
            _repositorioPedido = unitOfWorkPedido;
        }

        public async override Task<NotificationHandleSingle<PedidoFormaPagamentoDto>> ValidarLancamento(PedidoFormaPagamentoDto pedidoFormaPagamentoDto, NotificationHandleSingle<PedidoFormaPagamentoDto> notifications, HttpMethod metodoHttp, int id)
        {
            // The parent order key comes from the DTO, and the id argument is not used. So a
            // payment whose CodigoLancamento names no order is rejected even on POST.
            notifications = await ValidarStatusAsync(notifications, metodoHttp, pedidoFormaPagamentoDto.CodigoLancamento);

            return await Task.Run(() => notifications);
        }

        private async Task<NotificationHandleSingle<PedidoFormaPagamentoDto>> ValidarStatusAsync(NotificationHandleSingle<PedidoFormaPagamentoDto> notifications, HttpMethod metodoHttp, int id)
        {
            // POST is included, so a new payment is checked against its parent order too. Other
            // methods, such as DELETE, pass with no lookup and no notifications.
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
                        new Notification("ValidarRegrasNegocio", "Não é possível alterar pedido. Pedido encontra-se faturada."));
                    notifications.DefinitionStatusCode(StatusCodesRetorno.Conflict);
                }
            }
            return notifications;
        }
    }
}
