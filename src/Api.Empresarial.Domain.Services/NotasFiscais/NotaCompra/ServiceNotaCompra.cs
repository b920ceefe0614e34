/*
 * Validates changes to purchase notas. For PUT and PATCH, ValidarLancamento reloads the saved nota
 * by id and adds a notification with status 204 when it is missing or 409 when its status is
 * Faturado. Problems are reported through the envelope passed in rather than by exceptions, so
 * callers learn of them from ContainError.
 */
using Api.Empresarial.Application.Dto.NotasFiscais.NotaCompra;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Repository;
using Api.Empresarial.Domain.Core.Interface.Service.NotasFiscais.NotaCompra;
using Api.Empresarial.Domain.NotasFiscais.NotaCompra;
using Api.Empresarial.Domain.Services.Base;
using AutoMapper;
using Microsoft.Extensions.Configuration;

namespace Api.Empresarial.Domain.Services.NotasFiscais.NotaCompra
{
    public class ServiceNotaCompra : ServiceBase<NotaCompraDomain, NotaCompraDto>, IServiceNotaCompra
    {
        /// <summary>
        /// The same unit of work given to the base class, kept here to read the saved nota during
        /// the status check.
        /// </summary>
        private readonly IUnitOfWork<NotaCompraDomain> _repositoryNotaCompra;
        public ServiceNotaCompra(IConfiguration configuration, IMapper mapper, IUnitOfWork<NotaCompraDomain> unitOfWork) : base(configuration, mapper, unitOfWork)
        {
            _repositoryNotaCompra = unitOfWork;
        }

        /// <summary>
        /// The dto itself is not inspected; only the method and the nota id matter. Returns the
        /// same envelope instance it received, possibly with one more message.
        /// </summary>
        public override async Task<NotificationHandleSingle<NotaCompraDto>> ValidarLancamento(NotaCompraDto notaCompraDto, NotificationHandleSingle<NotaCompraDto> notifications, HttpMethod metodoHttp, int id)
        {
            // The envelope may already hold messages from earlier checks; the status check only
            // appends to it.
            notifications = await ValidarStatusAsync(notifications, metodoHttp, id);

            // Hands back the envelope the status check updated; no further rule runs here.
            return await Task.Run(() =>
            {
                return notifications;
            });
        }

        private async Task<NotificationHandleSingle<NotaCompraDto>> ValidarStatusAsync(NotificationHandleSingle<NotaCompraDto> notifications, HttpMethod metodoHttp, int id)
        {
            // POST, DELETE and any other method pass through without a lookup or message.
            if (metodoHttp == HttpMethod.Put || metodoHttp == HttpMethod.Patch)
            {
                // The stored record's CodigoStatus, not the incoming dto, decides whether the
                // change is allowed.
                var recordSaved = await _repositoryNotaCompra.Registros.GetNoTracking(id);
                if (recordSaved == null)
                {
                    // Status is set before the message: if the envelope already holds an error
                    // with a nonzero status, that earlier code is kept. Example: prior error with
                    // 400 plus a missing nota leaves StatusCode 400 and two messages; an empty
                    // envelope ends with 204.
                    notifications.DefinitionStatusCode(StatusCodesRetorno.NoContent);
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Nota de entrada não encontrada"));
                }
                else if (recordSaved != null && recordSaved.CodigoStatus == Business.Enumeradores.StatusLancamento.Faturado)
                {
                    // A Faturado nota is locked against changes; 409 is reported unless an earlier
                    // error already fixed a status.
                    notifications.DefinitionStatusCode(StatusCodesRetorno.Conflict);
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Não é possível alterar nota de entrada. Nota de entrada encontra-se faturada"));
                }
            }

            return notifications;
        }
    }
}
