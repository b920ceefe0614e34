/*
 * Exposes storeroom records over HTTP as list, single read, create, full update and partial update
 * routes. All five handlers come from BaseEndPointDefinition, typed with IServiceAlmoxarifado and
 * the storeroom domain and DTO. The routes are grouped under one OpenAPI tag and guarded by Bearer
 * policies for Access, Create or Update.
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
    public class Almoxarifados : BaseEndPointDefinition<IServiceAlmoxarifado, AlmoxarifadoDomain, AlmoxarifadoDto>, IEndPointDefinition
    {
        /// <summary>
        /// This name appears in every policy string and tag below, so it must match the policies
        /// the application registers for storerooms. Note the route path uses the singular
        /// /Almoxarifado.
        /// </summary>
        private const string _nomeEndPoint = "Almoxarifados";
        public void DefineEndpoints(WebApplication app)
        {
            app.MapGet("/Almoxarifado", GetAll)
                .Produces<NotificationHandleSingle<PageResultsDomain<AlmoxarifadoDto>>>(StatusCodes.Status200OK)
                .RequireAuthorization($"Bearer:{_nomeEndPoint}:{Permission.Access}")
                .WithTags(_nomeEndPoint);
            app.MapGet("/Almoxarifado/{id}", Get)
                .Produces<NotificationHandleSingle<AlmoxarifadoDto>>(StatusCodes.Status200OK)
                .RequireAuthorization($"Bearer:{_nomeEndPoint}:{Permission.Access}")
                .WithTags(_nomeEndPoint);
            app.MapPost("/Almoxarifado", Add)
                .Produces<NotificationHandleSingle<AlmoxarifadoDto>>(StatusCodes.Status200OK)
                .RequireAuthorization($"Bearer:{_nomeEndPoint}:{Permission.Create}")
                .WithTags(_nomeEndPoint);
            app.MapPut("/Almoxarifado/{id}", Alter)
                .Produces<NotificationHandleSingle<AlmoxarifadoDto>>(StatusCodes.Status200OK)
                .RequireAuthorization($"Bearer:{_nomeEndPoint}:{Permission.Update}")
                .WithTags(_nomeEndPoint);
            // Partial updates reuse the Update permission of PUT rather than having a permission
            // of their own.
            app.MapMethods("/Almoxarifado/{id}", new[] { "Patch" }, Patch)
                .Produces<NotificationHandleSingle<AlmoxarifadoDto>>(StatusCodes.Status200OK)
                .RequireAuthorization($"Bearer:{_nomeEndPoint}:{Permission.Update}")
                .WithTags(_nomeEndPoint);
        }
    }
}
