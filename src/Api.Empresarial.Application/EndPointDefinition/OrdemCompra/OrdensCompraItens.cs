/*
 * Maps the OrdemCompraItem routes: a paged collection read, a read by id, a create, a full replace
 * and a partial update. All of them are handled by BaseEndPointDefinition methods typed to
 * IServiceOrdemCompraItem, OrdemCompraItemDomain and OrdemCompraItemDto. Each registration chains
 * its response documentation, then RequireAuthorization, which applies the default authorization
 * policy, then a common tag.
 */
using Api.Empresarial.Application.Dto;
using Api.Empresarial.Application.Dto.OrdemCompra;
using Api.Empresarial.Application.EndPointDefinition.Base;
using Api.Empresarial.Application.Interface;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Service.OrdemCompra;
using Api.Empresarial.Domain.OrdemCompra;
using Api.Empresarial.Domain;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

namespace Api.Empresarial.Application.EndPointDefinition.OrdemCompra;
public class OrdensCompraItens : BaseEndPointDefinition<IServiceOrdemCompraItem, OrdemCompraItemDomain, OrdemCompraItemDto>, IEndPointDefinition
{
    /// <summary>
    /// Tag that groups these routes in the OpenAPI description, and the only place the group name
    /// is set.
    /// </summary>
    private const string _nomeEndPoint = "Ordens de Compra - Itens";
   
    public void DefineEndpoints(WebApplication app)
    {
        app.MapGet("/OrdemCompraItem", GetAll)
            .Produces<NotificationHandleSingle<PageResultsDomain<OrdemCompraItemDto>>>(StatusCodes.Status200OK)
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapGet("/OrdemCompraItem/{id}", Get)
            .Produces<NotificationHandleSingle<OrdemCompraItemDto>>(StatusCodes.Status200OK)
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        // Create and replace both declare OrdemCompraItemDto wrapped in NotificationHandleSingle
        // as their 200 response, so the documented result is the DTO inside that wrapper.
        app.MapPost("/OrdemCompraItem", Add)
            .Produces<NotificationHandleSingle<OrdemCompraItemDto>>(StatusCodes.Status200OK)
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapPut("/OrdemCompraItem/{id}", Alter)
            .Produces<NotificationHandleSingle<OrdemCompraItemDto>>(StatusCodes.Status200OK)
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapMethods("/OrdemCompraItem/{id}",
            new[] { "Patch" },
            Patch)
            .Produces<NotificationHandleSingle<OrdemCompraItemDto>>(StatusCodes.Status200OK)
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);
    }
}
