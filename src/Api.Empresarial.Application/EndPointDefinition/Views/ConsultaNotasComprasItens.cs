/*
 * Provides a read-only, filtered and paginated GET query over purchase-note items. The handler
 * checks the bearer token first. If the token passes, the service builds a filter expression from
 * the note code and the natureza code, and that expression goes with the page number to the
 * service's GetAll. The result then sets the status code to 302, 404, 400 or 500, and
 * ReturnsRequest turns the collected notifications into the HTTP result.
 */
using Api.Empresarial.Application.Dto.Views;
using Api.Empresarial.Application.EndPointDefinition.Base;
using Api.Empresarial.Application.Interface;
using Api.Empresarial.Domain;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Service.Views;
using Api.Empresarial.Domain.Views;
using Swashbuckle.AspNetCore.Annotations;
using System.Security.Claims;

namespace Api.Empresarial.Application.EndPointDefinition.Views
{
    public class ConsultaNotasComprasItens : BaseEndPointDefinition<IServiceConsultaNotaCompraItem,
                                                                    ConsultaNotaCompraItemDomain,
                                                                    ConsultaNotaCompraItemDto>, IEndPointDefinition
    {
        private const string _nomeEndPoint = "Consultas";
        public void DefineEndpoints(WebApplication app)
        {
            // The pipeline requires authorization, and GetFiltered additionally validates the
            // Authorization header; Produces documents the paged response.
            app.MapGet("/ConsultaNotaCompraItem", GetFiltered)
               .RequireAuthorization()
               .WithTags(_nomeEndPoint)
                .Produces<NotificationHandleSingle<PageResultsDomain<ConsultaNotaCompraItemDto>>>(StatusCodes.Status200OK);
        }

        [SwaggerResponse(StatusCodes.Status302Found)]
        [SwaggerResponse(StatusCodes.Status400BadRequest)]
        [SwaggerResponse(StatusCodes.Status404NotFound)]
        [SwaggerResponse(StatusCodes.Status500InternalServerError)]
        [SwaggerOperation
        (
            Summary = "Retorna todos registros de NotaCompraItem",
            Description = "Registros provenientes de 'views', somente para consulta. Dados podem ser filtrados."
        )]
        internal async Task<IResult> GetFiltered(HttpRequest request,
                                                 IConfiguration configuration,
                                                 IServiceConsultaNotaCompraItem service,
                                                 int paginaAtual = 1,
                                                 int codigoNotaCompra = 0,
                                                 int codigoNatureza = 0)
        {
            // One notifications object carries errors, results and the status code from the start
            // of the handler to ReturnsRequest.
            var notifications = new NotificationHandleSingle<PageResultsDomain<ConsultaNotaCompraItemDto>>();
            try
            {
                //Validar Token
                NotificationHandleSingle<IEnumerable<Claim>> valid = TokenJwt.ValidateToken(configuration, request.Headers.Authorization);
                // Token errors are moved onto the accumulator so that the check below can skip the
                // query and answer 400.
                if (valid.ContainError)
                    notifications.AddNotificationsMessages(valid.Notifications);

                //Buscar registros
                if (!notifications.ContainError)
                {
                    // Both codes default to 0 when they are absent from the query string, and
                    // GerarFiltrosExpression receives them unchanged. A page of 0 or below is sent
                    // as 1, for example -1 becomes 1. The returned object replaces the
                    // accumulator, and its Results decide between 302 and 404.
                    notifications = await service.GetAll(notifications,
                                                         service.GerarFiltrosExpression(codigoNotaCompra,
                                                                                        codigoNatureza),
                                                         paginaAtual <= 0 ? 1 : paginaAtual);

                    //Variavel de resposta recebe resultado
                    if (notifications.Results is not null)
                        notifications.DefinitionStatusCode(StatusCodes.Status302Found);
                    else
                        notifications.DefinitionStatusCode(StatusCodes.Status404NotFound);
                }
                else
                    notifications.DefinitionStatusCode(StatusCodes.Status400BadRequest);
            }
            catch (Exception ex)
            {
                // Any thrown exception is recorded as an Erro notification with its message and a
                // 500 status instead of propagating out of the handler.
                notifications.AddNotificationMessage(new Notification("Erro", ex.Message));
                notifications.DefinitionStatusCode(StatusCodes.Status500InternalServerError);
            }

            // The single exit point turns the accumulated notifications into the IResult.
            return ReturnsRequest(notifications);
        }
    }
}
