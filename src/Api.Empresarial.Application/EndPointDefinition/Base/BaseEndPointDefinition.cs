/*
 * Generic base class whose virtual handlers serve list, read, replace, partial update, insert and
 * delete requests. Each handler builds a fresh notification holder, checks the JWT from the
 * Authorization header and the inputs, and calls the service only when no error has been recorded.
 * It then sets a status code from whether the holder's Results is null, and ReturnsRequest turns
 * that code into an HTTP result. Add and Alter run validation, then before-rules, then the write,
 * then after-rules, in that order. Any exception becomes an "Erro" message with
 * InternalServerError.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Api.Empresarial.Application.Dto;
using Api.Empresarial.Domain;
using Api.Empresarial.Domain.Business.Extensions;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Service.Base;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Swashbuckle.AspNetCore.Annotations;
namespace Api.Empresarial.Application.EndPointDefinition.Base
{
    /// <summary>
    /// The Service type must be an IServiceBase over the same Domain and Dto, so every handler can
    /// call it without casts. Domain appears only as that type argument. Subclasses map these
    /// methods as route handlers.
    /// </summary>
    public class BaseEndPointDefinition<Service, Domain, Dto>
    where Service : IServiceBase<Domain, Dto>
    where Domain : class
    where Dto : class
    {
        [SwaggerResponse((int)StatusCodesRetorno.Found)]
        [SwaggerResponse((int)StatusCodesRetorno.BadRequest)]
        [SwaggerResponse((int)StatusCodesRetorno.NotFound)]
        [SwaggerResponse((int)StatusCodesRetorno.InternalServerError)]
        [SwaggerOperation(Summary = "Retorna todos registros", Description = "Os registros retornado serão páginados.")]
        public virtual async Task<IResult> GetAll(HttpRequest request, IConfiguration configuration, Service service, int pagina = 1)
        {
            // The holder's Results is a page of Dto. Messages and the status code build up on this
            // one object until ReturnsRequest sends it as the response body.
            var notifications = new NotificationHandleSingle<PageResultsDomain<Dto>>();
            try
            {
                // Token errors are copied into the holder, so the ContainError check below stops
                // the service call and the request ends with BadRequest.
                var tokenJwt = TokenJwt.ValidateToken(configuration, request.Headers.Authorization!);

                if (tokenJwt.ContainError)
                    notifications.AddNotificationsMessages(tokenJwt.Notifications);

                if (!notifications.ContainError)
                {
                    // Page numbers below 1 are clamped, so pagina = 0 or -3 asks for page 1. The
                    // holder goes into the service and the one it returns replaces the local one,
                    // which keeps any messages added earlier.
                    notifications = await service.GetAll(notifications, pagina <= 0 ? 1 : pagina);

                    // A null Results gives NotFound (404). Otherwise the code is Found, which
                    // ReturnsRequest sends as 200 OK.
                    if (notifications.Results != null)
                        notifications.DefinitionStatusCode(StatusCodesRetorno.Found);
                    else
                        notifications.DefinitionStatusCode(StatusCodesRetorno.NotFound);
                }
                else
                    notifications.DefinitionStatusCode(StatusCodesRetorno.BadRequest);
            }
            catch (Exception ex)
            {
                // Exceptions thrown anywhere in the try, including by token validation, land here.
                // ReturnsRequest sends InternalServerError as a 400 BadRequest that carries this
                // message.
                notifications.AddNotificationMessage(new Notification("Erro", ex.Message));
                notifications.DefinitionStatusCode(StatusCodesRetorno.InternalServerError);
            }
            return ReturnsRequest(notifications);
        }

        [SwaggerResponse((int)StatusCodesRetorno.Found)]
        [SwaggerResponse((int)StatusCodesRetorno.BadRequest)]
        [SwaggerResponse((int)StatusCodesRetorno.NotFound)]
        [SwaggerResponse((int)StatusCodesRetorno.InternalServerError)]
        [SwaggerOperation(Summary = "Retorna um registro por ID", Description = "")]
        public virtual async Task<IResult> Get(HttpRequest request, IConfiguration configuration, Service service, int id)
        {
            var notifications = new NotificationHandleSingle<Dto>();
            try
            {
                var tokenJwt = TokenJwt.ValidateToken(configuration, request.Headers.Authorization!);

                if (tokenJwt.ContainError)
                    notifications.AddNotificationsMessages(tokenJwt.Notifications);

                if (string.IsNullOrEmpty(id.ToString()))
                    notifications.AddNotificationMessage(new Notification("Id", "Informe um código id válido."));

                // Same flow as GetAll, but Results is a single Dto fetched by the route id.
                if (!notifications.ContainError)
                {
                    notifications = await service.Get(notifications, id);

                    if (notifications.Results != null)
                        notifications.DefinitionStatusCode(StatusCodesRetorno.Found);
                    else
                        notifications.DefinitionStatusCode(StatusCodesRetorno.NotFound);
                }
                else
                    notifications.DefinitionStatusCode(StatusCodesRetorno.BadRequest);
            }
            catch (Exception ex)
            {
                notifications.AddNotificationMessage(new Notification("Erro", ex.Message));
                notifications.DefinitionStatusCode(StatusCodesRetorno.InternalServerError);
            }
            return ReturnsRequest(notifications);
        }

        [SwaggerResponse((int)StatusCodesRetorno.Accepted)]
        [SwaggerResponse((int)StatusCodesRetorno.NoContent)]
        [SwaggerResponse((int)StatusCodesRetorno.BadRequest)]
        [SwaggerResponse((int)StatusCodesRetorno.InternalServerError)]
        [SwaggerOperation(Summary = "Altera um registro informado no ID. Necessário informar todas propriedades", Description = "Caso não seja informados todas as propriedades, haverá uma substituição por valores padrões.")]
        public virtual async Task<IResult> Alter(HttpRequest request, IConfiguration configuration, Service service, int id, Dto objeto)
        {
            var notifications = new NotificationHandleSingle<Dto>();
            try
            {
                var tokenJwt = TokenJwt.ValidateToken(configuration, request.Headers.Authorization!);

                if (tokenJwt.ContainError)
                    notifications.AddNotificationsMessages(tokenJwt.Notifications);

                if (string.IsNullOrEmpty(id.ToString()))
                    notifications.AddNotificationMessage(new Notification("Id", "Informe um código id válido."));

                if (objeto == null)
                    notifications.AddNotificationMessage(new Notification("Objeto", "Objeto JSON obrigatório ou inválido"));

                // Because of && short-circuiting, ValidarLancamento runs only when the token and
                // input checks passed. It gets HttpMethod.Put and the route id, and any errors it
                // reports turn the request into BadRequest.
                if ((!notifications.ContainError) && (!(await service.ValidarLancamento(objeto, notifications, method: HttpMethod.Put, id: id)).ContainError))
                {
                    // The key is set from the route id before the before-rules run, so the id in
                    // the URL takes effect over the body. The write's result passes through the
                    // after-rules, and that output is stored back in the holder before the status
                    // is chosen.
                    objeto.SetKeyProperty(id);
                    objeto = await service.AplicarRegrasNegocioAntesInsercao(objeto);
                    notifications = await service.Alter(notifications, id, objeto);
                    objeto = await service.AplicarRegrasNegocioAposInsercao(notifications.Results!);
                    notifications.AddNotificationObjeto(objeto);
                    // Accepted is sent as 200. NoContent, which means Results ended null, is sent
                    // by ReturnsRequest as 400.
                    if (notifications.Results != null)
                        notifications.DefinitionStatusCode(StatusCodesRetorno.Accepted);
                    else
                        notifications.DefinitionStatusCode(StatusCodesRetorno.NoContent);
                }
                else
                    notifications.DefinitionStatusCode(StatusCodesRetorno.BadRequest);
            }
            catch (Exception ex)
            {
                notifications.AddNotificationMessage(new Notification("Erro", ex.Message));
                notifications.DefinitionStatusCode(StatusCodesRetorno.InternalServerError);
            }
            return ReturnsRequest(notifications);
        }

        [SwaggerResponse((int)StatusCodesRetorno.Accepted)]
        [SwaggerResponse((int)StatusCodesRetorno.NoContent)]
        [SwaggerResponse((int)StatusCodesRetorno.BadRequest)]
        [SwaggerResponse((int)StatusCodesRetorno.InternalServerError)]
        public virtual async Task<IResult> Patch(HttpRequest request, IConfiguration configuration, Service service, int id, PartialDto[] partialDto)
        {
            var notifications = new NotificationHandleSingle<Dto>();
            try
            {
                var tokenJwt = TokenJwt.ValidateToken(configuration, request.Headers.Authorization!);

                if (tokenJwt.ContainError)
                    notifications.AddNotificationsMessages(tokenJwt.Notifications);

                if (string.IsNullOrEmpty(id.ToString()))
                    notifications.AddNotificationMessage(new Notification("Id", "Informe um código id válido."));

                if (partialDto == null)
                    notifications.AddNotificationMessage(new Notification("Objeto", "Objeto JSON obrigatório ou inválido"));
                if (!notifications.ContainError)
                {
                    // The partial update goes straight to AlterPartial with the raw PartialDto
                    // array. Unlike Alter, it skips ValidarLancamento and the before- and
                    // after-rule hooks.
                    notifications = await service.AlterPartial(notifications, id, partialDto);

                    if (notifications.Results != null)
                        notifications.DefinitionStatusCode(StatusCodesRetorno.Accepted);
                    else
                        notifications.DefinitionStatusCode(StatusCodesRetorno.NoContent);
                }
                else
                    notifications.DefinitionStatusCode(StatusCodesRetorno.BadRequest);
            }
            catch (Exception ex)
            {
                notifications.AddNotificationMessage(new Notification("Erro", ex.Message));
                notifications.DefinitionStatusCode(StatusCodesRetorno.InternalServerError);
            }
            return ReturnsRequest(notifications);
        }

        [SwaggerResponse((int)StatusCodesRetorno.Created)]
        [SwaggerResponse((int)StatusCodesRetorno.BadRequest)]
        [SwaggerResponse((int)StatusCodesRetorno.NotAcceptable)]
        [SwaggerResponse((int)StatusCodesRetorno.Conflict)]
        [SwaggerResponse((int)StatusCodesRetorno.InternalServerError)]
        [SwaggerOperation(Summary = "Adiciona um novo registro", Description = "")]
        public virtual async Task<IResult> Add(HttpRequest request, IConfiguration configuration, Service service, Dto objeto)
        {
            var notifications = new NotificationHandleSingle<Dto>();
            try
            {
                var tokenJwt = TokenJwt.ValidateToken(configuration, request.Headers.Authorization!);

                if (tokenJwt.ContainError)
                    notifications.AddNotificationsMessages(tokenJwt.Notifications);

                // Validation for inserts gets HttpMethod.Post and no id. As in Alter, the service
                // steps below run only when both the local checks and the validation report no
                // error.
                if ((!notifications.ContainError) && (!(await service.ValidarLancamento(objeto, notifications, method: HttpMethod.Post)).ContainError))
                {
                    objeto = await service.AplicarRegrasNegocioAntesInsercao(objeto);
                    notifications = await service.Add(notifications, objeto);
                    objeto = await service.AplicarRegrasNegocioAposInsercao(notifications.Results!);
                    notifications.AddNotificationObjeto(objeto);
                    // Created leads to ReturnCreatedPath. NotAcceptable, meaning the insert
                    // produced no result, is sent as 400.
                    notifications.DefinitionStatusCode(notifications.Results != null ? StatusCodesRetorno.Created : StatusCodesRetorno.NotAcceptable);
                }
                else
                    notifications.DefinitionStatusCode(StatusCodesRetorno.BadRequest);
            }
            catch (Exception ex)
            {
                notifications.AddNotificationMessage(new Notification("Erro", ex.Message));
                notifications.DefinitionStatusCode(StatusCodesRetorno.InternalServerError);
            }
            // Add is the only handler that passes the request path, which ReturnCreatedPath needs
            // to build the Location of the new record.
            return ReturnsRequest(notifications, pathGet: request.Path.Value);
        }

        [SwaggerResponse((int)StatusCodesRetorno.Accepted)]
        [SwaggerResponse((int)StatusCodesRetorno.NoContent)]
        [SwaggerResponse((int)StatusCodesRetorno.BadRequest)]
        [SwaggerResponse((int)StatusCodesRetorno.InternalServerError)]
        [SwaggerOperation(Summary = "Deleta o registro informado no ID", Description = "")]
        public virtual async Task<IResult> Delete(HttpRequest request, IConfiguration configuration, Service service, int id)
        {
            var notifications = new NotificationHandleSingle<Dto>();
            try
            {
                var tokenJwt = TokenJwt.ValidateToken(configuration, request.Headers.Authorization!);

                if (tokenJwt.ContainError)
                    notifications.AddNotificationsMessages(tokenJwt.Notifications);

                if (string.IsNullOrEmpty(id.ToString()))
                    notifications.AddNotificationMessage(new Notification("Id", "Id é obrigatório."));

                if (!notifications.ContainError)
                {
                    // Delete reports Found (200) when the service returns a non-null Results and
                    // NotFound (404) when it does not.
                    notifications = await service.Delete(notifications, id);

                    if (notifications.Results != null)
                        notifications.DefinitionStatusCode(StatusCodesRetorno.Found);
                    else
                        notifications.DefinitionStatusCode(StatusCodesRetorno.NotFound);
                }
                else
                    notifications.DefinitionStatusCode(StatusCodesRetorno.BadRequest);
            }
            catch (Exception ex)
            {
                notifications.AddNotificationMessage(new Notification("Erro", ex.Message));
                notifications.DefinitionStatusCode(StatusCodesRetorno.InternalServerError);
            }
            return ReturnsRequest(notifications);
        }

        /// <summary>
        /// Maps the holder's numeric StatusCode to a result, always with the holder as body. OK,
        /// Accepted and Found give 200. Created gives 201 with a location. NotFound gives 404 and
        /// Conflict gives 409. NoContent, NotModified, BadRequest, NotAcceptable and
        /// InternalServerError give 400. NotImplemented gives 400 after a support message is added,
        /// and any other code also gives 400.
        /// </summary>
        internal static IResult ReturnsRequest<T>(T notification, string? pathGet = null) where T : INotificationHandleSingle
        {
            return notification.StatusCode switch
            {
                (int)StatusCodesRetorno.OK or (int)StatusCodesRetorno.Accepted or (int)StatusCodesRetorno.Found => Results.Ok(notification),
                (int)StatusCodesRetorno.Created => ReturnCreatedPath(notification, pathGet!),
                (int)StatusCodesRetorno.NotFound => Results.NotFound(notification),
                (int)StatusCodesRetorno.NoContent or (int)StatusCodesRetorno.NotModified or (int)StatusCodesRetorno.BadRequest or (int)StatusCodesRetorno.NotAcceptable or (int)StatusCodesRetorno.InternalServerError => Results.BadRequest(error: notification),
                (int)StatusCodesRetorno.Conflict => Results.Conflict(notification),
                (int)StatusCodesRetorno.NotImplemented => Results.BadRequest(DefinitionNotificationNotImplemented(notification)),
                _ => Results.BadRequest(notification),
            };
        }

        /// <summary>
        /// Finds the new record's key by reflection. It reads the holder's Results property, takes
        /// the first property of that value marked with [Key], and converts that property's value
        /// to int.
        /// </summary>
        internal static IResult ReturnCreatedPath<T>(T notification, string pathGet) where T : INotificationHandleSingle
        {
            int? id = null;
            try
            {
                var propertyResult = notification.GetType().GetProperty("Results")?.GetValue(notification, null);
                // Array.Find returns the first property with the attribute, or null when none has
                // it.
                var propertyResultsKey = propertyResult != null ? Array.Find(propertyResult.GetType().GetProperties(), x => x.GetCustomAttributes(typeof(System.ComponentModel.DataAnnotations.KeyAttribute), false).Any()) : null;
                // With no [Key] property, GetProperty receives null and throws
                // ArgumentNullException. The empty catch swallows it and id stays null. Example:
                // path "/Entidade" and a key value of 42 give a Location of "/Entidade/42".
                id = Convert.ToInt32(propertyResult?.GetType().GetProperty(propertyResultsKey != null ? propertyResultsKey.Name : null!)?.GetValue(propertyResult, null));
            }
            catch { }
            // Without a path or a key value, the response falls back to a plain 200 OK with the
            // same body.
            if (string.IsNullOrEmpty(pathGet) || !id.HasValue)
                return Results.Ok(notification);
            else
                return Results.Created($"{pathGet}/{id}", notification);
        }

        internal static T DefinitionNotificationNotImplemented<T>(T notification) where T : INotificationHandleSingle
        {
            // Adds a fixed "Erro" message and returns the same holder instance it was given.
            notification.AddNotificationMessage(new Notification("Erro", "Retorno do método não configurado. Entre em contato com o suporte para corrigir o problema."));
            return notification;
        }
    }
}
