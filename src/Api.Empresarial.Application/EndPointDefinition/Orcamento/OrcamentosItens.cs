/*
 * Exposes budget items over HTTP at /OrcamentoItem by wiring inherited CRUD-style handlers to
 * routes. Listing and creation use the bare path, while reading, replacing and patching one item
 * use /OrcamentoItem/{id}. All routes demand an authorized caller and appear under one tag.
 */
using System.Collections.Generic;
using Api.Empresarial.Application.Dto;
using Api.Empresarial.Application.Dto.Orcamento;
using Api.Empresarial.Application.EndPointDefinition.Base;
using Api.Empresarial.Application.Interface;
using Api.Empresarial.Domain;
using Api.Empresarial.Domain.Core.Interface.Service.Orcamento;
using Api.Empresarial.Domain.Orcamento;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Api.Empresarial.Application.EndPointDefinition.Orcamento;

/// <summary>
/// Closing the base class over IServiceOrcamentoItem, OrcamentoItemDomain and OrcamentoItemDto ties
/// the inherited handlers to budget items.
/// </summary>
public class OrcamentosItens : BaseEndPointDefinition<IServiceOrcamentoItem, OrcamentoItemDomain, OrcamentoItemDto>, IEndPointDefinition
{
    /// <summary>
    /// Shared tag for these routes, so renaming it moves them to another group in the API
    /// description.
    /// </summary>
    private const string _nomeEndPoint = "Orçamentos - Itens";

    public void DefineEndpoints(WebApplication app)
    {
        // Produces only adds response-type metadata for API description; it does not change what
        // the handler actually returns.
        app.MapGet("/OrcamentoItem", GetAll)
            .Produces<Api.Empresarial.Domain.Business.ValidateData.NotificationHandleSingle<PageResultsDomain<OrcamentoItemDto>>>()
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapGet("/OrcamentoItem/{id}", Get)
            .Produces<Api.Empresarial.Domain.Business.ValidateData.NotificationHandleSingle<OrcamentoItemDto>>()
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapPost("/OrcamentoItem", Add)
            .Produces<Api.Empresarial.Domain.Business.ValidateData.NotificationHandleSingle<OrcamentoItemDto>>()
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapPut("/OrcamentoItem/{id}", Alter)
            .Produces<Api.Empresarial.Domain.Business.ValidateData.NotificationHandleSingle<OrcamentoItemDto>>()
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        // PATCH is mapped through MapMethods with a single-verb list and the same {id} path as
        // PUT.
        app.MapMethods("/OrcamentoItem/{id}", (new List<string>() { "Patch" }), Patch)
            .Produces<Api.Empresarial.Domain.Business.ValidateData.NotificationHandleSingle<OrcamentoItemDto>>()
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);
    }
}
