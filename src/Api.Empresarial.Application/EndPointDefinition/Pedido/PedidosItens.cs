/*
 * Registers the authenticated list, read, create, replace and partial-update routes for order
 * items under /PedidoItem. Each route delegates to a handler inherited from the base class, which
 * is typed with the item service, item domain and item DTO. The routes exist only once
 * DefineEndpoints has been called with the WebApplication.
 */
using Api.Empresarial.Application.Dto;
using Api.Empresarial.Application.Dto.Pedido;
using Api.Empresarial.Application.EndPointDefinition.Base;
using Api.Empresarial.Application.Interface;
using Api.Empresarial.Domain;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Service.Pedido;
using Api.Empresarial.Domain.Pedido;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

namespace Api.Empresarial.Application.EndPointDefinition.Pedido {
    public class PedidosItens : BaseEndPointDefinition<IServicePedidoItem, PedidoItemDomain, PedidoItemDto>, IEndPointDefinition {
        /// <summary>
        /// Documentation tag shared by every item route so they are listed under one group.
        /// </summary>
        private const string _nomeEndPoint = "Pedidos - Itens";
        /// <summary>
        /// Every route chains RequireAuthorization, so a request without an accepted identity is
        /// refused before the inherited handler runs.
        /// </summary>
        public void DefineEndpoints(WebApplication app) {
            // The Produces type is response metadata for API documentation only; it neither
            // converts nor checks what GetAll actually returns.
            app.MapGet("/PedidoItem", GetAll)
                .Produces<NotificationHandleSingle<PageResultsDomain<PedidoDto>>>()
                .RequireAuthorization()
                .WithTags(_nomeEndPoint);

            app.MapGet("/PedidoItem/{id}", Get)
                .Produces<NotificationHandleSingle<PedidoDto>>()
                .RequireAuthorization()
                .WithTags(_nomeEndPoint);

            // POST targets the collection path with no id segment, so Add gets no route id, unlike
            // Alter and Patch below.
            app.MapPost("/PedidoItem", Add)
                .Produces<NotificationHandleSingle<PedidoDto>>()
                .RequireAuthorization()
                .WithTags(_nomeEndPoint);

            app.MapPut("/PedidoItem/{id}", Alter)
                .Produces<NotificationHandleSingle<PedidoDto>>()
                .RequireAuthorization()
                .WithTags(_nomeEndPoint);

            // PATCH is registered through an explicit method array, so no other verb on this path
            // reaches Patch.
            app.MapMethods("/PedidoItem/{id}",
                new[] { "Patch" },
                Patch)
                .Produces<NotificationHandleSingle<PedidoDto>>()
                .RequireAuthorization()
                .WithTags(_nomeEndPoint);
        }
    }
}
