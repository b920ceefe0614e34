/*
 * Blocks changes to the service lines (PedidoServicoDomain) of a Pedido once that Pedido is
 * invoiced. ServicePedidoServico overrides ServiceBase.ValidarLancamento. On POST, PUT or PATCH it
 * reads the parent PedidoDomain through the DTO's CodigoLancamento. It then adds a notification
 * with NoContent when the Pedido is missing, or Conflict when its status is Faturado.
 */
using Api.Empresarial.Application.Dto.Pedido;
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Repository;
using Api.Empresarial.Domain.Core.Interface.Service.Pedido;
using Api.Empresarial.Domain.Pedido;
using Api.Empresarial.Domain.Services.Base;
using AutoMapper;
using Microsoft.Extensions.Configuration;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Api.Empresarial.Domain.Services.Pedido
{
    public class ServicePedidoServico : ServiceBase<PedidoServicoDomain, PedidoServicoDto>, IServicePedidoServico
    {
        /// <summary>
        /// Injected only to read the parent Pedido's status; service lines themselves go through
        /// the base's unit of work.
        /// </summary>
        private readonly IUnitOfWork<PedidoDomain> _repositorioPedido;
        private readonly IUnitOfWork<PedidoServicoDomain> _repositorioPedidoServico;

        public ServicePedidoServico(IConfiguration configuration, IMapper mapper, IUnitOfWork<PedidoServicoDomain> unitOfWork, IUnitOfWork<PedidoDomain> unitOfWorkPedido) : base(configuration, mapper, unitOfWork)
        {
            _repositorioPedido = unitOfWorkPedido;
            _repositorioPedidoServico = unitOfWork;
        }

        public async override Task<NotificationHandleSingle<PedidoServicoDto>> ValidarLancamento(PedidoServicoDto pedidoServicoDto, NotificationHandleSingle<PedidoServicoDto> notifications, HttpMethod metodoHttp, int id)
        {
            // The parent key comes from the DTO's CodigoLancamento, so a line with
            // CodigoLancamento 12 is validated against Pedido 12 whatever the route id is.
            notifications = await ValidarStatusAsync(notifications, metodoHttp, pedidoServicoDto.CodigoLancamento);
            return await Task.Run(() => { return notifications; });
        }

        private async Task<NotificationHandleSingle<PedidoServicoDto>> ValidarStatusAsync(NotificationHandleSingle<PedidoServicoDto> notifications, HttpMethod metodoHttp, int id)
        {
            // POST is checked as well, so no new service line can be added to a Pedido that is
            // already invoiced; other methods return the notifications unchanged.
            if (metodoHttp == HttpMethod.Put || metodoHttp == HttpMethod.Post || metodoHttp == HttpMethod.Patch)
            {
                PedidoDomain pedidoDomain = await _repositorioPedido.Registros.GetNoTracking(id);

                // A missing Pedido sets NoContent. The else-if ensures CodigoStatus is read only
                // on a Pedido that was found, and a Faturado status yields Conflict.
                if (pedidoDomain == null)
                {
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Pedido não encontrado."));
                    notifications.DefinitionStatusCode(StatusCodesRetorno.NoContent);
                }
                else if (pedidoDomain.CodigoStatus == StatusLancamento.Faturado)
                {
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Não é possível alterar pedido. Pedido encontra-se faturada."));
                    notifications.DefinitionStatusCode(StatusCodesRetorno.Conflict);
                }
            }

            return notifications;
        }
    }
}
