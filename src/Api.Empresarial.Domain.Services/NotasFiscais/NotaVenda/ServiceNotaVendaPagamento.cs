/*
 * Validates writes to an invoice payment (NotaVendaPagamentoDomain) against the state of its
 * parent sales invoice. The base class is built on the payment unit of work, and a second unit of
 * work for NotaVendaDomain is kept so that ValidarStatusAsync can load the parent. For PUT, POST
 * and PATCH, a missing parent adds status 204 and a message, and a billed parent adds 409
 * Conflict. Every other method leaves the notifications unchanged.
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
using System.Net.Http;

namespace Api.Empresarial.Domain.Services.NotasFiscais.NotaVenda
{
    public class ServiceNotaVendaPagamento : ServiceBase<NotaVendaPagamentoDomain, NotaVendaPagamentoDto>, IServiceNotaVendaPagamento
    {
        /// <summary>
        /// Unit of work for the parent invoice, not for payments; the payment unit of work goes
        /// only to the base constructor.
        /// </summary>
        private readonly IUnitOfWork<NotaVendaDomain> _repositoryNotaVenda;

        public ServiceNotaVendaPagamento(IConfiguration configuration, IMapper mapper, IUnitOfWork<NotaVendaPagamentoDomain> unitOfWork,
                                         IUnitOfWork<NotaVendaDomain> unitOfWorkNotaVenda)
            : base(configuration, mapper, unitOfWork)
        {
            _repositoryNotaVenda = unitOfWorkNotaVenda;
        }

        public async override Task<NotificationHandleSingle<NotaVendaPagamentoDto>> ValidarLancamento(NotaVendaPagamentoDto notaVendaPagamentoDto, NotificationHandleSingle<NotaVendaPagamentoDto> notifications, HttpMethod metodoHttp, int id)
        {
            // The parent invoice is located by the DTO's CodigoLancamento rather than by the id
            // argument; for example, a payment with CodigoLancamento 15 is checked against invoice
            // 15.
            notifications = await ValidarStatusAsync(notifications, metodoHttp, notaVendaPagamentoDto.CodigoLancamento);

            return await Task.Run(() => notifications);
        }

        private async Task<NotificationHandleSingle<NotaVendaPagamentoDto>> ValidarStatusAsync(NotificationHandleSingle<NotaVendaPagamentoDto> notifications, HttpMethod metodoHttp, int id)
        {
            // Unlike the invoice's own check, POST is included here, so a new payment is also
            // rejected when its invoice is missing or billed.
            if (metodoHttp == HttpMethod.Put || metodoHttp == HttpMethod.Post || metodoHttp == HttpMethod.Patch)
            {
                var result = await _repositoryNotaVenda.Registros.GetNoTracking(id);
                if (result == null)
                {
                    notifications.DefinitionStatusCode(StatusCodes.Status204NoContent);
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Nota fiscal não encontrada"));
                }
                else if (result != null && result.CodigoStatus == StatusLancamento.Faturado)
                {
                    // Any status other than Faturado skips both branches, and the notifications
                    // are returned exactly as passed in.
                    notifications.DefinitionStatusCode(StatusCodes.Status409Conflict);
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Não é possível modificar nota fiscal. Nota fiscal encontra-se faturada"));
                }
            }

            return notifications;
        }
    }
}
