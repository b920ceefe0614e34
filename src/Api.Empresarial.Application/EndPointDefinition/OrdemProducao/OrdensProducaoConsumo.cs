/*
 * Registers the routes for OrdemProducaoConsumo records under their own path prefix and tag,
 * reusing the generic base handlers bound to IServiceOrdemProducaoConsumo and its domain and DTO
 * types. The class holds no state beyond the tag constant.
 */
using Api.Empresarial.Application.Dto;
using Api.Empresarial.Application.Dto.OrdemProducao;
using Api.Empresarial.Application.EndPointDefinition.Base;
using Api.Empresarial.Application.Interface;
using Api.Empresarial.Domain;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Service.OrdemProducao;
using Api.Empresarial.Domain.OrdemProducao;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Api.Empresarial.Application.EndPointDefinition.OrdemProducao
{
    /// <summary>
    /// The generic arguments fix the service, domain and DTO types that the inherited handlers work
    /// with.
    /// </summary>
    public class OrdensProducaoConsumo : BaseEndPointDefinition<IServiceOrdemProducaoConsumo, OrdemProducaoConsumoDomain, OrdemProducaoConsumoDto>, IEndPointDefinition
    {
        private const string _nomeEndPoint = "Ordens de Produção - Consumo";

        public void DefineEndpoints(WebApplication app)
        {
            // RequireAuthorization on each route applies the app's default authorization policy,
            // so unauthenticated calls are rejected before the handler runs.
            app.MapGet("/OrdemProducaoConsumo", GetAll).Produces<NotificationHandleSingle<PageResultsDomain<OrdemProducaoConsumoDto>>>(StatusCodes.Status200OK).RequireAuthorization().WithTags(_nomeEndPoint);
            app.MapGet("/OrdemProducaoConsumo/{id}", Get).Produces<NotificationHandleSingle<OrdemProducaoConsumoDto>>(StatusCodes.Status200OK).RequireAuthorization().WithTags(_nomeEndPoint);
            app.MapPost("/OrdemProducaoConsumo", Add).Produces<NotificationHandleSingle<OrdemProducaoConsumoDto>>(StatusCodes.Status200OK).RequireAuthorization().WithTags(_nomeEndPoint);
            app.MapPut("/OrdemProducaoConsumo/{id}", Alter).Produces<NotificationHandleSingle<OrdemProducaoConsumoDto>>(StatusCodes.Status200OK).RequireAuthorization().WithTags(_nomeEndPoint);
            // MapMethods with an explicit verb list registers the Patch handler for that single
            // method.
            app.MapMethods("/OrdemProducaoConsumo/{id}", new[] { "Patch" }, Patch).Produces<NotificationHandleSingle<OrdemProducaoConsumoDto>>(StatusCodes.Status200OK).RequireAuthorization().WithTags(_nomeEndPoint);
        }
    }
}
