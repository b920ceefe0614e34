/*
 * Registers the receivable-instalment endpoints: a paged GET and a POST at /TituloAReceberParcela,
 * plus GET, PUT and PATCH at /TituloAReceberParcela/{id}. Each route requires authorization,
 * carries the same tag and declares a NotificationHandleSingle envelope in its metadata.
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

/// <summary>
/// The handler methods passed to the Map calls are inherited from the base class, and this class
/// contributes only the paths, verbs and metadata.
/// </summary>
public class TitulosAReceberParcelaParcela : BaseEndPointDefinition<IServiceFinanceiroTituloAReceberParcela, FinanceiroTituloAReceberParcelaDomain, FinanceiroTituloAReceberParcelaDto>, IEndPointDefinition
{
    private const string _nomeEndPoint = "Financeiro - Parcelas a Receber";
    public void DefineEndpoints(WebApplication app)
    {
        app.MapGet("/TituloAReceberParcela", GetAll)
            .Produces<NotificationHandleSingle<PageResultsDomain<FinanceiroTituloAReceberParcelaDto>>>()
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);


        // Get, Alter and Patch all use the {id} template, so one key segment reaches the same
        // instalment under three verbs.
        app.MapGet("/TituloAReceberParcela/{id}", Get)
           .Produces<NotificationHandleSingle<FinanceiroTituloAReceberParcelaDto>>()
           .RequireAuthorization()
           .WithTags(_nomeEndPoint);

        app.MapPost("/TituloAReceberParcela", Add)
              .Produces<NotificationHandleSingle<FinanceiroTituloAReceberParcelaDto>>()
              .RequireAuthorization()
              .WithTags(_nomeEndPoint);


        app.MapPut("/TituloAReceberParcela/{id}", Alter)
              .Produces<NotificationHandleSingle<FinanceiroTituloAReceberParcelaDto>>()
              .RequireAuthorization()
              .WithTags(_nomeEndPoint);


        // PATCH goes through MapMethods with an explicit verb list. Without this call, a PATCH
        // request to this path would not match any route here.
        app.MapMethods("/TituloAReceberParcela/{id}", new[] { "Patch" }, Patch)
             .Produces<NotificationHandleSingle<FinanceiroTituloAReceberParcelaDto>>()
             .RequireAuthorization()
             .WithTags(_nomeEndPoint);
    }
}
