/*
 * Guards changes to items of a purchase nota. Before an item is created or changed, the parent
 * nota named by the item's CodigoLancamento is loaded; a missing parent yields a 204 notification
 * and a Faturado one a 409 notification, both added to the envelope passed in. The item's own
 * saved record is not looked up by this check.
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
    public class ServiceNotaCompraItem : ServiceBase<NotaCompraItemDomain, NotaCompraItemDto>, IServiceNotaCompraItem
    {
        /// <summary>
        /// Parent notas repository, read to check the status of the nota that owns the item.
        /// </summary>
        private readonly IUnitOfWork<NotaCompraDomain> _repositoryNotaCompra;
        private readonly IUnitOfWork<NotaCompraItemDomain> _repositoryNotaCompraItem;
        /// <summary>
        /// unitOfWork serves items and goes to the base class; unitOfWorkNotaCompra gives access to
        /// the parent notas.
        /// </summary>
        public ServiceNotaCompraItem(IConfiguration configuration, IMapper mapper, IUnitOfWork<NotaCompraItemDomain> unitOfWork, IUnitOfWork<NotaCompraDomain> unitOfWorkNotaCompra) : base(configuration, mapper, unitOfWork)
        {
            _repositoryNotaCompra = unitOfWorkNotaCompra;
            _repositoryNotaCompraItem = unitOfWork;
        }

        public override async Task<NotificationHandleSingle<NotaCompraItemDto>> ValidarLancamento(NotaCompraItemDto notaCompraItemDto, NotificationHandleSingle<NotaCompraItemDto> notifications, HttpMethod metodoHttp, int id)
        {
            // Passes the dto's CodigoLancamento instead of the route id, so the lookup targets the
            // parent nota rather than the item. Example: an item with CodigoLancamento 15 sent as
            // PUT for item 3 checks nota 15.
            notifications = await ValidarStatusAsync(notifications, metodoHttp, notaCompraItemDto.CodigoLancamento);

            // Returns the envelope already updated by the status check.
            return await Task.Run(() =>
            {
                return notifications;
            });
        }

        private async Task<NotificationHandleSingle<NotaCompraItemDto>> ValidarStatusAsync(NotificationHandleSingle<NotaCompraItemDto> notifications, HttpMethod metodoHttp, int id)
        {
            // Unlike the nota header check, POST is included, so adding an item to a missing or
            // invoiced nota is refused too; DELETE skips the check.
            if (metodoHttp == HttpMethod.Put || metodoHttp == HttpMethod.Post || metodoHttp == HttpMethod.Patch)
            {
                var recordSaved = await _repositoryNotaCompra.Registros.GetNoTracking(id);
                // A missing parent gives 204 with a message; the status is set before the message,
                // so an earlier nonzero error status survives.
                if (recordSaved == null)
                {
                    notifications.DefinitionStatusCode(StatusCodesRetorno.NoContent);
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Nota de entrada não encontrada"));
                }
                else if (recordSaved != null && recordSaved.CodigoStatus == Business.Enumeradores.StatusLancamento.Faturado)
                {
                    // A parent with status Faturado blocks any item creation or change with 409.
                    notifications.DefinitionStatusCode(StatusCodesRetorno.Conflict);
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Não é possível modificar nota de entrada. Nota de entrada encontra-se faturada"));
                }
            }

            return notifications;
        }
    }
}
