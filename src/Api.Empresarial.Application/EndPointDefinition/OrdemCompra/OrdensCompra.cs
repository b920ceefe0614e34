/*
 * Registers the HTTP routes for OrdemCompra records, binding each route to a handler inherited
 * from the generic base definition, which is closed over the OrdemCompra service, domain and DTO
 * types.
 */
using Api.Empresarial.Application.Dto;
using Api.Empresarial.Application.Dto.OrdemCompra;
using Api.Empresarial.Application.EndPointDefinition.Base;
using Api.Empresarial.Application.Interface;
using Api.Empresarial.Domain;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Service.OrdemCompra;
using Api.Empresarial.Domain.OrdemCompra;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Api.Empresarial.Application.EndPointDefinition.OrdemCompra
{
    public class OrdensCompra : BaseEndPointDefinition<IServiceOrdemCompra, OrdemCompraDomain, OrdemCompraDto>, IEndPointDefinition
    {
        /// <summary>
        /// This shared tag groups all five routes under one heading in the generated OpenAPI
        /// description.
        /// </summary>
        private const string _nomeEndPoint = "Ordens de Compra";

        public void DefineEndpoints(WebApplication app)
        {
            // The collection route's documented 200 body wraps a PageResultsDomain page of DTOs
            // rather than a bare list, while the single-record routes below wrap one DTO. Produces
            // only adds response metadata and does not shape the actual response.
            app.MapGet("/OrdemCompra", GetAll).Produces<NotificationHandleSingle<PageResultsDomain<OrdemCompraDto>>>(StatusCodes.Status200OK).RequireAuthorization().WithTags(_nomeEndPoint);
            app.MapGet("/OrdemCompra/{id}", Get).Produces<NotificationHandleSingle<OrdemCompraDto>>(StatusCodes.Status200OK).RequireAuthorization().WithTags(_nomeEndPoint);
            app.MapPost("/OrdemCompra", Add).Produces<NotificationHandleSingle<OrdemCompraDto>>(StatusCodes.Status200OK).RequireAuthorization().WithTags(_nomeEndPoint);
            app.MapPut("/OrdemCompra/{id}", Alter).Produces<NotificationHandleSingle<OrdemCompraDto>>(StatusCodes.Status200OK).RequireAuthorization().WithTags(_nomeEndPoint);
            app.MapMethods("/OrdemCompra/{id}", new[] { "Patch" }, Patch).Produces<NotificationHandleSingle<OrdemCompraDto>>(StatusCodes.Status200OK).RequireAuthorization().WithTags(_nomeEndPoint);
        }
    }
}
