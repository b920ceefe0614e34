/*
 * Publishes order installments through five authorized routes under /PedidoParcela, with the
 * handlers supplied by the generic base class. The base class is specialised with the installment
 * service, domain and DTO types. The Produces declarations document a paged DTO wrapper for the
 * list and a single DTO wrapper for the id and write routes.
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
    public class PedidosParcelas : BaseEndPointDefinition<IServicePedidoParcela, PedidoParcelaDomain, PedidoParcelaDto>, IEndPointDefinition {
        /// <summary>
        /// Tag that places the installment routes in their own section of the API documentation.
        /// </summary>
        private const string _nomeEndPoint = "Pedidos - Parcelas";
        public void DefineEndpoints(WebApplication app) {
            // Collection route; the declared paged wrapper signals that results come back a page
            // at a time rather than as one full list.
            app.MapGet("/PedidoParcela", GetAll)
                .Produces<NotificationHandleSingle<PageResultsDomain<PedidoParcelaDto>>>()
                .RequireAuthorization()
                .WithTags(_nomeEndPoint);

            // The {id} segment supplies a route value named id, so the Get, Alter and Patch
            // handlers receive it from the path.
            app.MapGet("/PedidoParcela/{id}", Get)
                .Produces<NotificationHandleSingle<PedidoParcelaDto>>()
                .RequireAuthorization()
                .WithTags(_nomeEndPoint);

            // Create uses the bare collection path; the payload is handled by the inherited Add
            // handler.
            app.MapPost("/PedidoParcela", Add)
                .Produces<NotificationHandleSingle<PedidoParcelaDto>>()
                .RequireAuthorization()
                .WithTags(_nomeEndPoint);

            // PUT maps to Alter and PATCH below maps to Patch, so a full replacement and a partial
            // change each reach their own base handler on the same URL.
            app.MapPut("/PedidoParcela/{id}", Alter)
                .Produces<NotificationHandleSingle<PedidoParcelaDto>>()
                .RequireAuthorization()
                .WithTags(_nomeEndPoint);

            // MapMethods restricts this registration to the listed verb only.
            app.MapMethods("/PedidoParcela/{id}",
                new[] { "Patch" },
                Patch)
                .Produces<NotificationHandleSingle<PedidoParcelaDto>>()
                .RequireAuthorization()
                .WithTags(_nomeEndPoint);
        }
    }
}
