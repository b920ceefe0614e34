/*
 * Validates writes to a service line of a budget (OrcamentoServicoDomain) against the status of
 * its parent budget, following the same pattern as the payment check on invoices. The constructor
 * receives the line's unit of work, which goes both to the base class and to a field, plus a unit
 * of work for OrcamentoDomain that ValidarStatusAsync reads. For PUT, POST and PATCH, the parent
 * is loaded by the line's CodigoLancamento. A missing parent adds 204 with a message, and a
 * Faturado parent adds 409 Conflict. Other HTTP methods return the notifications unchanged.
 */
using Api.Empresarial.Application.Dto.Orcamento;
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Repository;
using Api.Empresarial.Domain.Core.Interface.Service.Orcamento;
using Api.Empresarial.Domain.Orcamento;
using Api.Empresarial.Domain.Services.Base;
using AutoMapper;
using Microsoft.Extensions.Configuration;
using System.Net.Http;

namespace Api.Empresarial.Domain.Services.Orcamento
{
    public class ServiceOrcamentoServico : ServiceBase<OrcamentoServicoDomain, OrcamentoServicoDto>, IServiceOrcamentoServico
    {
        /// <summary>
        /// Parent budget repository, read only by the status check.
        /// </summary>
        private readonly IUnitOfWork<OrcamentoDomain> _repositoryOrcamento;
        /// <summary>
        /// Holds the same unit of work that is given to the base constructor.
        /// </summary>
        private readonly IUnitOfWork<OrcamentoServicoDomain> _repositoryOrcamentoServico;

        public ServiceOrcamentoServico(IConfiguration configuration, IMapper mapper, IUnitOfWork<OrcamentoServicoDomain> unitOfWork, IUnitOfWork<OrcamentoDomain> unitOfWorkOrcamento)
            : base(configuration, mapper, unitOfWork)
        {
            _repositoryOrcamento = unitOfWorkOrcamento;
            _repositoryOrcamentoServico = unitOfWork;
        }

        public async override Task<NotificationHandleSingle<OrcamentoServicoDto>> ValidarLancamento(OrcamentoServicoDto orcamentoServicoDto, NotificationHandleSingle<OrcamentoServicoDto> notifications, HttpMethod metodoHttp, int id)
        {
            // CodigoLancamento links the service line to its budget; for example, a line with
            // CodigoLancamento 8 is blocked when budget 8 is Faturado.
            notifications = await ValidarStatusAsync(notifications, metodoHttp, orcamentoServicoDto.CodigoLancamento);

            return await Task.Run(() => notifications);
        }

        private async Task<NotificationHandleSingle<OrcamentoServicoDto>> ValidarStatusAsync(NotificationHandleSingle<OrcamentoServicoDto> notifications, HttpMethod metodoHttp, int id)
        {
            // Creating, replacing or patching a line all depend on the parent's state; DELETE, GET
            // and any other method skip the lookup entirely.
            if (metodoHttp == HttpMethod.Put || metodoHttp == HttpMethod.Post ||metodoHttp == HttpMethod.Patch)
            {
                var result = await _repositoryOrcamento.Registros.GetNoTracking(id);
                if (result == null)
                {
                    notifications.DefinitionStatusCode(StatusCodes.Status204NoContent);
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Orçamento não encontrado"));
                }
                else if (result != null && result.CodigoStatus == StatusLancamento.Faturado)
                {
                    // Only the Faturado status blocks the write; any other budget status leaves
                    // the notifications as they were passed in.
                    notifications.DefinitionStatusCode(StatusCodes.Status409Conflict);
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Não é possível modificar orcamento. Orçamento encontra-se faturada"));
                }
            }

            return notifications;
        }
    }
}
