/*
 * Publishes budget installment routes at /OrcamentoParcela, each delegating to a handler inherited
 * from BaseEndPointDefinition. GET and POST share the collection path, and GET, PUT and PATCH
 * share the {id} path. The five routes carry the same authorization requirement, tag and
 * NotificationHandleSingle response shape.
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
/// Generic arguments select the installment service, domain and DTO types that the inherited
/// handlers operate on.
/// </summary>
public class OrcamentosParcelas : BaseEndPointDefinition<IServiceOrcamentoParcela, OrcamentoParcelaDomain, OrcamentoParcelaDto>, IEndPointDefinition
{
    /// <summary>
    /// Heading under which the generated API description lists all five installment routes.
    /// </summary>
    private const string _nomeEndPoint = "Orçamentos - Parcelas";

    /// <summary>
    /// Routes exist only after this has run against the app; each chained call configures just the
    /// route it follows.
    /// </summary>
    public void DefineEndpoints(WebApplication app)
    {
        // RequireAuthorization with no policy name applies the default authorization policy.
        app.MapGet("/OrcamentoParcela", GetAll)
            .Produces<Api.Empresarial.Domain.Business.ValidateData.NotificationHandleSingle<PageResultsDomain<OrcamentoParcelaDto>>>()
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapGet("/OrcamentoParcela/{id}", Get)
            .Produces<Api.Empresarial.Domain.Business.ValidateData.NotificationHandleSingle<OrcamentoParcelaDto>>()
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapPost("/OrcamentoParcela", Add)
            .Produces<Api.Empresarial.Domain.Business.ValidateData.NotificationHandleSingle<OrcamentoParcelaDto>>()
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapPut("/OrcamentoParcela/{id}", Alter)
            .Produces<Api.Empresarial.Domain.Business.ValidateData.NotificationHandleSingle<OrcamentoParcelaDto>>()
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        // Only the PATCH verb is bound here, with the same {id} path as GET and PUT by id.
        app.MapMethods("/OrcamentoParcela/{id}", (new List<string>() { "Patch" }), Patch)
            .Produces<Api.Empresarial.Domain.Business.ValidateData.NotificationHandleSingle<OrcamentoParcelaDto>>()
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);
    }
}
