/*
 * Maps receivable titles onto five routes. Paged listing and creation live at /TituloAReceber, and
 * fetch, full update and partial update live at /TituloAReceber/{id}. Every route requires an
 * authorized caller.
 */
using Api.Empresarial.Application.Dto.Financeiro;
using Api.Empresarial.Application.EndPointDefinition.Base;
using Api.Empresarial.Application.Interface;
using Api.Empresarial.Domain;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Service.Financeiro;
using Api.Empresarial.Domain.Financeiro;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Api.Empresarial.Application.EndPointDefinition.Financeiro;

public class TitulosAReceber : BaseEndPointDefinition<IServiceFinanceiroTituloAReceber, FinanceiroTituloAReceberDomain, FinanceiroTituloAReceberDto>, IEndPointDefinition
{
    private const string _nomeEndPoint = "Financeiro - Contas a Receber";
    public void DefineEndpoints(WebApplication app)
    {
        // The list route declares a response that wraps a PageResultsDomain page of DTOs, while
        // the other four routes declare a single-DTO payload.
        app.MapGet("/TituloAReceber", GetAll)
            .Produces<NotificationHandleSingle<PageResultsDomain<FinanceiroTituloAReceberDto>>>()
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);


        app.MapGet("/TituloAReceber/{id}", Get)
           .Produces<NotificationHandleSingle<FinanceiroTituloAReceberDto>>()
           .RequireAuthorization()
           .WithTags(_nomeEndPoint);

        // POST shares its path with the list GET, so only the HTTP verb decides which handler
        // runs.
        app.MapPost("/TituloAReceber", Add)
              .Produces<NotificationHandleSingle<FinanceiroTituloAReceberDto>>()
              .RequireAuthorization()
              .WithTags(_nomeEndPoint);


        app.MapPut("/TituloAReceber/{id}", Alter)
              .Produces<NotificationHandleSingle<FinanceiroTituloAReceberDto>>()
              .RequireAuthorization()
              .WithTags(_nomeEndPoint);


        // PATCH is mapped through MapMethods with an explicit verb list and shares the {id} path
        // with GET and PUT.
        app.MapMethods("/TituloAReceber/{id}", new[] { "Patch" }, Patch)
             .Produces<NotificationHandleSingle<FinanceiroTituloAReceberDto>>()
             .RequireAuthorization()
             .WithTags(_nomeEndPoint);
    }
}
