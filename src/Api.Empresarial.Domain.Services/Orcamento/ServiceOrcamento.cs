/*
 * Rejects changes to a budget that is missing or already invoiced. ValidarLancamento is the
 * override hook, and it hands off to ValidarStatusAsync. ValidarStatusAsync reads the stored
 * budget by the id argument without change tracking. If a rule fails, it adds a notification and a
 * status code to the notifications object it was given and returns that same object. Only PUT and
 * PATCH trigger the lookup, so POST and every other verb pass through with the notifications left
 * as they came in.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Repository;
using Api.Empresarial.Domain.Core.Interface.Service.Empresa;
using Api.Empresarial.Domain.Core.Interface.Service.Orcamento;
using Api.Empresarial.Domain.Core.Interface.Service.Pedido;
using Api.Empresarial.Domain.Services.Base;
using AutoMapper;
using Microsoft.Extensions.Configuration;
using Api.Empresarial.Domain.Orcamento;
using Api.Empresarial.Application.Dto.Orcamento;
using Api.Empresarial.Domain.Core.Interface.Service.Base;
using Api.Empresarial.Domain.Business.Enumeradores;

namespace Api.Empresarial.Domain.Services.Orcamento
{
    public class ServiceOrcamento : ServiceBase<OrcamentoDomain, OrcamentoDto>, IServiceOrcamento
    {
        /// <summary>
        /// This is the same unit of work passed to the base class, kept here so the budget records
        /// can be read directly for the status check.
        /// </summary>
        private readonly IUnitOfWork<OrcamentoDomain> _repositorioOrcamento;
        
        public ServiceOrcamento(IConfiguration configuration, IMapper mapper, IUnitOfWork<OrcamentoDomain> unitOfWork) : base(configuration, mapper, unitOfWork)
        {
            _repositorioOrcamento = unitOfWork;
        }

        public override async Task<NotificationHandleSingle<OrcamentoDto>> ValidarLancamento(OrcamentoDto orcamentoDto, NotificationHandleSingle<OrcamentoDto> notifications, HttpMethod metodoHttp, int id)
        {
            // The id argument is the budget's own key, and the DTO content plays no part in this
            // check.
            notifications = await ValidarStatusAsync(notifications, metodoHttp, id);

            return await Task.Run(() =>
            {
                return notifications;
            });
        }

        private async Task<NotificationHandleSingle<OrcamentoDto>> ValidarStatusAsync(NotificationHandleSingle<OrcamentoDto> notifications, HttpMethod metodoHttp, int id)
        {
            // Alteração não pode ser validada no faturado.
            if (metodoHttp == HttpMethod.Put || metodoHttp == HttpMethod.Patch)
            {
                // This is an untracked read, since the row is only inspected here and never
                // modified.
                var orcamento = await _repositorioOrcamento.Registros.GetNoTracking(id);

                if (orcamento is null)
                {
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Orçamento não encontrado."));
                    notifications.DefinitionStatusCode(StatusCodesRetorno.NoContent);
                    // Returning at the first failed rule means a missing budget gets only the
                    // NoContent code and its message, never the Conflict one as well.
                    return notifications;
                }
                else if(orcamento.CodigoStatus == StatusLancamento.Faturado)
                {
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Não é possível alterar orçamento. Orçamento encontra-se faturada."));
                    notifications.DefinitionStatusCode(StatusCodesRetorno.Conflict);
                    return notifications;
                }
            }

            return notifications;
        }
    }
}
