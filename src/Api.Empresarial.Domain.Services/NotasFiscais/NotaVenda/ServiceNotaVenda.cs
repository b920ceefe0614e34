/*
 * Blocks edits to a sales invoice (NotaVendaDomain) once it has been billed. The overridden
 * ValidarLancamento passes the HTTP method and record id to ValidarStatusAsync. For PUT and PATCH,
 * ValidarStatusAsync reads the stored record and writes a message and status code onto the
 * notifications object it was given. Any other method passes through, and the same notifications
 * instance that came in is returned.
 */
using Api.Empresarial.Application.Dto.NotasFiscais.NotaVenda;
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Repository;
using Api.Empresarial.Domain.Core.Interface.Service.NotasFiscais.NotaVenda;
using Api.Empresarial.Domain.NotasFiscais.NotaVenda;
using Api.Empresarial.Domain.Services.Base;
using AutoMapper;
using Microsoft.Extensions.Configuration;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Api.Empresarial.Domain.Services.NotasFiscais.NotaVenda
{
    public class ServiceNotaVenda : ServiceBase<NotaVendaDomain, NotaVendaDto>, IServiceNotaVenda
    {
        /// <summary>
        /// Holds the same unit of work that goes to the base constructor, kept here so the status
        /// check can read stored invoices.
        /// </summary>
        private readonly IUnitOfWork<NotaVendaDomain> _repositorioNotaVenda;

        public ServiceNotaVenda(IConfiguration configuration, IMapper mapper, IUnitOfWork<NotaVendaDomain> unitOfWork) : base(configuration, mapper, unitOfWork)
        {
            _repositorioNotaVenda = unitOfWork;
        }

        public async override Task<NotificationHandleSingle<NotaVendaDto>> ValidarLancamento(NotaVendaDto notaVendaDto, NotificationHandleSingle<NotaVendaDto> notifications, HttpMethod metodoHttp, int id)
        {
            notifications = await ValidarStatusAsync(notifications, metodoHttp, id);

            // Task.Run only wraps the notifications that are already computed; no further
            // validation happens inside it.
            return await Task.Run(() => notifications);
        }

        private async Task<NotificationHandleSingle<NotaVendaDto>> ValidarStatusAsync(NotificationHandleSingle<NotaVendaDto> notifications, HttpMethod metodoHttp, int id)
        {
            if (metodoHttp == HttpMethod.Put || metodoHttp == HttpMethod.Patch)
            {
                // The lookup is keyed by the id argument, not by a field of the DTO, so the check
                // applies to the invoice that the request targets.
                var result = await _repositorioNotaVenda.Registros.GetNoTracking(id);
                if (result == null)
                {
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Nota Fiscal não encontrada."));
                    // A missing invoice produces status 204 No Content along with the message.
                    notifications.DefinitionStatusCode(StatusCodes.Status204NoContent);
                }
                else if(result.CodigoStatus == StatusLancamento.Faturado)
                {
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Não é possível alterar nota fiscal. Nota fiscal encontra-se faturada."));
                    // A billed invoice (StatusLancamento.Faturado) produces 409 Conflict; any
                    // other status adds nothing, so the notifications stay as they were received.
                    notifications.DefinitionStatusCode(StatusCodes.Status409Conflict);
                }
            }

            return notifications;
        }
    }
}
