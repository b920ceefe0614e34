/*
 * Maps the five material routes in the same way as the other endpoint classes, but replaces the
 * inherited POST handler with one that checks the bearer token and the service's entry validation
 * before inserting. Add gathers every outcome in one notification object and converts it into a
 * status code. It then hands the object to ReturnsRequest with the request path, so errors,
 * including exceptions, reach the caller as a response instead of propagating.
 */
using System;
using Microsoft.AspNetCore.Http;
using System.Net.Http;
using System.Security.Claims;
using Api.Empresarial.Application.Dto;
using Api.Empresarial.Domain;
using Api.Empresarial.Application.EndPointDefinition.Base;
using Api.Empresarial.Application.Interface;
using Api.Empresarial.Application.PermissionConstant;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Application.Dto.Material;
using Api.Empresarial.Domain.Core.Interface.Service.Material;
using Api.Empresarial.Domain.Material;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;

namespace Api.Empresarial.Application.EndPointDefinition.Material
{
    public class Materiais : BaseEndPointDefinition<IServiceMaterial, MaterialDomain, MaterialDto>, IEndPointDefinition
    {
        /// <summary>
        /// Used both inside each authorization policy name and as the OpenAPI tag for all five
        /// routes.
        /// </summary>
        private const string _nomeEndPoint = "Materiais";
        public void DefineEndpoints(WebApplication app)
        {
            app.MapGet("/Material", GetAll)
                .Produces<NotificationHandleSingle<PageResultsDomain<MaterialDto>>>(StatusCodes.Status200OK)
                .RequireAuthorization($"Bearer:{_nomeEndPoint}:{Permission.Access}")
                .WithTags(_nomeEndPoint);
            app.MapGet("/Material/{id}", Get)
                .Produces<NotificationHandleSingle<MaterialDto>>(StatusCodes.Status200OK)
                .RequireAuthorization($"Bearer:{_nomeEndPoint}:{Permission.Access}")
                .WithTags(_nomeEndPoint);
            app.MapPost("/Material", Add)
                .Produces<NotificationHandleSingle<MaterialDto>>(StatusCodes.Status200OK)
                .RequireAuthorization($"Bearer:{_nomeEndPoint}:{Permission.Create}")
                .WithTags(_nomeEndPoint);
            app.MapPut("/Material/{id}", Alter)
                .Produces<NotificationHandleSingle<MaterialDto>>(StatusCodes.Status200OK)
                .RequireAuthorization($"Bearer:{_nomeEndPoint}:{Permission.Update}")
                .WithTags(_nomeEndPoint);
            app.MapMethods("/Material/{id}", new[] { "Patch" }, Patch)
                .Produces<NotificationHandleSingle<MaterialDto>>(StatusCodes.Status200OK)
                .RequireAuthorization($"Bearer:{_nomeEndPoint}:{Permission.Update}")
                .WithTags(_nomeEndPoint);
        }
        /// <summary>
        /// Minimal API binding supplies the request and resolves the configuration and service from
        /// dependency injection. The material DTO is read from the body.
        /// </summary>
        public override async  Task<IResult> Add(HttpRequest request, IConfiguration configuration, IServiceMaterial service, MaterialDto materialDto)
        {
            var notifications = new NotificationHandleSingle<MaterialDto>();
            try
            {
                // The Authorization header is taken with the null-forgiving operator. Token errors
                // are copied into the notifications rather than returned immediately.
                var validateToken = TokenJwt.ValidateToken(configuration, request.Headers.Authorization!);

                if (validateToken.ContainError)
                    notifications.AddNotificationsMessages(validateToken.Notifications);

                // The && short-circuits, so ValidarLancamento runs only when the token produced no
                // error. It receives HttpMethod.Post as the operation being validated.
                if (!notifications.ContainError
                    && !(await service.ValidarLancamento(materialDto, notifications, HttpMethod.Post)).ContainError)
                {
                    // The returned object replaces the local notifications, so the status codes
                    // below are set on whatever AddNoIdentity produced.
                    notifications = await  service.AddNoIdentity(notifications, materialDto);

                    // There are two steps: Created if a result came back, otherwise NoContent, and
                    // then any error overrides this with NotAcceptable. For example, a result with
                    // no error gives Created, while a result plus an error gives NotAcceptable.
                    notifications.DefinitionStatusCode(notifications.Results != null ? StatusCodesRetorno.Created : StatusCodesRetorno.NoContent);
                    notifications.DefinitionStatusCode(notifications.ContainError ? (int)StatusCodesRetorno.NotAcceptable : notifications.StatusCode);
                }
                else
                {
                    // Both an invalid token and a failed entry validation end here as BadRequest.
                    notifications.DefinitionStatusCode(StatusCodesRetorno.BadRequest);
                }
            }
            catch (Exception e)
            {
                // An exception is reported under the title Erro with its message and status
                // InternalServerError. The response is still produced by ReturnsRequest.
                notifications.AddNotificationMessage(new Notification("Erro", e.Message));
                notifications.DefinitionStatusCode(StatusCodesRetorno.InternalServerError);
            }

            return ReturnsRequest(notifications, request.Path.Value!);
        }
    }
}
