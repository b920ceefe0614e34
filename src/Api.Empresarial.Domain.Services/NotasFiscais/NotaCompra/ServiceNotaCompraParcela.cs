/*
 * Validates NotaCompraParcela records before they are written. ValidarLancamento hands off to
 * ValidarStatusAsync. For write methods, that method loads the parent NotaCompraDomain through a
 * second unit of work and records NoContent if the parent is missing or Conflict if it is already
 * invoiced. The same notifications object is mutated and passed back along the chain.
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
    public class ServiceNotaCompraParcela : ServiceBase<NotaCompraParcelaDomain, NotaCompraParcelaDto>, IServiceNotaCompraParcela
    {
        /// <summary>
        /// Reads parent NotaCompraDomain records; the base class receives only the parcela unit of
        /// work.
        /// </summary>
        private readonly IUnitOfWork<NotaCompraDomain> _repositoryNotaCompra;
        public ServiceNotaCompraParcela(IConfiguration configuration, IMapper mapper, IUnitOfWork<NotaCompraParcelaDomain> unitOfWork, IUnitOfWork<NotaCompraDomain> unitOfWorkNotaCompra) : base(configuration, mapper, unitOfWork)
        {
            _repositoryNotaCompra = unitOfWorkNotaCompra;
        }

        public override async Task<NotificationHandleSingle<NotaCompraParcelaDto>> ValidarLancamento(NotaCompraParcelaDto notaCompraParcela, NotificationHandleSingle<NotaCompraParcelaDto> notifications, HttpMethod metodoHttp, int id)
        {

            // The parent key comes from the DTO's CodigoLancamento, not from the id argument,
            // which this method ignores.
            notifications = await ValidarStatusAsync(notifications, metodoHttp, notaCompraParcela.CodigoLancamento);

            return await Task.Run(() =>
            {
                return notifications;
            });
        }

        private async Task<NotificationHandleSingle<NotaCompraParcelaDto>> ValidarStatusAsync(NotificationHandleSingle<NotaCompraParcelaDto> notifications, HttpMethod metodoHttp, int id)
        {
            // GET, DELETE and any other method skip the lookup and return the notifications
            // untouched.
            if (metodoHttp == HttpMethod.Put || metodoHttp == HttpMethod.Post || metodoHttp == HttpMethod.Patch)
            {
                var recordSaved = await _repositoryNotaCompra.Registros.GetNoTracking(id);
                if (recordSaved == null)
                {
                    // A missing parent yields NoContent plus a message; e.g. a Post whose
                    // CodigoLancamento matches no stored note ends here.
                    notifications.DefinitionStatusCode(StatusCodesRetorno.NoContent);
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Ordem de compra não encontrada"));
                }
                else if (recordSaved != null && recordSaved.CodigoStatus == Business.Enumeradores.StatusLancamento.Faturado)
                {
                    // A parent whose CodigoStatus is Faturado blocks the change with Conflict.
                    notifications.DefinitionStatusCode(StatusCodesRetorno.Conflict);
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Não é possível modificar ordem de compra. Ordem de compra encontra-se faturada"));
                }
            }

            return notifications;
        }


    }
}
