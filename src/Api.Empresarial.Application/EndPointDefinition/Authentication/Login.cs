/*
 * Maps an anonymous GET "Login" endpoint that reads credentials from the Login and Password
 * request headers, checks that both exist and are non-empty, and passes them to the injected
 * authentication service. Every outcome is collected in one NotificationHandleSingle, whose status
 * code is set from the result before the base class's ReturnsRequest turns it into the HTTP
 * response. Any exception is caught and becomes a 500 response carrying the exception message.
 */
using System;
using System.Threading.Tasks;
using Api.Empresarial.Application.Dto.Authentication;
using Api.Empresarial.Application.EndPointDefinition.Base;
using Api.Empresarial.Application.Interface;
using Api.Empresarial.Domain;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Authentication;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Primitives;
using Swashbuckle.AspNetCore.Annotations;

namespace Api.Empresarial.Application.EndPointDefinition.Authentication
{
    public class Login : BaseEndPointDefinition<IServiceLoginAuthentication, UsuarioAuthenticationDomain, UsuarioAuthenticationDto>, IEndPointDefinition
    {
        private const string _nomeEndPoint = "Autenticação";

        public void DefineEndpoints(WebApplication app)
        {
            // AllowAnonymous lets callers reach this route without being authenticated first.
            app.MapGet("Login", GetLogin)
                .Produces<NotificationHandleSingle<UsuarioAuthenticationDto>>(StatusCodes.Status200OK)
                .AllowAnonymous()
                .WithTags(_nomeEndPoint);
        }

        [SwaggerResponse(StatusCodes.Status302Found)]
        [SwaggerResponse(StatusCodes.Status400BadRequest)]
        [SwaggerResponse(StatusCodes.Status404NotFound)]
        [SwaggerResponse(StatusCodes.Status500InternalServerError)]
        [SwaggerOperation(Summary = "Retorna registros de login", Description = "")]
        internal async Task<IResult> GetLogin(IServiceLoginAuthentication service,
                                              HttpRequest request,
                                              [FromHeader(Name = "Login")] string? loginHeader,
                                              [FromHeader(Name = "Password")] string? passwordHeader)
        {
            NotificationHandleSingle<UsuarioAuthenticationDto> notifications = new();

            try
            {
                // Both presence checks run before ContainError is tested, so a request missing
                // both headers gets both notifications in one 400 response.
                if (!request.Headers.TryGetValue("Login", out StringValues loginValue))
                {
                    notifications.AddNotificationMessage(new Notification("Login", "Informação não pode estar vazia."));
                }

                if (!request.Headers.TryGetValue("Password", out StringValues passwordValue))
                {
                    notifications.AddNotificationMessage(new Notification("Password", "Informação não pode estar vazia."));
                }

                if (!notifications.ContainError)
                {
                    // A header that is present but empty passes the presence check and is caught
                    // here instead.
                    if (string.IsNullOrEmpty(loginValue))
                    {
                        notifications.AddNotificationMessage(new Notification("Login", "Formato do email inválido, favor verifique."));
                    }
                    
                    if (string.IsNullOrEmpty(passwordValue))
                    {
                        notifications.AddNotificationMessage(new Notification("Password", "Password está em branco, favor verifique."));
                    }

                    // Returns without calling DefinitionStatusCode, unlike the missing-header
                    // path, which sets 400 explicitly.
                    if (notifications.ContainError)
                    {
                        return ReturnsRequest(notifications);
                    }
                    
                    // The notification object returned by the service replaces the local one. The
                    // null-forgiving operators rely on the emptiness checks above.
                    notifications = await service.Get(notifications, loginValue!, passwordValue!);

                    // Non-null Results gives 302 and null gives 404. For example, with Login "a"
                    // and Password "b", if the service leaves Results null the response is 404.
                    if (notifications.Results != null)
                    {
                        notifications.DefinitionStatusCode(StatusCodes.Status302Found);
                    }
                    else
                    {
                        notifications.DefinitionStatusCode(StatusCodes.Status404NotFound);
                    }
                }
                else
                {
                    notifications.DefinitionStatusCode(StatusCodes.Status400BadRequest);
                }
            }
            catch (Exception ex)
            {
                // The exception message is added as an "Erro" notification and reaches the client
                // in the response body.
                notifications.AddNotificationMessage(new Notification("Erro", ex.Message));
                notifications.DefinitionStatusCode(StatusCodes.Status500InternalServerError);
            }

            // Single exit for the 302, 404, 400 and 500 cases; each has already set its status
            // code.
            return ReturnsRequest(notifications);
        }
    }
}
