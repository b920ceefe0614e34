/*
 * Wires the LancamentoDiario routes to the generic handlers of BaseEndPointDefinition. The base
 * class is specialised with the daily-entry service interface, domain type and DTO. Two paths are
 * used: the plain path for listing and creating, and the {id} path for reading, replacing and
 * patching one entry. Every route is tagged alike and requires authorization.
 */
using Api.Empresarial.Application.EndPointDefinition.Base;
using Api.Empresarial.Application.Interface;
using Api.Empresarial.Domain.Core.Interface.Service.Financeiro;
using Api.Empresarial.Domain.Financeiro;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Application.Dto.Financeiro;

namespace Api.Empresarial.Application.EndPointDefinition.Financeiro;

public class LancamentosDiario : BaseEndPointDefinition<IServiceFinanceiroContaCorrenteLancamentoDiario, FinanceiroContaCorrenteLancamentoDiarioDomain, FinanceiroContaCorrenteLancamentoDiarioDto>, IEndPointDefinition
{
    /// <summary>
    /// One tag for all routes below, so they appear together in the generated API description.
    /// </summary>
    private const string _nomeEndPoint = "Financeiro - Lançamentos Diários";

    public void DefineEndpoints(WebApplication app)
    {
        // Unlike the four single-item routes, the list route declares its response as a
        // PageResultsDomain of DTOs inside the notification wrapper.
        app.MapGet("/LancamentoDiario", GetAll).Produces<NotificationHandleSingle<Domain.PageResultsDomain<FinanceiroContaCorrenteLancamentoDiarioDto>>>().RequireAuthorization().WithTags(_nomeEndPoint);

        app.MapGet("/LancamentoDiario/{id}", Get).Produces<NotificationHandleSingle<FinanceiroContaCorrenteLancamentoDiarioDto>>().RequireAuthorization().WithTags(_nomeEndPoint);

        app.MapPost("/LancamentoDiario", Add).Produces<NotificationHandleSingle<FinanceiroContaCorrenteLancamentoDiarioDto>>().RequireAuthorization().WithTags(_nomeEndPoint);

        app.MapPut("/LancamentoDiario/{id}", Alter).Produces<NotificationHandleSingle<FinanceiroContaCorrenteLancamentoDiarioDto>>().RequireAuthorization().WithTags(_nomeEndPoint);

        app.MapMethods("/LancamentoDiario/{id}", new[] { "Patch" }, Patch).Produces<NotificationHandleSingle<FinanceiroContaCorrenteLancamentoDiarioDto>>().RequireAuthorization().WithTags(_nomeEndPoint);
    }
}
