/*
 * Serves a read-only, filtered and paginated query over purchase-note records through one GET
 * route. The flow runs from the token check, through converting the optional date texts, to
 * building a filter expression from the code, status and dates. That expression and the page
 * number go to the service's GetAll, and the result is mapped to a status code. All outcomes,
 * including failures, are collected on a single notifications object that ReturnsRequest converts
 * into the HTTP response.
 */
using Api.Empresarial.Application.Dto.Views;
using Api.Empresarial.Application.EndPointDefinition.Base;
using Api.Empresarial.Application.Interface;
using Api.Empresarial.Domain;
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Service.Views;
using Api.Empresarial.Domain.Views;
using Swashbuckle.AspNetCore.Annotations;
using System.Security.Claims;

namespace Api.Empresarial.Application.EndPointDefinition.Views
{
    public class ConsultaNotasCompras : BaseEndPointDefinition<IServiceConsultaNotaCompra,
                                                               ConsultaNotaCompraDomain,
                                                               ConsultaNotaCompraDto>, IEndPointDefinition
    {
        private const string _nomeEndPoint = "Consultas";
        public void DefineEndpoints(WebApplication app)
        {
            // The route is protected by the authorization policy, and the handler also checks the
            // token itself; Produces documents the paged shape for the API docs.
            app.MapGet("/ConsultaNotaCompra", GetFiltered)
               .RequireAuthorization()
               .WithTags(_nomeEndPoint)
                .Produces<NotificationHandleSingle<PageResultsDomain<ConsultaNotaCompraDto>>>(StatusCodes.Status200OK);
        }

        [SwaggerResponse(StatusCodes.Status302Found, "Dados encontrados e redirecionados.")]
        [SwaggerResponse(StatusCodes.Status400BadRequest, "Requisição inválida, verifique os parâmetros.")]
        [SwaggerResponse(StatusCodes.Status404NotFound, "Nenhum dado encontrado para os filtros aplicados.")]
        [SwaggerResponse(StatusCodes.Status500InternalServerError, "Erro interno no servidor.")]
        [SwaggerOperation
        (
            Summary = "Retorna todos registros de NotaCompra",
            Description = "Registros provenientes de 'views', somente para consulta. Dados podem ser filtrados."
        )]
        internal async Task<IResult> GetFiltered(HttpRequest request,
                                                 IConfiguration configuration,
                                                 IServiceConsultaNotaCompra service,
                                                 int paginaAtual = 1,
                                                 int codigoNotaCompra = 0,
                                                 StatusLancamento status = StatusLancamento.Confirmado,
                                                 string dateEmissaoInicial = "",
                                                 string dataEmissaoFinal = "")
        {
            // This accumulator is passed through token validation and the service call, and it
            // ends up holding the errors, results and status code.
            var notifications = new NotificationHandleSingle<PageResultsDomain<ConsultaNotaCompraDto>>();
            try
            {
                //Validar Token
                NotificationHandleSingle<IEnumerable<Claim>> valid = TokenJwt.ValidateToken(configuration, request.Headers.Authorization);
                // Token failures are copied in here, and the ContainError branch then skips all
                // date parsing and querying and returns 400.
                if (valid.ContainError)
                    notifications.AddNotificationsMessages(valid.Notifications);

                //Buscar registros
                if (!notifications.ContainError)
                {
                    // An empty or whitespace value leaves the filter at new DateTime(), which is
                    // DateTime.MinValue. Otherwise DateTime.Parse reads the text with the current
                    // culture, and unreadable text throws a FormatException that the catch reports
                    // as 500, not 400.
                    DateTime filtroDataEmissaoInicial = !string.IsNullOrWhiteSpace(dateEmissaoInicial)
                                                   ? DateTime.Parse(dateEmissaoInicial)
                                                   : new DateTime();


                    // The end date is parsed independently of the start date, so either one can be
                    // omitted; this code does not compare the two.
                    DateTime filtroDataEmissaoFinal = !string.IsNullOrWhiteSpace(dataEmissaoFinal)
                                                 ? DateTime.Parse(dataEmissaoFinal)
                                                 : new DateTime();


                    // When the caller sends no status, it defaults to StatusLancamento.Confirmado.
                    // The page number is clamped so that 0 or -5 becomes 1. The object the service
                    // returns replaces the accumulator, and its Results then choose between 302
                    // and 404.
                    notifications = await service.GetAll(notifications,
                                                         service.GerarFiltrosExpression(codigoNotaCompra,
                                                                                        status,
                                                                                        filtroDataEmissaoInicial,
                                                                                        filtroDataEmissaoFinal),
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
                // Exceptions from parsing, token checking or the service are turned into an Erro
                // notification with the exception message and a 500 status.
                notifications.AddNotificationMessage(new Notification("Erro", ex.Message));
                notifications.DefinitionStatusCode(StatusCodes.Status500InternalServerError);
            }

            // Every path, including the error path, leaves through the base class's ReturnsRequest
            // with the accumulated notifications.
            return ReturnsRequest(notifications);
        }
    }
}
