/*
 * Registers budget service routes at /OrcamentoServico, connecting each path and verb to a handler
 * from BaseEndPointDefinition. The bare path lists or creates records, and /OrcamentoServico/{id}
 * reads, replaces or patches one. Every route requires authorization, declares a
 * NotificationHandleSingle response and is grouped by one tag.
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
/// The service, domain and DTO type arguments decide which types the inherited handlers pass
/// between the request and the service.
/// </summary>
public class OrcamentosServicos : BaseEndPointDefinition<IServiceOrcamentoServico, OrcamentoServicoDomain, OrcamentoServicoDto>, IEndPointDefinition
{
    /// <summary>
    /// Tag that places these five routes together in the generated API description.
    /// </summary>
    private const string _nomeEndPoint = "Orçamentos - Serviços";

    public void DefineEndpoints(WebApplication app)
    {
        // Unlike the other four routes, the list route declares its body as PageResultsDomain of
        // OrcamentoServicoDto inside NotificationHandleSingle.
        app.MapGet("/OrcamentoServico", GetAll)
            .Produces<Api.Empresarial.Domain.Business.ValidateData.NotificationHandleSingle<PageResultsDomain<OrcamentoServicoDto>>>()
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapGet("/OrcamentoServico/{id}", Get)
            .Produces<Api.Empresarial.Domain.Business.ValidateData.NotificationHandleSingle<OrcamentoServicoDto>>()
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapPost("/OrcamentoServico", Add)
            .Produces<Api.Empresarial.Domain.Business.ValidateData.NotificationHandleSingle<OrcamentoServicoDto>>()
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        // The {id} segment is a route value available to the Alter handler; PUT and PATCH below
        // both target the same path.
        app.MapPut("/OrcamentoServico/{id}", Alter)
            .Produces<Api.Empresarial.Domain.Business.ValidateData.NotificationHandleSingle<OrcamentoServicoDto>>()
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapMethods("/OrcamentoServico/{id}", (new List<string>() { "Patch" }), Patch)
            .Produces<Api.Empresarial.Domain.Business.ValidateData.NotificationHandleSingle<OrcamentoServicoDto>>()
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);
    }
}
