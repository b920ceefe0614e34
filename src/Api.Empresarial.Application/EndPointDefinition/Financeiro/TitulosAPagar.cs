/*
 * Maps the TituloAPagar routes onto handlers from BaseEndPointDefinition, closed over the
 * payable-title service, domain and DTO types. Collection and {id} routes split list and create
 * from read, replace and patch. Response types are declared per route, and the same authorization
 * and tag are applied throughout.
 */
using Api.Empresarial.Application.EndPointDefinition.Base;
using Api.Empresarial.Application.Interface;
using Api.Empresarial.Domain.Core.Interface.Service.Financeiro;
using Api.Empresarial.Domain.Financeiro;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Application.Dto.Financeiro;

namespace Api.Empresarial.Application.EndPointDefinition.Financeiro;

public class TitulosAPagar : BaseEndPointDefinition<IServiceFinanceiroTituloAPagar, FinanceiroTituloAPagarDomain, FinanceiroTituloAPagarDto>, IEndPointDefinition 
{
    /// <summary>
    /// Group label reused by every route in DefineEndpoints, keeping them together in API
    /// documentation.
    /// </summary>
    private const string _nomeEndPoint = "Financeiro - Contas a Pagar";

    public void DefineEndpoints(WebApplication app)
    {
        app.MapGet("/TituloAPagar", GetAll).Produces<NotificationHandleSingle<Domain.PageResultsDomain<FinanceiroTituloAPagarDto>>>().RequireAuthorization().WithTags(_nomeEndPoint);

        // Produces only adds response metadata for OpenAPI; it does not shape what the handler
        // actually returns.
        app.MapGet("/TituloAPagar/{id}", Get).Produces<NotificationHandleSingle<FinanceiroTituloAPagarDto>>().RequireAuthorization().WithTags(_nomeEndPoint);

        app.MapPost("/TituloAPagar", Add).Produces<NotificationHandleSingle<FinanceiroTituloAPagarDto>>().RequireAuthorization().WithTags(_nomeEndPoint);

        app.MapPut("/TituloAPagar/{id}", Alter).Produces<NotificationHandleSingle<FinanceiroTituloAPagarDto>>().RequireAuthorization().WithTags(_nomeEndPoint);

        app.MapMethods("/TituloAPagar/{id}", new[] { "Patch" }, Patch).Produces<NotificationHandleSingle<FinanceiroTituloAPagarDto>>().RequireAuthorization().WithTags(_nomeEndPoint);
    }
}
