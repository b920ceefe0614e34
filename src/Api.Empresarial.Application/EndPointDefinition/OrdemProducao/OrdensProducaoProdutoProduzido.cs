/*
 * Registers the routes for OrdemProducaoProdutoProduzido records, following the same five-route
 * pattern as the other order definitions and passing every request to the base handlers typed with
 * IServiceOrdemProducaoProdutoProduzido.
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
    /// Implements IEndPointDefinition through DefineEndpoints, while the handlers it maps are
    /// members of the base class.
    /// </summary>
    public class OrdensProducaoProdutosProduzido : BaseEndPointDefinition<IServiceOrdemProducaoProdutoProduzido, OrdemProducaoProdutoProduzidoDomain, OrdemProducaoProdutoProduzidoDto>, IEndPointDefinition
    {
        /// <summary>
        /// The tag text is for display only: changing it regroups the routes in the API
        /// documentation but does not alter their paths.
        /// </summary>
        private const string _nomeEndPoint = "Ordens de Produção - Produto Produzido";

        public void DefineEndpoints(WebApplication app)
        {
            app.MapGet("/OrdemProducaoProdutoProduzido", GetAll).Produces<NotificationHandleSingle<PageResultsDomain<OrdemProducaoProdutoProduzidoDto>>>(StatusCodes.Status200OK).RequireAuthorization().WithTags(_nomeEndPoint);
            // The {id} segment is a route value, and a request path without it matches the
            // collection route above instead.
            app.MapGet("/OrdemProducaoProdutoProduzido/{id}", Get).Produces<NotificationHandleSingle<OrdemProducaoProdutoProduzidoDto>>(StatusCodes.Status200OK).RequireAuthorization().WithTags(_nomeEndPoint);
            app.MapPost("/OrdemProducaoProdutoProduzido", Add).Produces<NotificationHandleSingle<OrdemProducaoProdutoProduzidoDto>>(StatusCodes.Status200OK).RequireAuthorization().WithTags(_nomeEndPoint);
            app.MapPut("/OrdemProducaoProdutoProduzido/{id}", Alter).Produces<NotificationHandleSingle<OrdemProducaoProdutoProduzidoDto>>(StatusCodes.Status200OK).RequireAuthorization().WithTags(_nomeEndPoint);
            // Only a 200 response is documented here, so any other status codes the handlers
            // return are not described in the metadata.
            app.MapMethods("/OrdemProducaoProdutoProduzido/{id}", new[] { "Patch" }, Patch).Produces<NotificationHandleSingle<OrdemProducaoProdutoProduzidoDto>>(StatusCodes.Status200OK).RequireAuthorization().WithTags(_nomeEndPoint);
        }
    }
}
