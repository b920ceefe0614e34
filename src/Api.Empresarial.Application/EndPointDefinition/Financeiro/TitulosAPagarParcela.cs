/*
 * Registers five minimal-API routes under /TituloAPagarParcela for payable instalments and points
 * each one at a handler inherited from the generic base class. Each route requires authorization,
 * carries the same tag and declares a NotificationHandleSingle-wrapped response type in its API
 * metadata.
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
/// IEndPointDefinition requires DefineEndpoints. The base class supplies the GetAll, Get, Add,
/// Alter and Patch methods used below, so this class only builds the route table.
/// </summary>
public class TitulosAPagarParcela : BaseEndPointDefinition<IServiceFinanceiroTituloAPagarParcela, FinanceiroTituloAPagarParcelaDomain, FinanceiroTituloAPagarParcelaDto>, IEndPointDefinition
{
    private const string _nomeEndPoint = "Financeiro - Parcelas a Pagar";
    public void DefineEndpoints(WebApplication app)
    {
        app.MapGet("/TituloAPagarParcela", GetAll)
            .Produces<NotificationHandleSingle<PageResultsDomain<FinanceiroTituloAPagarParcelaDto>>>()
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);


        app.MapGet("/TituloAPagarParcela/{id}", Get)
           .Produces<NotificationHandleSingle<FinanceiroTituloAPagarParcelaDto>>()
           .RequireAuthorization()
           .WithTags(_nomeEndPoint);

        app.MapPost("/TituloAPagarParcela", Add)
              .Produces<NotificationHandleSingle<FinanceiroTituloAPagarParcelaDto>>()
              .RequireAuthorization()
              .WithTags(_nomeEndPoint);


        app.MapPut("/TituloAPagarParcela/{id}", Alter)
              .Produces<NotificationHandleSingle<FinanceiroTituloAPagarParcelaDto>>()
              .RequireAuthorization()
              .WithTags(_nomeEndPoint);


        // MapMethods with a one-element verb array binds PATCH to the same path as PUT. The two
        // routes are told apart only by the request method.
        app.MapMethods("/TituloAPagarParcela/{id}", new[] { "Patch" }, Patch)
             .Produces<NotificationHandleSingle<FinanceiroTituloAPagarParcelaDto>>()
             .RequireAuthorization()
             .WithTags(_nomeEndPoint);
    }
}
