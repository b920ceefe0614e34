/*
 * Exposes list, fetch, create, replace and patch operations for receivable settlements as
 * authorized minimal-API routes, and hands every request to handlers supplied by the generic base
 * class. The Produces calls and the shared tag only shape the OpenAPI description and do not
 * change what the handlers return.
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

public class TitulosAReceberBaixa : BaseEndPointDefinition<IServiceFinanceiroTituloAReceberBaixa, FinanceiroTituloAReceberBaixaDomain, FinanceiroTituloAReceberBaixaDto>, IEndPointDefinition
{
    /// <summary>
    /// This tag text groups the five routes together in the generated API description.
    /// </summary>
    private const string _nomeEndPoint = "Financeiro - Baixas a Receber";
    public void DefineEndpoints(WebApplication app)
    {
        // RequireAuthorization with no arguments applies the application's default authorization
        // policy before GetAll runs.
        app.MapGet("/TituloAReceberBaixa", GetAll)
            .Produces<NotificationHandleSingle<PageResultsDomain<FinanceiroTituloAReceberBaixaDto>>>()
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);


        app.MapGet("/TituloAReceberBaixa/{id}", Get)
           .Produces<NotificationHandleSingle<FinanceiroTituloAReceberBaixaDto>>()
           .RequireAuthorization()
           .WithTags(_nomeEndPoint);

        app.MapPost("/TituloAReceberBaixa", Add)
              .Produces<NotificationHandleSingle<FinanceiroTituloAReceberBaixaDto>>()
              .RequireAuthorization()
              .WithTags(_nomeEndPoint);


        app.MapPut("/TituloAReceberBaixa/{id}", Alter)
              .Produces<NotificationHandleSingle<FinanceiroTituloAReceberBaixaDto>>()
              .RequireAuthorization()
              .WithTags(_nomeEndPoint);


        // PATCH uses MapMethods with a one-element verb array and sits on the same {id} path as
        // PUT and GET.
        app.MapMethods("/TituloAReceberBaixa/{id}", new[] { "Patch" }, Patch)
             .Produces<NotificationHandleSingle<FinanceiroTituloAReceberBaixaDto>>()
             .RequireAuthorization()
             .WithTags(_nomeEndPoint);
    }
}
