using System.Net.Http;
using System.Threading.Tasks;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Repository;
using Api.Empresarial.Domain.Core.Interface.Service.Orcamento;
using Api.Empresarial.Domain.Services.Base;
using AutoMapper;
using Microsoft.Extensions.Configuration;
using Api.Empresarial.Domain.Orcamento;
using Api.Empresarial.Application.Dto.Orcamento;
using Api.Empresarial.Domain.Core.Interface.Service.Base;
using Api.Empresarial.Domain.Business.Enumeradores;

namespace Api.Empresarial.Domain.Services.Orcamento
{
    /// <summary>
    /// Service for a budget's payment methods. Rules are checked against the parent budget, not the
    /// payment row.
    /// </summary>
    public class ServiceOrcamentoFormaPagamento : ServiceBase<OrcamentoFormaPagamentoDomain, OrcamentoFormaPagamentoDto>, IServiceOrcamentoPagamento
    {
        private readonly IUnitOfWork<OrcamentoDomain> _repositoryOrcamento;

        public ServiceOrcamentoFormaPagamento(IConfiguration configuration, IMapper mapper, IUnitOfWork<OrcamentoFormaPagamentoDomain> unitOfWork, IUnitOfWork<OrcamentoDomain> unitOfWorkOrcamento) : base(configuration, mapper, unitOfWork)
        {
            _repositoryOrcamento = unitOfWorkOrcamento;
        }

        public override async Task<NotificationHandleSingle<OrcamentoFormaPagamentoDto>> ValidarLancamento(OrcamentoFormaPagamentoDto orcamentoFormaPagamentoDto, NotificationHandleSingle<OrcamentoFormaPagamentoDto> notifications, HttpMethod metodoHttp, int id)
        {
            // The parent code comes from the DTO, not the route id, so the DTO must not be null.
            // The route id is ignored.
            notifications = await ValidarStatusAsync(notifications, metodoHttp, orcamentoFormaPagamentoDto.CodigoLancamento);

            return await Task.Run(() =>
            {
                return notifications;
            });
        }

        private async Task<NotificationHandleSingle<OrcamentoFormaPagamentoDto>> ValidarStatusAsync(NotificationHandleSingle<OrcamentoFormaPagamentoDto> notifications, HttpMethod metodoHttp, int id)
        {
            // Unlike the header, POST is included here, so adding a payment method to a billed
            // budget is also refused. DELETE is not checked.
            if (metodoHttp == HttpMethod.Put || metodoHttp == HttpMethod.Post || metodoHttp == HttpMethod.Patch)
            {
                var orcamento = await _repositoryOrcamento.Registros.GetNoTracking(id);

                // A missing parent budget yields NoContent, and no status check follows.
                if (orcamento is null)
                {
                    notifications.DefinitionStatusCode(StatusCodesRetorno.NoContent);
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Orçamento não encontrado"));
                }
                else if (orcamento is not null && orcamento.CodigoStatus == StatusLancamento.Faturado)
                {
                    notifications.DefinitionStatusCode(StatusCodesRetorno.Conflict);
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Não é possível modificar orcamento. Orçamento encontra-se faturaoda"));
                }
            }
            return notifications;
        }        
    }
}
