/*
 * Maps HTTP routes for sale-invoice instalment records onto handlers inherited from
 * BaseEndPointDefinition, typed with the instalment service interface, domain type and DTO.
 * DefineEndpoints registers five routes on the supplied WebApplication: listing, retrieval by id,
 * creation, replacement by id and partial update by id through a PATCH mapping. Each route
 * requires an authorized caller. The Produces declarations document the response only:
 * NotificationHandleSingle wrapping one instalment DTO, or wrapping a PageResultsDomain of
 * instalment DTOs for the listing.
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
    /// Classe para definir os endpoints de Notas de Venda - Parcelas
    /// </summary>
    public class NotasVendaParcelas : BaseEndPointDefinition<IServiceNotaVendaParcela, NotaVendaParcelaDomain, NotaVendaParcelaDto>, IEndPointDefinition
    {
        /// <summary>
        /// Tag shared by the five instalment routes so API documentation lists them together; a new
        /// value relocates the whole group in that documentation.
        /// </summary>
        private const string _nomeEndPoint = "Notas de Venda - Parcelas";

        /// <summary>
        /// Método para definir os endpoints de Notas de Venda - Parcelas
        /// </summary>
        /// <param name="app"></param>
        public void DefineEndpoints(WebApplication app)
        {
            //Lista de registros
            app.MapGet("/NotasFiscais/NotaVendaParcela", (GetAll))
                .RequireAuthorization()
                .Produces<NotificationHandleSingle<PageResultsDomain<NotaVendaParcelaDto>>>()
                .WithTags(_nomeEndPoint);

            //Obter um registro
            app.MapGet("/NotasFiscais/NotaVendaParcela/{id}", (Get))
                .RequireAuthorization()
                .Produces<NotificationHandleSingle<NotaVendaParcelaDto>>()
                .WithTags(_nomeEndPoint);

            //Criar registro
            app.MapPost("/NotasFiscais/NotaVendaParcela", (Add))
                .RequireAuthorization()
                .Produces<NotificationHandleSingle<NotaVendaParcelaDto>>()
                .WithTags(_nomeEndPoint);

            //Alterar registro
            app.MapPut("/NotasFiscais/NotaVendaParcela/{id}", (Alter))
                .RequireAuthorization()
                .Produces<NotificationHandleSingle<NotaVendaParcelaDto>>()
                .WithTags(_nomeEndPoint);

            //Atualizações parciais
            app.MapMethods("/NotasFiscais/NotaVendaParcela/{id}", new[] { "Patch" }, Patch)
                .RequireAuthorization()
                .Produces<NotificationHandleSingle<NotaVendaParcelaDto>>()
                .WithTags(_nomeEndPoint);
        }
    }
}
