/*
 * Exposes order payment records over HTTP as five minimal-API routes under /PedidoPagamento. Each
 * route is bound to a handler inherited from the generic base class, which is closed over the
 * payment service, domain and DTO types. Those type arguments decide which service the handlers
 * call and which shapes they map between. This class only wires paths, HTTP methods,
 * authorization, response metadata and the documentation tag.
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
    public class PedidosFormasPagamento : BaseEndPointDefinition<IServicePedidoPagamento, PedidoFormaPagamentoDomain, PedidoFormaPagamentoDto>, IEndPointDefinition {
        /// <summary>
        /// Shared tag that groups all five routes together in the generated API documentation, so
        /// renaming it regroups them there.
        /// </summary>
        private const string _nomeEndPoint = "Pedidos - Pagamentos";
        public void DefineEndpoints(WebApplication app) {
            // List route; its declared response wraps a page of DTOs, unlike the other four routes
            // here, which each declare a single DTO.
            app.MapGet("/PedidoPagamento", GetAll)
                .Produces<NotificationHandleSingle<PageResultsDomain<PedidoFormaPagamentoDto>>>()
                .RequireAuthorization()
                .WithTags(_nomeEndPoint);

            app.MapGet("/PedidoPagamento/{id}", Get)
                .Produces<NotificationHandleSingle<PedidoFormaPagamentoDto>>()
                .RequireAuthorization()
                .WithTags(_nomeEndPoint);

            app.MapPost("/PedidoPagamento", Add)
                .Produces<NotificationHandleSingle<PedidoFormaPagamentoDto>>()
                .RequireAuthorization()
                .WithTags(_nomeEndPoint);

            // PUT, PATCH and the single GET share the {id} path, and routing tells them apart only
            // by HTTP method.
            app.MapPut("/PedidoPagamento/{id}", Alter)
                .Produces<NotificationHandleSingle<PedidoFormaPagamentoDto>>()
                .RequireAuthorization()
                .WithTags(_nomeEndPoint);

            // MapMethods takes an explicit method list, so only PATCH requests to this path reach
            // the Patch handler.
            app.MapMethods("/PedidoPagamento/{id}",
                new[] { "Patch" },
                Patch)
                .Produces<NotificationHandleSingle<PedidoFormaPagamentoDto>>()
                .RequireAuthorization()
                .WithTags(_nomeEndPoint);
        }
    }
}
