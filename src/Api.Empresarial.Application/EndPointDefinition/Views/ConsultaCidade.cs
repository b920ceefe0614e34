/*
 * Serves a read-only, paged city query as an authenticated GET route at /ConsultaCidade.
 * DefineEndpoints registers GetFiltered with the app. On each request GetFiltered checks the
 * bearer token, has the service build a filter from codigoCidade and codigoRais, and fetches one
 * page. A single notification holder carries messages, results and the chosen status code to the
 * base class's ReturnsRequest.
 */
using System.Security.Claims;
using Api.Empresarial.Application.Dto.Views;
using Api.Empresarial.Application.EndPointDefinition.Base;
using Api.Empresarial.Application.Interface;
using Api.Empresarial.Domain;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Service.Views;
using Api.Empresarial.Domain.Views;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Swashbuckle.AspNetCore.Annotations;

namespace Api.Empresarial.Application.EndPointDefinition.Views;

public class ConsultaCidade : BaseEndPointDefinition<IServiceConsultaCidade, ConsultaCidadeDomain, ConsultaCidadeDto>, IEndPointDefinition
{
    /// <summary>
    /// Tag that groups this route under "Consultas" in the generated OpenAPI document.
    /// </summary>
    private const string _nomeEndPoint = "Consultas";

    /// <summary>
    /// Must be called at startup with the built WebApplication; the route does not exist until it
    /// is.
    /// </summary>
    public void DefineEndpoints(WebApplication app)
    {
        // ASP.NET Core supplies HttpRequest, IConfiguration and the service from the request and
        // the DI container. The int parameters bind from the query string and keep their defaults
        // when absent.
        app.MapGet("/ConsultaCidade", GetFiltered)
            .Produces<NotificationHandleSingle<ConsultaCidadeDto>>(StatusCodes.Status200OK)
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);
    }

    /// <summary>
    /// Lists the four status codes GetFiltered can set (302, 400, 404, 500) for the Swagger
    /// document.
    /// </summary>
    [SwaggerResponse(StatusCodes.Status302Found)]
    [SwaggerResponse(StatusCodes.Status400BadRequest)]
    [SwaggerResponse(StatusCodes.Status404NotFound)]
    [SwaggerResponse(StatusCodes.Status500InternalServerError)]
    [SwaggerOperation(Summary = "Retorna todos registros de Cidades",
        Description = @"Registros provenientes de 'views', somente para consulta. Dados podem ser filtrados.")]
    internal async Task<IResult> GetFiltered(HttpRequest request, IConfiguration configuration,
        IServiceConsultaCidade service
       , int paginaAtual = 1
       , int codigoCidade = 0
       , int codigoRais = 0
    )
    {
        // Created before the try so the catch block can still report into it.
        var notifications = new NotificationHandleSingle<PageResultsDomain<ConsultaCidadeDto>>();
        try
        {
            // The token is read from the Authorization header and checked again here, on top of
            // RequireAuthorization. Any messages it produces are copied into the holder.
            var tokenJwt = TokenJwt.ValidateToken(configuration, request.Headers.Authorization);
            if (tokenJwt.ContainError)
                notifications.AddNotificationsMessages(tokenJwt.Notifications);

            // The holder starts empty, so only token errors can make this true and yield 400.
            if (notifications.ContainError)
            {
                notifications.DefinitionStatusCode(StatusCodes.Status400BadRequest);
                return ReturnsRequest(notifications);
            }

            // The page number is clamped: 0 or -3 becomes 1, while 4 stays 4. The value GetAll
            // returns replaces the holder, so the checks below inspect what the service produced.
            notifications = await service.GetAll(notifications, service.GerarFiltrosExpression(codigoCidade, codigoRais), paginaAtual <= 0 ? 1 : paginaAtual);

            // A null Results means no page came back, and that is answered with 404.
            if (notifications.Results is null)
            {
                notifications.DefinitionStatusCode(StatusCodes.Status404NotFound);
                return ReturnsRequest(notifications);
            }

            notifications.DefinitionStatusCode(StatusCodes.Status302Found);
            return ReturnsRequest(notifications);
        }
        catch (Exception ex)
        {
            // Any exception, including one thrown inside GetAll, lands here. Its message is stored
            // under "Erro" and the response is sent with status 500.
            notifications.AddNotificationMessage(new Notification("Erro", ex.Message));
            notifications.DefinitionStatusCode(StatusCodes.Status500InternalServerError);

            return ReturnsRequest(notifications);
        }
    }
}
