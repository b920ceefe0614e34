/*
 * Maps the sale-invoice routes under /NotasFiscais/NotaVenda to request handlers inherited from
 * BaseEndPointDefinition. The collection path serves GET and POST, and the {id} path serves GET,
 * PUT and PATCH. Each route requires authorization and shares one tag.
 */
using System.Collections.Generic;
using Api.Empresarial.Application.Dto;
using Api.Empresarial.Application.Dto.NotasFiscais.NotaVenda;
using Api.Empresarial.Application.EndPointDefinition.Base;
using Api.Empresarial.Application.Interface;
using Api.Empresarial.Domain;
using Api.Empresarial.Domain.Core.Interface.Service.NotasFiscais.NotaVenda;
using Api.Empresarial.Domain.NotasFiscais.NotaVenda;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Api.Empresarial.Application.EndPointDefinition.NotasFiscais.NotaVenda;

/// <summary>
/// The generic arguments fix the service, domain and DTO types that the inherited GetAll, Get, Add,
/// Alter and Patch handlers work with.
/// </summary>
public class NotasVenda : BaseEndPointDefinition<IServiceNotaVenda, NotaVendaDomain, NotaVendaDto>, IEndPointDefinition
{
    /// <summary>
    /// Tag text that groups all five routes under one heading in the generated API description.
    /// </summary>
    private const string _nomeEndPoint = "Notas de Venda";

    public void DefineEndpoints(WebApplication app)
    {
        // The listing is declared as a paged result, PageResultsDomain wrapped in
        // NotificationHandleSingle, unlike the single-item routes below.
        app.MapGet("/NotasFiscais/NotaVenda", GetAll)
            .Produces<Api.Empresarial.Domain.Business.ValidateData.NotificationHandleSingle<PageResultsDomain<NotaVendaDto>>>()
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapGet("/NotasFiscais/NotaVenda/{id}", Get)
            .Produces<Api.Empresarial.Domain.Business.ValidateData.NotificationHandleSingle<NotaVendaDto>>()
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapPost("/NotasFiscais/NotaVenda", Add)
            .Produces<Api.Empresarial.Domain.Business.ValidateData.NotificationHandleSingle<NotaVendaDto>>()
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapPut("/NotasFiscais/NotaVenda/{id}", Alter)
            .Produces<Api.Empresarial.Domain.Business.ValidateData.NotificationHandleSingle<NotaVendaDto>>()
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        // MapMethods binds the handler to the PATCH verb alone, on the same path as the GET and
        // PUT by id.
        app.MapMethods("/NotasFiscais/NotaVenda/{id}", (new List<string>() { "Patch" }), Patch)
            .Produces<Api.Empresarial.Domain.Business.ValidateData.NotificationHandleSingle<NotaVendaDto>>()
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);
    }
}
