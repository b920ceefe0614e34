/*
 * Maps the NotaCompraParcela routes to the handlers BaseEndPointDefinition provides for
 * IServiceNotaCompraParcela, NotaCompraParcelaDomain and NotaCompraParcelaDto. Five routes cover
 * listing, reading, creating, replacing and partially updating by id, each gated by authorization
 * and tagged alike. Calling DefineEndpoints twice on one app would register duplicate endpoints,
 * which routing reports as an ambiguous match at request time.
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

public class NotasCompraParcelas : BaseEndPointDefinition<IServiceNotaCompraParcela, NotaCompraParcelaDomain,
    NotaCompraParcelaDto>, IEndPointDefinition
{
    /// <summary>
    /// Used as the OpenAPI tag for every route below, so all five operations appear together in the
    /// generated documentation.
    /// </summary>
    private const string _nomeEndPoint = "Notas de Compra - Parcelas";

    /// <summary> 
    /// Metodo para definir os endpoints 
    /// </summary> 
    public void DefineEndpoints(WebApplication app)
    {
        app.MapGet("/NotasFiscais/NotaCompraParcela",
                GetAll)
            .Produces<NotificationHandleSingle<PageResultsDomain<NotaCompraParcelaDto>>>().RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapGet("/NotasFiscais/NotaCompraParcela/{id}",
                Get)
            .Produces<NotificationHandleSingle<NotaCompraParcelaDto>>().RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapPost("/NotasFiscais/NotaCompraParcela",
                Add)
            .Produces<NotificationHandleSingle<NotaCompraParcelaDto>>().RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapPut("/NotasFiscais/NotaCompraParcela/{id}",
                Alter)
            .Produces<NotificationHandleSingle<NotaCompraParcelaDto>>().RequireAuthorization()
            .WithTags(_nomeEndPoint);

        // MapMethods takes the method list as strings; ASP.NET Core compares HTTP methods
        // case-insensitively, so "Patch" still matches PATCH requests.
        app.MapMethods("/NotasFiscais/NotaCompraParcela/{id}", new[] { "Patch" },
                Patch)
            .Produces<NotificationHandleSingle<NotaCompraParcelaDto>>().RequireAuthorization()
            .WithTags(_nomeEndPoint);
    }
}
