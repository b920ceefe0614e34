/*
 * Maps list, single read, create, full update and partial update routes for nature records. Each
 * route uses a handler from BaseEndPointDefinition, typed with IServiceNatureza and the nature
 * domain and DTO. Reads are guarded by the Access policy, POST by Create, and PUT and PATCH by
 * Update, with every policy named Bearer:Naturezas:{permission}.
 */
using Api.Empresarial.Application.EndPointDefinition.Base;
using Api.Empresarial.Application.Interface;
using Api.Empresarial.Application.PermissionConstant;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Service.Material;
using Api.Empresarial.Domain.Material;
using System.Net.Http;
using System.Security.Claims;
using Api.Empresarial.Application.Dto;
using Api.Empresarial.Application.Dto.Material;
using Api.Empresarial.Domain;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Builder;

namespace Api.Empresarial.Application.EndPointDefinition.Material
{
    public class Naturezas : BaseEndPointDefinition<IServiceNatureza, NaturezaDomain, NaturezaDto>, IEndPointDefinition
    {
        /// <summary>
        /// Because this string feeds both the policy names and the OpenAPI tag, renaming it
        /// silently changes which registered policy each route requires.
        /// </summary>
        private const string _nomeEndPoint = "Naturezas";
        public void DefineEndpoints(WebApplication app)
        {
            // Only this route declares a paged result; the other routes declare one NaturezaDto in
            // the notification envelope.
            app.MapGet("/Natureza", GetAll)
                .Produces<NotificationHandleSingle<PageResultsDomain<NaturezaDto>>>(StatusCodes.Status200OK)
                .RequireAuthorization($"Bearer:{_nomeEndPoint}:{Permission.Access}")
                .WithTags(_nomeEndPoint);
            app.MapGet("/Natureza/{id}", Get)
                .Produces<NotificationHandleSingle<NaturezaDto>>(StatusCodes.Status200OK)
                .RequireAuthorization($"Bearer:{_nomeEndPoint}:{Permission.Access}")
                .WithTags(_nomeEndPoint);
            app.MapPost("/Natureza", Add)
                .Produces<NotificationHandleSingle<NaturezaDto>>(StatusCodes.Status200OK)
                .RequireAuthorization($"Bearer:{_nomeEndPoint}:{Permission.Create}")
                .WithTags(_nomeEndPoint);
            app.MapPut("/Natureza/{id}", Alter)
                .Produces<NotificationHandleSingle<NaturezaDto>>(StatusCodes.Status200OK)
                .RequireAuthorization($"Bearer:{_nomeEndPoint}:{Permission.Update}")
                .WithTags(_nomeEndPoint);
            app.MapMethods("/Natureza/{id}", new[] { "Patch" }, Patch)
                .Produces<NotificationHandleSingle<NaturezaDto>>(StatusCodes.Status200OK)
                .RequireAuthorization($"Bearer:{_nomeEndPoint}:{Permission.Update}")
                .WithTags(_nomeEndPoint);
        }
    }
}
