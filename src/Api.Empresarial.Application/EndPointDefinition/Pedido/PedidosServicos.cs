/*
 * Wires order service lines to HTTP as five minimal-API routes under /PedidoServico that all
 * require authorization. Each route calls a handler from the base class, which is typed with the
 * service-line service, domain and DTO. Only routing, authorization, documentation metadata and
 * the tag are set here.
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
    public class PedidosServicos : BaseEndPointDefinition<IServicePedidoServico, PedidoServicoDomain, PedidoServicoDto>, IEndPointDefinition {
        /// <summary>
        /// Tag for grouping these routes in the API documentation; it holds a non-ASCII character,
        /// so the file encoding must keep it intact.
        /// </summary>
        private const string _nomeEndPoint = "Pedidos - Serviços";
        public void DefineEndpoints(WebApplication app) {
            // Produces records the response shape for documentation; the handler's real output
            // comes from the inherited GetAll.
            app.MapGet("/PedidoServico", GetAll)
                .Produces<NotificationHandleSingle<PageResultsDomain<PedidoDto>>>()
                .RequireAuthorization()
                .WithTags(_nomeEndPoint);

            // Read by id; the id is taken from the path segment.
            app.MapGet("/PedidoServico/{id}", Get)
                .Produces<NotificationHandleSingle<PedidoDto>>()
                .RequireAuthorization()
                .WithTags(_nomeEndPoint);

            app.MapPost("/PedidoServico", Add)
                .Produces<NotificationHandleSingle<PedidoDto>>()
                .RequireAuthorization()
                .WithTags(_nomeEndPoint);

            // PUT and PATCH below share the same {id} path and differ only by HTTP method.
            app.MapPut("/PedidoServico/{id}", Alter)
                .Produces<NotificationHandleSingle<PedidoDto>>()
                .RequireAuthorization()
                .WithTags(_nomeEndPoint);

            // Only PATCH requests match this registration, and they are routed to the inherited
            // Patch handler.
            app.MapMethods("/PedidoServico/{id}",
                new[] { "Patch" },
                Patch)
                .Produces<NotificationHandleSingle<PedidoDto>>()
                .RequireAuthorization()
                .WithTags(_nomeEndPoint);
        }
    }
}
