using Api.Empresarial.Application.Dto.NotasFiscais.NotaVenda;
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Repository;
using Api.Empresarial.Domain.Core.Interface.Service.Impostos;
using Api.Empresarial.Domain.Impostos;
using Api.Empresarial.Domain.Core.Interface.Service.NotasFiscais.NotaVenda;
using Api.Empresarial.Domain.NotasFiscais.NotaVenda;
using Api.Empresarial.Domain.Services.Base;
using AutoMapper;
using Microsoft.Extensions.Configuration;
using System.Net.Http;

namespace Api.Empresarial.Domain.Services.NotasFiscais.NotaVenda
{
    /// <summary>
    /// Besides the billed-nota check, this service recalculates taxes once an item is stored.
    /// </summary>
    public class ServiceNotaVendaItem : ServiceBase<NotaVendaItemDomain, NotaVendaItemDto>, IServiceNotaVendaItem
    {
        private readonly IUnitOfWork<NotaVendaDomain> _repositoryNotaVenda;
        private readonly IUnitOfWork<NotaVendaItemDomain> _repositoryNotaVendaItem;
        private readonly IImpostosService _serviceImposto;
        public ServiceNotaVendaItem(IConfiguration configuration, IMapper mapper, IUnitOfWork<NotaVendaItemDomain> unitOfWork,
                                    IUnitOfWork<NotaVendaDomain> unitOfWorkNotaVenda, IImpostosService serviceImposto)
            : base(configuration, mapper, unitOfWork)
        {
            _repositoryNotaVenda = unitOfWorkNotaVenda;
            _repositoryNotaVendaItem = unitOfWork;
            _serviceImposto = serviceImposto;
        }

        /// <summary>
        /// Calcula os impostos do item inserido/alterado (origem Nota de Venda).
        /// </summary>
        public async override Task<NotaVendaItemDto> AplicarRegrasNegocioAposInsercao(NotaVendaItemDto dto)
        {
            // A null DTO, or a nota that cannot be found, skips the tax step and returns the DTO
            // as given.
            var notaVenda = dto is null ? null : await _repositoryNotaVenda.Registros.GetNoTracking(dto.CodigoLancamento);
            if (notaVenda is null)
                return dto;

            // Material and natureza (CodigoCme) come from the item; company, branch and client
            // come from the stored nota.
            await _serviceImposto.CalcularImpostos(new DadosCalculoImposto<NotaVendaItemDomain>
            {
                CodigoLancamento = dto.CodigoLancamento,
                CodigoItem = dto.CodigoItem,
                CodigoMaterial = dto.CodigoMaterial,
                CodigoNatureza = dto.CodigoCme,
                CodigoEmpresa = notaVenda.CodigoEmpresa,
                CodigoFilial = notaVenda.CodigoFilial,
                CodigoCliente = notaVenda.CodigoCliente
            });

            // Re-read after the calculation so the caller gets the item as stored afterwards
            // rather than the incoming values. Falls back to the DTO if no item matches the
            // lancamento and item code.
            var item = _repositoryNotaVendaItem.Registros.GetAllNoTracking(x => x.CodigoLancamento == dto.CodigoLancamento && x.CodigoItem == dto.CodigoItem).FirstOrDefault();
            return item is null ? dto : _mapper.Map<NotaVendaItemDto>(item);
        }

        public async override Task<NotificationHandleSingle<NotaVendaItemDto>> ValidarLancamento(NotaVendaItemDto notaVendaItemDto, NotificationHandleSingle<NotaVendaItemDto> notifications, HttpMethod metodoHttp, int id)
        {
            // The parent nota is identified by the DTO's CodigoLancamento, not by the id argument.
            notifications = await ValidarStatusAsync(notifications, metodoHttp, notaVendaItemDto.CodigoLancamento);

            return await Task.Run(() => notifications);
        }

        /// <summary>
        /// Post, Put and Patch need an existing, unbilled nota: a missing nota gives 204 and a
        /// Faturado one gives 409, each with a message. Other methods are not checked.
        /// </summary>
        private async Task<NotificationHandleSingle<NotaVendaItemDto>> ValidarStatusAsync(NotificationHandleSingle<NotaVendaItemDto> notifications, HttpMethod metodoHttp, int id)
        {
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
                    notifications.DefinitionStatusCode(StatusCodes.Status409Conflict);
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Não é possível modificar nota fiscal. Nota fiscal encontra-se faturada"));
                }
            }

            return notifications;
        }
    }
}
