/*
 * Calculates taxes for budget items after they are inserted and blocks item changes when the
 * parent budget is missing or invoiced. After an insert, AplicarRegrasNegocioAposInsercao reads
 * the parent budget and sends item and budget identifiers to the tax service. It then reloads the
 * stored item and maps it back to a DTO. Validation checks the parent budget's status, keyed on
 * the item's CodigoLancamento, for POST as well as PUT and PATCH.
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
using Api.Empresarial.Domain.Core.Interface.Service.Impostos;
using Api.Empresarial.Domain.Impostos;


namespace Api.Empresarial.Domain.Services.Orcamento
{
    public class ServiceOrcamentoItem : ServiceBase<OrcamentoItemDomain, OrcamentoItemDto>, IServiceOrcamentoItem
    {
        /// <summary>
        /// These are the parent budget records, read to obtain the company, branch, customer and
        /// status the item rules depend on.
        /// </summary>
        private readonly IUnitOfWork<OrcamentoDomain> _repositoryOrcamento;
        private readonly IUnitOfWork<OrcamentoItemDomain> _repositoryOrcamentoItem;
        private readonly IImpostosService _serviceImposto;

        public ServiceOrcamentoItem(IConfiguration configuration, IMapper mapper, IUnitOfWork<OrcamentoItemDomain> unitOfWork, IUnitOfWork<OrcamentoDomain> unitOfWorkOrcamento, IImpostosService serviceImposto) : base(configuration, mapper, unitOfWork)
        {
            _repositoryOrcamento = unitOfWorkOrcamento;
            _repositoryOrcamentoItem = unitOfWork;
            _serviceImposto = serviceImposto;
        }

        /// <summary>
        /// Calcula os impostos do item inserido/alterado (origem Orçamento).
        /// </summary>
        public async override Task<OrcamentoItemDto> AplicarRegrasNegocioAposInsercao(OrcamentoItemDto dto)
        {
            // A null dto short-circuits to a null budget and is returned as null. A dto whose
            // CodigoLancamento matches no budget is returned unchanged, and no tax calculation is
            // run.
            var orcamento = dto is null ? null : await _repositoryOrcamento.Registros.GetNoTracking(dto.CodigoLancamento);
            if (orcamento is null)
                return dto;

            // Company and branch come from the budget, not the item. The natureza code comes from
            // the item's CodigoCme and the customer from the budget's CodigoEntidade, and either
            // one is sent as 0 when null.
            await _serviceImposto.CalcularImpostos(new DadosCalculoImposto<OrcamentoItemDomain>
            {
                CodigoLancamento = dto.CodigoLancamento,
                CodigoItem = dto.CodigoItem,
                CodigoMaterial = dto.CodigoMaterial,
                CodigoNatureza = dto.CodigoCme ?? 0,
                CodigoEmpresa = orcamento.CodigoEmpresa,
                CodigoFilial = orcamento.CodigoFilial,
                CodigoCliente = orcamento.CodigoEntidade ?? 0
            });

            // Reloads the item by the CodigoLancamento and CodigoItem pair after the tax call, so
            // the caller receives the stored row rather than the incoming dto. If no row matches,
            // the input dto is returned as is.
            var item = _repositoryOrcamentoItem.Registros.GetAllNoTracking(x => x.CodigoLancamento == dto.CodigoLancamento && x.CodigoItem == dto.CodigoItem).FirstOrDefault();
            return item is null ? dto : _mapper.Map<OrcamentoItemDto>(item);
        }

        public override async Task<NotificationHandleSingle<OrcamentoItemDto>> ValidarLancamento(OrcamentoItemDto  orcamentoItemDto, NotificationHandleSingle<OrcamentoItemDto> notifications, HttpMethod metodoHttp, int id)
        {
            // The parent budget's key is taken from the dto's CodigoLancamento and the id argument
            // is ignored, so orcamentoItemDto must not be null.
            notifications = await ValidarStatusAsync(notifications, metodoHttp, orcamentoItemDto.CodigoLancamento);

            return await Task.Run(() =>
            {
                return notifications;
            });
        }

        private async Task<NotificationHandleSingle<OrcamentoItemDto>> ValidarStatusAsync(NotificationHandleSingle<OrcamentoItemDto> notifications, HttpMethod metodoHttp, int id)
        {
            // For example, a PATCH on an item whose budget has CodigoStatus Faturado gets Conflict
            // plus one message, while a DELETE skips the lookup entirely.
            if (metodoHttp == HttpMethod.Put || metodoHttp == HttpMethod.Post || metodoHttp == HttpMethod.Patch)
            {
                var orcamento = await _repositoryOrcamento.Registros.GetNoTracking(id);

                if (orcamento is null)
                {
                    notifications.DefinitionStatusCode(StatusCodesRetorno.NoContent);
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Orçamento não encontrado"));
                }
                else if (orcamento is not null && orcamento.CodigoStatus == StatusLancamento.Faturado)
                {
                    notifications.DefinitionStatusCode(StatusCodesRetorno.Conflict);
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Não é possível modificar orcamento. Orçamento encontra-se faturado"));
                }
            }
            return notifications;
        }
    }
}
