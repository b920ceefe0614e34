/*
 * Validates NotaCompraRetido records in two ordered steps. ValidarLancamento first checks the
 * parent NotaCompraDomain named by the DTO's CodigoLancamento, rejecting a missing parent with
 * NoContent or an invoiced one with Conflict. Only if that leaves no error does it check, for Put
 * and Patch, that the retido record with the given id exists, reporting NotFound otherwise. Both
 * steps mutate and return the same notifications object.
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
    public class ServiceNotaCompraRetido : ServiceBase<NotaCompraRetidoDomain, NotaCompraRetidoDto>, IServiceNotaCompraRetido
    {
        /// <summary>
        /// Two units of work: this one reads parent notes, and the next reads stored retido rows
        /// and is the same instance handed to the base constructor.
        /// </summary>
        private readonly IUnitOfWork<NotaCompraDomain> _repositoryNotaCompra;
        private readonly IUnitOfWork<NotaCompraRetidoDomain> _repositoryNotaCompraRetido;
        public ServiceNotaCompraRetido(IConfiguration configuration, IMapper mapper, IUnitOfWork<NotaCompraRetidoDomain> repositoryNotaCompraRetido, IUnitOfWork<NotaCompraDomain> repositoryNotaCompra) : base(configuration, mapper, repositoryNotaCompraRetido)
        {
            _repositoryNotaCompra = repositoryNotaCompra;
            _repositoryNotaCompraRetido = repositoryNotaCompraRetido;
        }

        public override async Task<NotificationHandleSingle<NotaCompraRetidoDto>> ValidarLancamento(NotaCompraRetidoDto notaCompraRetidoDto, NotificationHandleSingle<NotaCompraRetidoDto> notifications, HttpMethod metodoHttp, int id)
        {
            notifications = await ValidarNotaCompraFaturadaAsync(notifications, metodoHttp, notaCompraRetidoDto.CodigoLancamento);

            // Stopping here keeps the first status code and message from being joined by a
            // NotFound; e.g. a Put whose CodigoLancamento 7 points at a Faturado note returns
            // Conflict without looking up id.
            if (notifications.ContainError)
            {
                return notifications;
            }

            // Here id, not the DTO's CodigoLancamento, is the key, since it names the retido row
            // itself.
            notifications = await ValidarNotaCompraRetidoAsync(notifications, metodoHttp, id);

            return notifications;
        }
        private async Task<NotificationHandleSingle<NotaCompraRetidoDto>> ValidarNotaCompraFaturadaAsync(NotificationHandleSingle<NotaCompraRetidoDto> notifications, HttpMethod metodoHttp, int codigoEntrada)
        {
            // Only write methods check the parent; other methods leave notifications unchanged.
            if (metodoHttp == HttpMethod.Put || metodoHttp == HttpMethod.Post || metodoHttp == HttpMethod.Patch)
            {
                var recordSaved = await _repositoryNotaCompra.Registros.GetNoTracking(codigoEntrada);
                if (recordSaved == null)
                {
                    notifications.DefinitionStatusCode(StatusCodesRetorno.NoContent);
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Nota de entrada não encontrada"));
                }
                else if (recordSaved != null && recordSaved.CodigoStatus == Business.Enumeradores.StatusLancamento.Faturado)
                {
                    notifications.DefinitionStatusCode(StatusCodesRetorno.Conflict);
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Não é possível modificar nota de entrada. Nota de entrada encontra-se faturada"));
                }
            }

            return notifications;
        }

        private async Task<NotificationHandleSingle<NotaCompraRetidoDto>> ValidarNotaCompraRetidoAsync(NotificationHandleSingle<NotaCompraRetidoDto> notifications, HttpMethod metodoHttp, int id)
        {

            // Post is left out, so creating a retido row never looks up id; only updates require
            // the row to exist already.
            if (metodoHttp == HttpMethod.Put || metodoHttp == HttpMethod.Patch)
            {
                var recordSaved = await _repositoryNotaCompraRetido.Registros.GetNoTracking(id);
                if (recordSaved == null)
                {
                    // Unlike the parent check, a missing retido row is reported as NotFound.
                    notifications.DefinitionStatusCode(StatusCodesRetorno.NotFound);
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Retido da nota de entrada não encontrado"));
                }

            }

            return notifications;
        }



    }
}
