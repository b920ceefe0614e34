/*
 * Registers the HTTP routes for the CustoDesdobrado resource. Each route is bound to a handler
 * inherited from BaseEndPointDefinition, which is closed over the service interface, domain type
 * and DTO type named in the class header. The collection path serves listing and creation. The
 * {id} path serves a single read, a full replacement and a partial update, and every route
 * requires authorization.
 */
using Api.Empresarial.Application.EndPointDefinition.Base;
using Api.Empresarial.Application.Interface;
using Api.Empresarial.Domain.Financeiro;
using Api.Empresarial.Domain.Core.Interface.Service.Financeiro;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Application.Dto.Financeiro;

namespace Api.Empresarial.Application.EndPointDefinition.Financeiro;

public class CustosDesdobrados : BaseEndPointDefinition<IServiceCustoDesdobrado, CustoDesdobradoDomain, CustoDesdobradoDto>, IEndPointDefinition
{
    /// <summary>
    /// Tag shared by all five routes, so API documentation lists them as one group; editing this
    /// string renames that group for every route at once.
    /// </summary>
    private const string _nomeEndPoint = "Financeiro - Custos Desdobrados";

    public void DefineEndpoints(WebApplication app)
    {
        app.MapGet("/CustoDesdobrado", GetAll).Produces<
            NotificationHandleSingle<Domain.PageResultsDomain<CustoDesdobradoDto>>>().RequireAuthorization().WithTags(_nomeEndPoint);

        app.MapGet("/CustoDesdobrado/{id}", Get).Produces<NotificationHandleSingle<CustoDesdobradoDto>>().RequireAuthorization().WithTags(_nomeEndPoint);

        app.MapPost("/CustoDesdobrado", Add).Produces<NotificationHandleSingle<CustoDesdobradoDto>>().RequireAuthorization().WithTags(_nomeEndPoint);

        app.MapPut("/CustoDesdobrado/{id}", Alter).Produces<NotificationHandleSingle<CustoDesdobradoDto>>().RequireAuthorization().WithTags(_nomeEndPoint);

        // PATCH has no dedicated Map helper used here, so it goes through MapMethods with an
        // explicit verb list.
        app.MapMethods("/CustoDesdobrado/{id}", new[] { "Patch" }, Patch).Produces<NotificationHandleSingle<CustoDesdobradoDto>>().RequireAuthorization().WithTags(_nomeEndPoint);
    }
}
