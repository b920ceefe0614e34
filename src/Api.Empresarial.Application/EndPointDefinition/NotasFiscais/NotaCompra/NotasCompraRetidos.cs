/*
 * Maps the NotaCompraRetido routes, wiring GET, POST, PUT and PATCH to the handlers inherited from
 * BaseEndPointDefinition with IServiceNotaCompraRetido, NotaCompraRetidoDomain and
 * NotaCompraRetidoDto as its type arguments. Request handling happens in those inherited handlers;
 * this class only fixes paths, response metadata and access rules.
 */
using System;
using System.Threading.Tasks;
using Api.Empresarial.Application.Dto;
using Api.Empresarial.Application.Dto.NotasFiscais.NotaCompra;
using Api.Empresarial.Application.EndPointDefinition.Base;
using Api.Empresarial.Application.Interface;
using Api.Empresarial.Domain;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Service.NotasFiscais.NotaCompra;
using Api.Empresarial.Domain.NotasFiscais.NotaCompra;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

namespace Api.Empresarial.Application.EndPointDefinition.NotasFiscais.NotaCompra;

public class NotasCompraRetido : BaseEndPointDefinition<IServiceNotaCompraRetido, NotaCompraRetidoDomain,
    NotaCompraRetidoDto>, IEndPointDefinition
{
    private const string _nomeEndPoint = "Notas de Compra - Retidos";

    /// <summary> 
    /// Metodo para definir os endpoints 
    /// </summary> 
    public void DefineEndpoints(WebApplication app)
    {
        // RequireAuthorization applies the default authorization policy, so unauthenticated calls
        // are rejected before GetAll runs.
        app.MapGet("/NotasFiscais/NotaCompraRetido",
                GetAll)
            .Produces<NotificationHandleSingle<PageResultsDomain<NotaCompraRetidoDto>>>().RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapGet("/NotasFiscais/NotaCompraRetido/{id}",
                Get)
            .Produces<NotificationHandleSingle<NotaCompraRetidoDto>>().RequireAuthorization()
            .WithTags(_nomeEndPoint);

        // Add and the collection GET share this path; the HTTP verb alone picks the handler.
        app.MapPost("/NotasFiscais/NotaCompraRetido",
                Add)
            .Produces<NotificationHandleSingle<NotaCompraRetidoDto>>().RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapPut("/NotasFiscais/NotaCompraRetido/{id}",
                Alter)
            .Produces<NotificationHandleSingle<NotaCompraRetidoDto>>().RequireAuthorization()
            .WithTags(_nomeEndPoint);

        // Declares the same response type as Alter, so clients of PUT and PATCH can read the
        // result the same way.
        app.MapMethods("/NotasFiscais/NotaCompraRetido/{id}", new[] { "Patch" },
                Patch)
            .Produces<NotificationHandleSingle<NotaCompraRetidoDto>>().RequireAuthorization()
            .WithTags(_nomeEndPoint);
    }
}
