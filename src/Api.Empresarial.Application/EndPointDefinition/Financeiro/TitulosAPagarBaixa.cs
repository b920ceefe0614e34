/*
 * Exposes the TituloAPagarBaixa resource by mapping five routes to handlers inherited from
 * BaseEndPointDefinition. The base class is closed over the settlement service interface, domain
 * type and DTO. Listing and creation use the bare path, while reading, replacing and patching one
 * record use the {id} path. All routes share one tag and require authorization.
 */
using Api.Empresarial.Application.EndPointDefinition.Base;
using Api.Empresarial.Application.Interface;
using Api.Empresarial.Domain.Core.Interface.Service.Financeiro;
using Api.Empresarial.Domain.Financeiro;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Application.Dto.Financeiro;

namespace Api.Empresarial.Application.EndPointDefinition.Financeiro;

public class TitulosAPagarBaixa : BaseEndPointDefinition<IServiceFinanceiroTituloAPagarBaixa, FinanceiroTituloAPagarBaixaDomain, FinanceiroTituloAPagarBaixaDto>, IEndPointDefinition 
{
    /// <summary>
    /// Shared tag, so these five routes are grouped under one heading in API documentation.
    /// </summary>
    private const string _nomeEndPoint = "Financeiro - Baixas a Pagar";

    public void DefineEndpoints(WebApplication app)
    {
        // RequireAuthorization with no arguments applies the app's default authorization policy to
        // the route.
        app.MapGet("/TituloAPagarBaixa", GetAll).Produces<NotificationHandleSingle<Domain.PageResultsDomain<FinanceiroTituloAPagarBaixaDto>>>().RequireAuthorization().WithTags(_nomeEndPoint);

        app.MapGet("/TituloAPagarBaixa/{id}", Get).Produces<NotificationHandleSingle<FinanceiroTituloAPagarBaixaDto>>().RequireAuthorization().WithTags(_nomeEndPoint);

        app.MapPost("/TituloAPagarBaixa", Add).Produces<NotificationHandleSingle<FinanceiroTituloAPagarBaixaDto>>().RequireAuthorization().WithTags(_nomeEndPoint);

        app.MapPut("/TituloAPagarBaixa/{id}", Alter).Produces<NotificationHandleSingle<FinanceiroTituloAPagarBaixaDto>>().RequireAuthorization().WithTags(_nomeEndPoint);

        // No DELETE route is mapped, so records of this resource cannot be removed through these
        // endpoints.
        app.MapMethods("/TituloAPagarBaixa/{id}", new[] { "Patch" }, Patch).Produces<NotificationHandleSingle<FinanceiroTituloAPagarBaixaDto>>().RequireAuthorization().WithTags(_nomeEndPoint);
    }
}
