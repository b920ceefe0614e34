/*
 * Maps the NotaCompraItem routes to the handlers inherited from BaseEndPointDefinition,
 * specialized with IServiceNotaCompraItem, NotaCompraItemDomain and NotaCompraItemDto. The path
 * stem differs from the NotaCompra one by its Item suffix, so both definitions can be registered
 * on the same app without route clashes.
 */
using System;
using System.Threading.Tasks;
using Api.Empresarial.Application.Dto;
using Api.Empresarial.Application.Dto.NotasFiscais.NotaCompra;
using Api.Empresarial.Application.EndPointDefinition.Base;
using Api.Empresarial.Application.Interface;
using Api.Empresarial.Domain;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Service.NotasFiscais.NotaCompra;
using Api.Empresarial.Domain.NotasFiscais.NotaCompra;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

namespace Api.Empresarial.Application.EndPointDefinition.NotasFiscais.NotaCompra;

public class NotasCompraItens : BaseEndPointDefinition<IServiceNotaCompraItem, NotaCompraItemDomain, NotaCompraItemDto>,
    IEndPointDefinition
{
    private const string _nomeEndPoint = "Notas de Compra - Itens";

    /// <summary> 
    /// Metodo para definir os endpoints 
    /// </summary> 
    public void DefineEndpoints(WebApplication app)
    {
        // Produces only records the response type for the OpenAPI description; it does not convert
        // or check what GetAll actually returns.
        app.MapGet("/NotasFiscais/NotaCompraItem",
                GetAll)
            .Produces<NotificationHandleSingle<PageResultsDomain<NotaCompraItemDto>>>().RequireAuthorization()
            .WithTags(_nomeEndPoint);

        // The {id} segment has no route constraint, so any single path segment selects this route,
        // while a request ending at NotaCompraItem goes to GetAll.
        app.MapGet("/NotasFiscais/NotaCompraItem/{id}",
                Get)
            .Produces<NotificationHandleSingle<NotaCompraItemDto>>().RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapPost("/NotasFiscais/NotaCompraItem",
                Add)
            .Produces<NotificationHandleSingle<NotaCompraItemDto>>().RequireAuthorization()
            .WithTags(_nomeEndPoint);

        // PUT and PATCH share this path, so the HTTP method alone decides whether Alter or Patch
        // handles the request.
        app.MapPut("/NotasFiscais/NotaCompraItem/{id}",
                Alter)
            .Produces<NotificationHandleSingle<NotaCompraItemDto>>().RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapMethods("/NotasFiscais/NotaCompraItem/{id}", new[] { "Patch" },
                Patch)
            .Produces<NotificationHandleSingle<NotaCompraItemDto>>().RequireAuthorization()
            .WithTags(_nomeEndPoint);
    }
}
