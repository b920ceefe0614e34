/*
 * Exposes OrcamentoPagamento over HTTP by mapping five routes to handlers inherited from
 * BaseEndPointDefinition. That base is typed to IServiceOrcamentoPagamento,
 * OrcamentoFormaPagamentoDomain and OrcamentoFormaPagamentoDto. The base handlers do the work, and
 * this class only fixes the paths, the authorization requirement and the documented 200 responses.
 * The routes use their own /OrcamentoPagamento root rather than a path nested under /Orcamento.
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
public class OrcamentosFormasPagamentos : BaseEndPointDefinition<IServiceOrcamentoPagamento, OrcamentoFormaPagamentoDomain, OrcamentoFormaPagamentoDto>, IEndPointDefinition
{
    private const string _nomeEndPoint = "Orçamentos - Pagamentos";
   
    public void DefineEndpoints(WebApplication app)
    {
        // Produces only adds response metadata for API documentation. Here the declared 200 body
        // is a PageResultsDomain page of DTOs, not a bare list.
        app.MapGet("/OrcamentoPagamento", GetAll)
            .Produces<NotificationHandleSingle<PageResultsDomain<OrcamentoFormaPagamentoDto>>>(StatusCodes.Status200OK)
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapGet("/OrcamentoPagamento/{id}", Get)
            .Produces<NotificationHandleSingle<OrcamentoFormaPagamentoDto>>(StatusCodes.Status200OK)
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapPost("/OrcamentoPagamento", Add)
            .Produces<NotificationHandleSingle<OrcamentoFormaPagamentoDto>>(StatusCodes.Status200OK)
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapPut("/OrcamentoPagamento/{id}", Alter)
            .Produces<NotificationHandleSingle<OrcamentoFormaPagamentoDto>>(StatusCodes.Status200OK)
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        // This PATCH route shares the {id} template with the PUT route above, and the two are told
        // apart only by HTTP method.
        app.MapMethods("/OrcamentoPagamento/{id}",
            new[] { "Patch" },
            Patch)
            .Produces<NotificationHandleSingle<OrcamentoFormaPagamentoDto>>(StatusCodes.Status200OK)
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);
    }
}
