/*
 * Defines HTTP routes for sale-invoice service records, wiring each to a handler inherited from
 * BaseEndPointDefinition, typed with the service-line interface, domain type and DTO.
 * DefineEndpoints adds five routes to the given WebApplication: paged list, get by id, create,
 * replace by id and partial update by id using a PATCH mapping. Every route requires
 * authorization. The Produces calls describe the response for API metadata only:
 * NotificationHandleSingle holding one service DTO, or holding a PageResultsDomain of service DTOs
 * for the list.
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
    /// Classe para definir os endpoints de Notas de Venda - Serviços
    /// </summary>
    public class NotasVendaServicos : BaseEndPointDefinition<IServiceNotaVendaServico, NotaVendaServicoDomain, NotaVendaServicoDto>, IEndPointDefinition
    {
        /// <summary>
        /// Tag applied to every service route here, so generated API documentation groups all five
        /// under one heading; altering it shifts that whole group together.
        /// </summary>
        private const string _nomeEndPoint = "Notas de Venda - Serviços";

        /// <summary>
        /// Método para definir os endpoints de Notas de Venda - Serviços
        /// </summary>
        /// <param name="app"></param>
        public void DefineEndpoints(WebApplication app)
        {
            //Lista de registros
            app.MapGet("/NotasFiscais/NotaVendaServico", (GetAll))
                .RequireAuthorization()
                .Produces<NotificationHandleSingle<PageResultsDomain<NotaVendaServicoDto>>>()
                .WithTags(_nomeEndPoint);

            //Obter um registro
            app.MapGet("/NotasFiscais/NotaVendaServico/{id}", (Get))
                .RequireAuthorization()
                .Produces<NotificationHandleSingle<NotaVendaServicoDto>>()
                .WithTags(_nomeEndPoint);

            //Criar registro
            app.MapPost("/NotasFiscais/NotaVendaServico", (Add))
                .RequireAuthorization()
                .Produces<NotificationHandleSingle<NotaVendaServicoDto>>()
                .WithTags(_nomeEndPoint);

            //Alterar registro
            app.MapPut("/NotasFiscais/NotaVendaServico/{id}", (Alter))
                .RequireAuthorization()
                .Produces<NotificationHandleSingle<NotaVendaServicoDto>>()
                .WithTags(_nomeEndPoint);

            //Atualizações parciais
            app.MapMethods("/NotasFiscais/NotaVendaServico/{id}", new[] { "Patch" }, Patch)
                .RequireAuthorization()
                .Produces<NotificationHandleSingle<NotaVendaServicoDto>>()
                .WithTags(_nomeEndPoint);

        }
    }
}
