/*
 * Publishes HTTP routes for sale-invoice item records, binding each to a handler inherited from
 * BaseEndPointDefinition, typed with the item service interface, domain type and DTO.
 * DefineEndpoints adds five routes to the WebApplication it receives: paged listing, fetch by id,
 * creation, full replacement by id and partial update by id via a PATCH mapping. All of them
 * require authorization. The Produces declarations shape only the response metadata:
 * NotificationHandleSingle around one item DTO, or around a PageResultsDomain of item DTOs for the
 * listing.
 */
using Api.Empresarial.Domain.Core.Interface.Service.NotasFiscais.NotaVenda;
using Api.Empresarial.Application.Dto.NotasFiscais.NotaVenda;
using Api.Empresarial.Application.EndPointDefinition.Base;
using Api.Empresarial.Application.Interface;
using Api.Empresarial.Domain.NotasFiscais.NotaVenda;
using Api.Empresarial.Domain.Business.ValidateData;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Api.Empresarial.Domain;

namespace Api.Empresarial.Application.EndPointDefinition.NotasFiscais.NotaVenda
{
    /// <summary>
    /// Classe para definir os endpoints de Notas de Venda - Itens
    /// </summary>
    public class NotasVendaItens : BaseEndPointDefinition<IServiceNotaVendaItem, NotaVendaItemDomain, NotaVendaItemDto>, IEndPointDefinition
    {
        /// <summary>
        /// Shared tag placed on each item route, grouping the five under a single heading in
        /// generated API documentation; editing it regroups them all at once.
        /// </summary>
        private const string _nomeEndPoint = "Notas de Venda - Itens";

        /// <summary>
        /// Método para definir os endpoints de Notas de Venda - Itens
        /// </summary>
        /// <param name="app"></param>
        public void DefineEndpoints(WebApplication app)
        {
            //Lista de registros
            app.MapGet("/NotasFiscais/NotaVendaItem", (GetAll))
                .RequireAuthorization()
                .Produces<NotificationHandleSingle<PageResultsDomain<NotaVendaItemDto>>>()
                .WithTags(_nomeEndPoint);

            //Obter um registro
            app.MapGet("/NotasFiscais/NotaVendaItem/{id}", (Get))
                .RequireAuthorization()
                .Produces<NotificationHandleSingle<NotaVendaItemDto>>()
                .WithTags(_nomeEndPoint);

            //Criar registro
            app.MapPost("/NotasFiscais/NotaVendaItem", (Add))
                .RequireAuthorization()
                .Produces<NotificationHandleSingle<NotaVendaItemDto>>()
                .WithTags(_nomeEndPoint);

            //Alterar registro
            app.MapPut("/NotasFiscais/NotaVendaItem/{id}", (Alter))
                .RequireAuthorization()
                .Produces<NotificationHandleSingle<NotaVendaItemDto>>()
                .WithTags(_nomeEndPoint);

            //Atualizações parciais
            app.MapMethods("/NotasFiscais/NotaVendaItem/{id}", new[] { "Patch" }, Patch)
                .RequireAuthorization()
                .Produces<NotificationHandleSingle<NotaVendaItemDto>>()
                .WithTags(_nomeEndPoint);
        }
    }
}
