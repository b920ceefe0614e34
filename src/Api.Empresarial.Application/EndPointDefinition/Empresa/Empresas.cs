/*
 * Registers a single authorized route, GET /Empresas/{id}, handled by the inherited Get with
 * IServiceEmpresa and EmpresaDto. nameof fixes the Swagger tag to "Empresas". Unknown ids answer
 * 404 and token failures answer 400.
 */
using Api.Empresarial.Application.Dto.Empresa;
using Api.Empresarial.Application.EndPointDefinition.Base;
using Api.Empresarial.Application.Interface;
using Api.Empresarial.Domain;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Service.Empresa;
using Api.Empresarial.Domain.Empresa;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Api.Empresarial.Application.EndPointDefinition.Empresa
{
    public class Empresas : BaseEndPointDefinition<IServiceEmpresa, EmpresaDomain, EmpresaDto>, IEndPointDefinition
    {
        private const string _nomeEndPoint = nameof(Empresas);

        public void DefineEndpoints(WebApplication app)
        {
            app.MapGet("/Empresas/{id}", Get)
            .Produces<NotificationHandleSingle<EmpresaDto>>(StatusCodes.Status200OK)
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);
        }
    }
}
