/*
 * Registers the authorized Entidade routes for listing, reading by id, inserting, replacing and
 * partially updating. Each route is bound to the matching inherited handler with IServiceEntidade
 * and EntidadeDto and grouped under the Swagger tag "Entidades". The service, configuration and
 * request arrive through minimal API parameter binding.
 */
using Api.Empresarial.Application.Dto.Entidade;
using Api.Empresarial.Application.EndPointDefinition.Base;
using Api.Empresarial.Application.Interface;
using Api.Empresarial.Domain;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Service.Entidade;
using Api.Empresarial.Domain.Entidade;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Api.Empresarial.Application.EndPointDefinition.Entidade
{
    public class Entidades : BaseEndPointDefinition<IServiceEntidade, EntidadeDomain, EntidadeDto>, IEndPointDefinition
    {
        private const string _nomeEndPoint = nameof(Entidades);
        public void DefineEndpoints(WebApplication app)
        {
            // The handler's pagina parameter defaults to 1, so a request without it gets the first
            // page. Values below 1 are clamped to 1.
            app.MapGet("/Entidade", GetAll)
            .Produces<NotificationHandleSingle<PageResultsDomain<EntidadeDto>>>(StatusCodes.Status200OK)
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

            app.MapGet("/Entidade/{id}", Get)
            .Produces<NotificationHandleSingle<EntidadeDto>>(StatusCodes.Status200OK)
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

            // A successful insert answers 201 with a Location of "/Entidade/{key}" built from the
            // request path. When no key can be read, it answers 200.
            app.MapPost("/Entidade", Add)
            .Produces<NotificationHandleSingle<EntidadeDto>>(StatusCodes.Status200OK)
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

            app.MapPut("/Entidade/{id}", Alter)
            .Produces<NotificationHandleSingle<EntidadeDto>>(StatusCodes.Status200OK)
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

            // PATCH is registered through MapMethods with the verb given as a string. The request
            // body binds to the PartialDto array that Patch hands to AlterPartial.
            app.MapMethods("/Entidade/{id}", new[] { "Patch" }, Patch)
            .Produces<NotificationHandleSingle<EntidadeDto>>(StatusCodes.Status200OK)
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);
        }
    }
}
