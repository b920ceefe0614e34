/*
 * Maps five /Orcamento routes onto the WebApplication. Each route points at a handler inherited
 * from BaseEndPointDefinition. The generic arguments tell that base which service, domain type and
 * DTO to use. A request passes from the route to the base handler and IServiceOrcamento, and comes
 * back as an OrcamentoDto inside NotificationHandleSingle. Every route requires an authorized
 * caller and shares one documentation tag.
 */
using Api.Empresarial.Application.Dto;
using Api.Empresarial.Application.Dto.Orcamento;
using Api.Empresarial.Application.EndPointDefinition.Base;
using Api.Empresarial.Application.Interface;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Service.Orcamento;
using Api.Empresarial.Domain.Orcamento;
using Api.Empresarial.Domain;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

namespace Api.Empresarial.Application.EndPointDefinition.Orcamento;
public class Orcamentos : BaseEndPointDefinition<IServiceOrcamento, OrcamentoDomain, OrcamentoDto>, IEndPointDefinition
{
    /// <summary>
    /// Tag shared by all five routes, which groups them in the OpenAPI description.
    /// </summary>
    private const string _nomeEndPoint = "Orçamentos";
   
    public void DefineEndpoints(WebApplication app)
    {
        app.MapGet("/Orcamento", GetAll)
            .Produces<NotificationHandleSingle<PageResultsDomain<OrcamentoDto>>>(StatusCodes.Status200OK)
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        // The {id} segment has no route constraint, so any single segment matches and converting
        // it is left to the handler.
        app.MapGet("/Orcamento/{id}", Get)
            .Produces<NotificationHandleSingle<OrcamentoDto>>(StatusCodes.Status200OK)
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapPost("/Orcamento", Add)
            .Produces<NotificationHandleSingle<OrcamentoDto>>(StatusCodes.Status200OK)
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapPut("/Orcamento/{id}", Alter)
            .Produces<NotificationHandleSingle<OrcamentoDto>>(StatusCodes.Status200OK)
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapMethods("/Orcamento/{id}",
            new[] { "Patch" },
            Patch)
            .Produces<NotificationHandleSingle<OrcamentoDto>>(StatusCodes.Status200OK)
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);
    }
}
