/*
 * Checks and post-processes purchase order items. For PUT, POST and PATCH, ValidarLancamento looks
 * up the parent order by the item's CodigoLancamento and adds a status code and message when the
 * order is missing or already Faturado. After an insert, the base post-insert rules run first.
 * CalcularImpostos then builds tax input from the item and its parent order and passes it to the
 * tax service. Next it runs a stored procedure for the order, and finally it reloads the item so
 * the caller receives its stored state.
 */
using Api.Empresarial.Domain.Impostos;
using Api.Empresarial.Application.Dto.OrdemCompra;
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Repository;
using Api.Empresarial.Domain.Core.Interface.Service.Impostos;
using Api.Empresarial.Domain.Core.Interface.Service.OrdemCompra;
using Api.Empresarial.Domain.OrdemCompra;
using Api.Empresarial.Domain.Services.Base;
using AutoMapper;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Configuration;
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace Api.Empresarial.Domain.Services.OrdemCompra
{
    public class ServiceOrdemCompraItem : ServiceBase<OrdemCompraItemDomain, OrdemCompraItemDto>, IServiceOrdemCompraItem
    {
        /// <summary>
        /// Parent orders are read through this unit of work only for lookups. The item unit of
        /// work, which is also handed to the base class, runs the stored procedure and the reload.
        /// </summary>
        private readonly IUnitOfWork<OrdemCompraDomain> _repositoryOrdemCompra;
        private readonly IUnitOfWork<OrdemCompraItemDomain> _repositoryOrdemCompraItem;
        private readonly IImpostosService _impostosService;

        public ServiceOrdemCompraItem(IConfiguration configuration, IMapper mapper, IUnitOfWork<OrdemCompraItemDomain> unitOfWork, IUnitOfWork<OrdemCompraDomain> unitOfWorkOrdemCompra, IImpostosService impostosService)
            : base(configuration, mapper, unitOfWork)
        {
            _repositoryOrdemCompra = unitOfWorkOrdemCompra;
            _repositoryOrdemCompraItem = unitOfWork;
            _impostosService = impostosService;
        }

        public override async Task<NotificationHandleSingle<OrdemCompraItemDto>> ValidarLancamento(OrdemCompraItemDto ordemCompraItemDto, NotificationHandleSingle<OrdemCompraItemDto> notifications, HttpMethod metodoHttp, int id)
        {
            // The order to check is located by the item's CodigoLancamento, not by the id
            // argument.
            notifications = await ValidarStatusAsync(notifications, metodoHttp, ordemCompraItemDto.CodigoLancamento);
            return await Task.Run(() => { return notifications; });
        }

        public async override Task<OrdemCompraItemDto> AplicarRegrasNegocioAposInsercao(OrdemCompraItemDto dto)
        {
            var retorno = await base.AplicarRegrasNegocioAposInsercao(dto);

            // CalcularImpostos returns null when the item has no CodigoLancamento or its order is
            // not found, so the base result is replaced by null in those cases.
            retorno = await CalcularImpostos(retorno);

            return retorno;
        }

        private async Task<NotificationHandleSingle<OrdemCompraItemDto>> ValidarStatusAsync(NotificationHandleSingle<OrdemCompraItemDto> notifications, HttpMethod metodoHttp, int id)
        {
            // Any other method, such as GET or DELETE, skips the lookup and gets the notifications
            // back unchanged.
            if (metodoHttp == HttpMethod.Put || metodoHttp == HttpMethod.Post || metodoHttp == HttpMethod.Patch)
            {
                var ordemCompra = await _repositoryOrdemCompra.Registros.GetNoTracking(id);
                if (ordemCompra == null)
                {
                    // A missing order is reported with 204 (NoContent) plus a message, not with
                    // 404.
                    notifications.DefinitionStatusCode((int)HttpStatusCode.NoContent);
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Ordem de Compra não encontrada!"));
                }
                else if (ordemCompra != null && ordemCompra.CodigoStatus == StatusLancamento.Faturado)
                {
                    // Only the Faturado status blocks the change, with 409 (Conflict). Orders in
                    // any other status pass without a notification.
                    notifications.DefinitionStatusCode((int)HttpStatusCode.Conflict);
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Não é possível incluir ou alterar itens. Ordem de Compra faturada!"));
                }
            }
            return notifications;
        }

        private async Task<OrdemCompraItemDto> CalcularImpostos(OrdemCompraItemDto retornoDto)
        {
            if (retornoDto?.CodigoLancamento != null)
            {
                // The null-conditional guards a null query result, and FirstOrDefault gives null
                // when no order has that Codigo.
                var ordemCompra = (await _repositoryOrdemCompra.Registros.GetNoTracking(x => x.Codigo == retornoDto.CodigoLancamento))?.FirstOrDefault();

                if (ordemCompra != null)
                {
                    var dados = ObterDadosImpostos(retornoDto, ordemCompra);
                    await _impostosService.CalcularImpostosOrdemCompraItem(dados);
                    // This runs after the tax call, so anything that call writes is in place
                    // before the order-level procedure runs with the order code as
                    // @CD_ORDEM_COMPRA.
                    await _repositoryOrdemCompraItem.Registros.ExecuteProcedureAsync("SP_TOTAL_COMPRAS_ORDEM_COMPRA", new SqlParameter("@CD_ORDEM_COMPRA", retornoDto.CodigoLancamento));

                    // The item is re-read by its Codigo instead of returning the input dto, so the
                    // result reflects what the tax call and the procedure stored.
                    return _mapper.Map<OrdemCompraItemDto>((await _repositoryOrdemCompraItem.Registros.GetNoTracking(x => x.Codigo == retornoDto.Codigo)).FirstOrDefault());
                }
            }

            return null;
        }

        /// <summary>
        /// Item-level amounts and rates come from the DTO, while company, branch and entity come
        /// from the parent order. A null CodigoCme becomes 0 through GetValueOrDefault. Cabecalho
        /// is set to false for this item-level input.
        /// </summary>
        private IDadosCalculoImposto ObterDadosImpostos(OrdemCompraItemDto retornoDto, OrdemCompraDomain ordemCompra)
        {
            return new DadosCalculoImposto<OrdemCompraItemDomain>
            {
                CodigoLancamento = retornoDto.CodigoLancamento,
                CodigoItem = retornoDto.CodigoItem,
                CodigoMaterial = retornoDto.CodigoMaterial,
                CodigoNatureza = retornoDto.CodigoCme.GetValueOrDefault(),
                CodigoEmpresa = ordemCompra.CodigoEmpresa,
                CodigoFilial = ordemCompra.CodigoFilial,
                CodigoCliente = ordemCompra.CodigoEntidade,
                ValorUnitario = retornoDto.ValorUnitario,
                Quantidade = retornoDto.NumeroQuantidade,
                ValorDesconto = retornoDto.ValorDesconto,
                ValorDescontoItem = retornoDto.ValorDescontoItem,
                ValorFrete = retornoDto.ValorFrete,
                ValorOutras = retornoDto.ValorOutras,
                AliquotaIpi = retornoDto.AliquotaIpi,
                AliquotaIcms = retornoDto.AliquotaIcms,
                PercentualReducaoBaseIcms = retornoDto.PorcentagemReducao,
                ValorBaseIcms = retornoDto.ValorBaseIcms,
                ValorIcms = retornoDto.ValorIcms,
                AliquotaIcmsSt = retornoDto.AliquotaIcmsSubst,
                ValorBaseIcmsSt = retornoDto.ValorBaseIcmsSubst,
                ValorIcmsSt = retornoDto.ValorIcmsSubst,
                AliquotaPis = retornoDto.PorcentagemPis,
                AliquotaCofins = retornoDto.PorcentagemCofins,
                AliquotaFunrural = retornoDto.AliquotaFunrural,
                Cabecalho = false
            };
        }
    }
}
