/*
 * Registers the HTTP surface for OrdemCompraParcela by binding routes to the generic handlers of
 * BaseEndPointDefinition. Those handlers are typed to IServiceOrdemCompraParcela,
 * OrdemCompraParcelaDomain and OrdemCompraParcelaDto. Paths without {id} address the collection,
 * with a paged read and a create. Paths with {id} address one record, with a read, a replace and a
 * partial update. Every route requires an authorized caller.
 */
using Api.Empresarial.Application.Dto;
using Api.Empresarial.Application.Dto.OrdemCompra;
using Api.Empresarial.Application.EndPointDefinition.Base;
using Api.Empresarial.Application.Interface;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Service.OrdemCompra;
using Api.Empresarial.Domain.OrdemCompra;
using Api.Empresarial.Domain;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

namespace Api.Empresarial.Application.EndPointDefinition.OrdemCompra;
public class OrdensCompraParcelas : BaseEndPointDefinition<IServiceOrdemCompraParcela, OrdemCompraParcelaDomain, OrdemCompraParcelaDto>, IEndPointDefinition
{
    private const string _nomeEndPoint = "Ordens de Compra - Parcelas";
   
    /// <summary>
    /// Mapping these paths a second time, for example by calling this method twice, would create
    /// duplicate endpoints that ASP.NET Core routing reports as an ambiguous match.
    /// </summary>
    public void DefineEndpoints(WebApplication app)
    {
        app.MapGet("/OrdemCompraParcela", GetAll)
            .Produces<NotificationHandleSingle<PageResultsDomain<OrdemCompraParcelaDto>>>(StatusCodes.Status200OK)
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapGet("/OrdemCompraParcela/{id}", Get)
            .Produces<NotificationHandleSingle<OrdemCompraParcelaDto>>(StatusCodes.Status200OK)
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapPost("/OrdemCompraParcela", Add)
            .Produces<NotificationHandleSingle<OrdemCompraParcelaDto>>(StatusCodes.Status200OK)
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        app.MapPut("/OrdemCompraParcela/{id}", Alter)
            .Produces<NotificationHandleSingle<OrdemCompraParcelaDto>>(StatusCodes.Status200OK)
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);

        // MapMethods takes a string array because it accepts any set of HTTP methods; here the
        // array holds just one.
        app.MapMethods("/OrdemCompraParcela/{id}",
            new[] { "Patch" },
            Patch)
            .Produces<NotificationHandleSingle<OrdemCompraParcelaDto>>(StatusCodes.Status200OK)
            .RequireAuthorization()
            .WithTags(_nomeEndPoint);
    }
}
