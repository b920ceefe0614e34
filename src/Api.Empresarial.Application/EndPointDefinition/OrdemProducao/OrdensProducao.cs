/*
 * Maps the OrdemProducao routes in the same way: five authorized endpoints whose handlers come
 * from the base definition closed over IServiceOrdemProducao, OrdemProducaoDomain and
 * OrdemProducaoDto, so this class only wires paths to them.
 */
using Api.Empresarial.Application.Dto;
using Api.Empresarial.Application.Dto.OrdemProducao;
using Api.Empresarial.Application.EndPointDefinition.Base;
using Api.Empresarial.Application.Interface;
using Api.Empresarial.Domain;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Service.OrdemProducao;
using Api.Empresarial.Domain.OrdemProducao;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Api.Empresarial.Application.EndPointDefinition.OrdemProducao
{
    public class OrdensProducao : BaseEndPointDefinition<IServiceOrdemProducao, OrdemProducaoDomain, OrdemProducaoDto>, IEndPointDefinition
    {
        private const string _nomeEndPoint = "Ordens de Produção";

        /// <summary>
        /// Each call adds endpoints to the app's route table, so registering the same pattern and
        /// verb twice would make requests to it ambiguous.
        /// </summary>
        public void DefineEndpoints(WebApplication app)
        {
            app.MapGet("/OrdemProducao", GetAll).Produces<NotificationHandleSingle<PageResultsDomain<OrdemProducaoDto>>>(StatusCodes.Status200OK).RequireAuthorization().WithTags(_nomeEndPoint);
            app.MapGet("/OrdemProducao/{id}", Get).Produces<NotificationHandleSingle<OrdemProducaoDto>>(StatusCodes.Status200OK).RequireAuthorization().WithTags(_nomeEndPoint);
            app.MapPost("/OrdemProducao", Add).Produces<NotificationHandleSingle<OrdemProducaoDto>>(StatusCodes.Status200OK).RequireAuthorization().WithTags(_nomeEndPoint);
            // PUT and the PATCH below share the {id} template, and routing tells them apart only
            // by HTTP verb.
            app.MapPut("/OrdemProducao/{id}", Alter).Produces<NotificationHandleSingle<OrdemProducaoDto>>(StatusCodes.Status200OK).RequireAuthorization().WithTags(_nomeEndPoint);
            app.MapMethods("/OrdemProducao/{id}", new[] { "Patch" }, Patch).Produces<NotificationHandleSingle<OrdemProducaoDto>>(StatusCodes.Status200OK).RequireAuthorization().WithTags(_nomeEndPoint);
        }
    }
}
