/*
 * Exposes HTTP routes for sale-invoice payment records, each bound to a handler inherited from
 * BaseEndPointDefinition, typed here with the payment service interface, domain type and DTO.
 * DefineEndpoints registers five routes on the given WebApplication: list, get by id, create,
 * replace by id and partial update by id through a PATCH mapping. Every route requires an
 * authorized caller. The Produces calls only describe the response shape for API metadata:
 * single-record routes declare a NotificationHandleSingle wrapping the DTO, while the list route
 * wraps a PageResultsDomain of DTOs.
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
    /// Classe para definir os endpoints de Notas de Venda - Formas de Pagamento
    /// </summary>
    public class NotasVendaFormasPagamento : BaseEndPointDefinition<IServiceNotaVendaPagamento, NotaVendaPagamentoDomain, NotaVendaPagamentoDto>, IEndPointDefinition
    {
        /// <summary>
        /// Tag attached to all five routes so generated API documentation shows them under one
        /// heading; changing it moves every payment route of this class to a new group together.
        /// </summary>
        private const string _nomeEndPoint = "Notas de Venda - Pagamentos";

        /// <summary>
        /// Método para definir os endpoints de Notas de Venda - Formas de Pagamento
        /// </summary>
        /// <param name="app"></param>
        public void DefineEndpoints(WebApplication app)
        {
            //Lista de registros
            app.MapGet("/NotasFiscais/NotaVendaPagamento", (GetAll))
                .RequireAuthorization()
                .Produces<NotificationHandleSingle<PageResultsDomain<NotaVendaPagamentoDto>>>()
                .WithTags(_nomeEndPoint);

            //Obter um registro
            app.MapGet("/NotasFiscais/NotaVendaPagamento/{id}", (Get))
                .RequireAuthorization()
                .Produces<NotificationHandleSingle<NotaVendaPagamentoDto>>()
                .WithTags(_nomeEndPoint);

            //Criar registro
            app.MapPost("/NotasFiscais/NotaVendaPagamento", (Add))
                .RequireAuthorization()
                .Produces<NotificationHandleSingle<NotaVendaPagamentoDto>>()
                .WithTags(_nomeEndPoint);

            //Alterar registro
            app.MapPut("/NotasFiscais/NotaVendaPagamento/{id}", (Alter))
                .RequireAuthorization()
                .Produces<NotificationHandleSingle<NotaVendaPagamentoDto>>()
                .WithTags(_nomeEndPoint);

            //Atualizações parciais
            app.MapMethods("/NotasFiscais/NotaVendaPagamento/{id}", new[] { "Patch" }, Patch)
                .RequireAuthorization()
                .Produces<NotificationHandleSingle<NotaVendaPagamentoDto>>()
                .WithTags(_nomeEndPoint);

        }
    }
}
