/*
 * Maps the NotaCompra HTTP routes onto handlers that NotasCompra inherits from
 * BaseEndPointDefinition, typed by IServiceNotaCompra, NotaCompraDomain and NotaCompraDto.
 * DefineEndpoints must be called on the WebApplication during startup, before the app runs, or
 * none of these routes exist. Every route requires authorization and shares one OpenAPI tag.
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

public class NotasCompra : BaseEndPointDefinition<IServiceNotaCompra, NotaCompraDomain, NotaCompraDto>, IEndPointDefinition
{
    /// <summary>
    /// Tag shown in the OpenAPI document; changing it regroups these operations in the generated
    /// docs but leaves their URLs unchanged.
    /// </summary>
    private const string _nomeEndPoint = "Notas de Compra";

    /// <summary> 
    /// Metodo para definir os endpoints 
    /// </summary> 
    public void DefineEndpoints(WebApplication app)
    {
        // Produces only records response metadata for OpenAPI and does not check what GetAll
        // returns; the declared type wraps a PageResultsDomain, marking this as the paged listing
        // of NotaCompraDto.
        app.MapGet("/NotasFiscais/NotaCompra",
                GetAll)
            .Produces<NotificationHandleSingle<PageResultsDomain<NotaCompraDto>>>().RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapGet("/NotasFiscais/NotaCompra/{id}",
                Get)
            .Produces<NotificationHandleSingle<NotaCompraDto>>().RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapPost("/NotasFiscais/NotaCompra",
                Add)
            .Produces<NotificationHandleSingle<NotaCompraDto>>().RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapPut("/NotasFiscais/NotaCompra/{id}",
                Alter)
            .Produces<NotificationHandleSingle<NotaCompraDto>>().RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapMethods("/NotasFiscais/NotaCompra/{id}", new[] { "Patch" },
                Patch)
            .Produces<NotificationHandleSingle<NotaCompraDto>>().RequireAuthorization()
            .WithTags(_nomeEndPoint);
    }
}
