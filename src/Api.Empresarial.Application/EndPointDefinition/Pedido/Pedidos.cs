/*
 * Registers the pedido routes on the web application and binds each one to a handler inherited
 * from the generic base class, which is typed with the pedido service, domain and DTO. Every route
 * requires an authenticated caller, and all of them are grouped under one tag in the generated API
 * docs.
 */
using Api.Empresarial.Application.Dto;
using Api.Empresarial.Application.Dto.Pedido;
using Api.Empresarial.Application.EndPointDefinition.Base;
using Api.Empresarial.Application.Interface;
using Api.Empresarial.Domain;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Service.Pedido;
using Api.Empresarial.Domain.Pedido;
using Swashbuckle.AspNetCore.Annotations;
using System.Security.Claims;

namespace Api.Empresarial.Application.EndPointDefinition.Pedido
{
    public class Pedidos : BaseEndPointDefinition<IServicePedido,
                                                  PedidoDomain,
                                                  PedidoDto>, IEndPointDefinition
    {
        /// <summary>
        /// Shared tag value that groups all five routes in Swagger, so changing it moves them
        /// together.
        /// </summary>
        private const string _nomeEndPoint = "Pedidos";
        public void DefineEndpoints(WebApplication app)
        {
            app.MapGet("/Pedido", GetAll)
               .RequireAuthorization()
               .WithTags(_nomeEndPoint)
               .Produces<NotificationHandleSingle<PageResultsDomain<PedidoDto>>>(StatusCodes.Status200OK);

            app.MapGet("/Pedido/{id}", Get)
               .RequireAuthorization()
               .WithTags(_nomeEndPoint)
               .Produces<NotificationHandleSingle<PedidoDto>>(StatusCodes.Status200OK);

            app.MapPost("/Pedido", Add)
               .RequireAuthorization()
               .WithTags(_nomeEndPoint)
               .Produces<NotificationHandleSingle<PedidoDto>>(StatusCodes.Status200OK);

            app.MapPut("/Pedido/{id}", Alter)
               .RequireAuthorization()
               .WithTags(_nomeEndPoint)
               .Produces<NotificationHandleSingle<PedidoDto>>(StatusCodes.Status200OK);

            // PATCH is bound through MapMethods with an explicit verb list. It shares the id route
            // with PUT, and the two differ only in the handler invoked.
            app.MapMethods("/Pedido/{id}", new[] { "Patch" }, Patch)
               .RequireAuthorization()
               .WithTags(_nomeEndPoint)
               .Produces<NotificationHandleSingle<PedidoDto>>(StatusCodes.Status200OK);
        }
    }
}
