/*
 * Prepares and checks order items. Validation loads the parent order from the item's
 * CodigoLancamento and blocks writes when that order is missing or invoiced. Before insertion, the
 * item goes through a fixed chain: weights copied from the material, then a nature of operation
 * (CME) taken from the tax grid or the nature service, which may also flag the parent order for
 * tax calculation, then tax rates from the grid or, failing that, just the ICMS rate from the tax
 * service. After insertion, the tax service runs and the item is reread from storage. Either hook
 * returns the DTO it was given if any step throws.
 */
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Domain.Business.Interfaces;
using Api.Empresarial.Domain.Business.Materiais;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Repository;
using Api.Empresarial.Domain.Core.Interface.Service.Material;
using Api.Empresarial.Domain.Core.Interface.Service.Pedido;
using Api.Empresarial.Domain.Impostos;
using Api.Empresarial.Domain.Material;
using Api.Empresarial.Domain.Pedido;
using Api.Empresarial.Application.Dto.Pedido;
using Api.Empresarial.Domain.Services.Base;
using AutoMapper;
using Microsoft.Extensions.Configuration;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Threading.Tasks;
using Api.Empresarial.Domain.Core.Interface.Service.Impostos;

namespace Api.Empresarial.Domain.Services.Pedido
{
    public class ServicePedidoItem : ServiceBase<PedidoItemDomain, PedidoItemDto>, IServicePedidoItem
    {
        private readonly IUnitOfWork<PedidoDomain> _repositorioPedido;
        /// <summary>
        /// Serves as the base unit of work and is also used to reread items after tax calculation.
        /// </summary>
        private readonly IUnitOfWork<PedidoItemDomain> _repositorioPedidoItem;
        private readonly IUnitOfWork<NaturezaDomain> _repositorioNatureza;
        private readonly IUnitOfWork<MaterialDomain> _repositorioMaterial;
        /// <summary>
        /// Company and branch settings. They decide whether the parent order gets flagged for item
        /// tax calculation.
        /// </summary>
        private readonly IUnitOfWork<ConfiguracaoPedidoDomain> _repositorioConfiguracaoPedido;
        private readonly IServiceNatureza _serviceNatureza;
        private readonly IServiceGradeTributariaItem _serviceGradeTributaria;
        private readonly IImpostosService _serviceImposto;

        public ServicePedidoItem(IConfiguration configuration,
                                 IMapper mapper,
                                 IUnitOfWork<PedidoItemDomain> repositorioPedidoItem,
                                 IUnitOfWork<PedidoDomain> repositorioPedido,
                                 IUnitOfWork<NaturezaDomain> repositorioNatureza,
                                 IUnitOfWork<MaterialDomain> repositorioMaterial,
                                 IUnitOfWork<ConfiguracaoPedidoDomain> repositorioConfiguracaoPedido,
                                 IServiceNatureza serviceNatureza,
                                 IImpostosService serviceImposto,
                                 IServiceGradeTributariaItem serviceGradeTributaria) : base(configuration, mapper, repositorioPedidoItem)
        {
            _repositorioPedido = repositorioPedido;
            _repositorioPedidoItem = repositorioPedidoItem;
            _repositorioNatureza = repositorioNatureza;
            _repositorioMaterial = repositorioMaterial;
            _repositorioConfiguracaoPedido = repositorioConfiguracaoPedido;
            _serviceNatureza = serviceNatureza;
            _serviceImposto = serviceImposto;
            _serviceGradeTributaria = serviceGradeTributaria;
        }

        public async override Task<NotificationHandleSingle<PedidoItemDto>> ValidarLancamento(PedidoItemDto pedidoItemDto, NotificationHandleSingle<PedidoItemDto> notifications, HttpMethod metodoHttp, int id)
        {
            // Checks the parent order named in the DTO. The id argument is not used.
            notifications = await ValidarStatusAsync(notifications, metodoHttp, pedidoItemDto.CodigoLancamento);

            return await Task.Run(() => notifications);
        }

        public async override Task<PedidoItemDto> AplicarRegrasNegocioAntesInsercao(PedidoItemDto dto)
        {
            try
            {
                var retornoDto = await base.AplicarRegrasNegocioAntesInsercao(dto);
                // Order matters here. DefinirNaturezaItem sets CodigoCme before
                // DefinirImpostosAsync, whose ICMS fallback passes CodigoCme as CodigoNatureza.
                // The grid step may then overwrite CodigoCme with its own output CME.
                retornoDto = DefinirPesos(retornoDto!);
                retornoDto = await DefinirNaturezaItem(retornoDto);
                retornoDto = await DefinirImpostosAsync(retornoDto);
                return retornoDto!;
            }
            catch (Exception)
            {
                // Any exception in the chain, such as a missing nature record, lands here.
                // Insertion then continues with the DTO passed in rather than failing.
                return dto;
            }
        }

        public async override Task<PedidoItemDto> AplicarRegrasNegocioAposInsercao(PedidoItemDto dto)
        {
            try
            {
                var retornoDto = await base.AplicarRegrasNegocioAposInsercao(dto);
                // Taxes are computed only after the row exists, because the result is read back by
                // the stored order and item codes.
                retornoDto = await CalcularImpostos(retornoDto!);
                return retornoDto!;
            }
            catch (Exception)
            {
                // A failure in the base step or the tax calculation falls back to the input DTO,
                // so the caller does not see the reread values.
                return dto;
            }
        }

        private async Task<PedidoItemDto> DefinirImpostosAsync(PedidoItemDto itemPedido)
        {
            // The grid lookup uses parameters built from the parent order. A non-null grid
            // supplies all the rates below; otherwise only AliquotaIcms is set.
            var gradeTributaria = _serviceGradeTributaria.ObterGradeTributariaAsync(ObterParametrosGradeTributaria(itemPedido));

            if (gradeTributaria is not null)
            {
                itemPedido.AliquotaIcms = gradeTributaria.AliquotaIcms;
                itemPedido.PorcentagemMargemCalculada = gradeTributaria.NumeroMargemSituacaoTributaria;
                itemPedido.AliquotaIcmsSubst = gradeTributaria.AliquotaIcmsSubst;
                itemPedido.AliquotaPis = gradeTributaria.AliquotaPis;
                itemPedido.AliquotaCofins = gradeTributaria.AliquotaCofins;
                itemPedido.PorcentagemReducao = gradeTributaria.NumeroPercentualRedIcms;
                itemPedido.PorcentagemReducaoSt = gradeTributaria.NumeroPercentualRedIcmsst;
                // An output CME of zero keeps the CME chosen earlier by DefinirNaturezaItem.
                if (gradeTributaria!.CodigoCmeSaida > 0)
                {
                    itemPedido.CodigoCme = gradeTributaria.CodigoCmeSaida;
                }
            }
            else
            {
                // If the parent order is missing, the tax data is null and is passed on as null.
                itemPedido.AliquotaIcms = await _serviceImposto.ObterAliquotaIcms(ObterDadosImpostos(itemPedido)!);
            }

            return itemPedido;
        }

        private PedidoItemDto DefinirPesos(PedidoItemDto itemPedido)
        {
            // Weights come from the first material with the item's code: gross weight goes to
            // NumeroPeso and net weight to NumeroPesoLiquido. With no match, the item's weights
            // stay as received.
            var material = _repositorioMaterial.Registros.GetAllNoTracking(x => x.Codigo == itemPedido.CodigoMaterial).FirstOrDefault();
            if (material is not null)
            {
                itemPedido.NumeroPeso = material.NumeroPesoBruto;
                itemPedido.NumeroPesoLiquido = material.NumeroPesoLiquido;
            }
            return itemPedido;
        }

        private async Task<PedidoItemDto> CalcularImpostos(PedidoItemDto retornoDto)
        {
            var dadosImpostosPedidoItem = ObterDadosImpostos(retornoDto);

            await _serviceImposto.CalcularImpostos(dadosImpostosPedidoItem!);
            // Rereads the stored item by order and item code. The returned DTO therefore carries
            // the values saved by the tax service, not the ones held in memory.
            var pedidoItemRetornoImposto = _repositorioPedidoItem.Registros.GetAllNoTracking(x => x.CodigoLancamento == retornoDto.CodigoLancamento && x.CodigoItem == retornoDto.CodigoItem).FirstOrDefault();

            return _mapper.Map<PedidoItemDto>(pedidoItemRetornoImposto);
        }

        private IDadosCalculoImposto? ObterDadosImpostos(PedidoItemDto retornoDto)
        {
            var pedidoDomain = _repositorioPedido.Registros.GetAllNoTracking(x => x.Codigo == retornoDto.CodigoLancamento).FirstOrDefault();
            // Returns null when the parent order is absent. A null CME or client becomes 0; for
            // example, CodigoCme null gives CodigoNatureza 0. Both FCP values start at zero.
            return pedidoDomain is null ? null : new DadosCalculoImposto<PedidoItemDomain>
            {
                CodigoLancamento = retornoDto.CodigoLancamento,
                CodigoItem = retornoDto.CodigoItem,
                CodigoMaterial = retornoDto.CodigoMaterial,
                CodigoNatureza = retornoDto.CodigoCme ?? 0,
                CodigoEmpresa = pedidoDomain.CodigoEmpresa,
                CodigoFilial = pedidoDomain.CodigoFilial,
                CodigoCliente = pedidoDomain.CodigoCliente ?? 0,
                ValorFcpSt = decimal.Zero,
                ValorFcp = decimal.Zero,
                Cabecalho = false
            };
        }

        private async Task<PedidoItemDto> DefinirNaturezaItem(PedidoItemDto pedidoItemDto)
        {
            // Without a parent order, the item returns untouched and no order is flagged.
            var pedido = await _repositorioPedido.Registros.GetNoTracking(pedidoItemDto.CodigoLancamento);
            if (pedido is null)
            {
                return pedidoItemDto;
            }

            var gradeTributaria = _serviceGradeTributaria.ObterGradeTributariaAsync(ObterParametrosGradeTributaria(pedidoItemDto));
            // The grid's output CME wins only when it is greater than zero. With a null grid the
            // lifted comparison is false, so a null grid or a CodigoCmeSaida of 0 both fall back
            // to the nature service. That service is called with the material, the client (0 if
            // none) and the branch.
            pedidoItemDto.CodigoCme = gradeTributaria?.CodigoCmeSaida > 0
                                          ? gradeTributaria?.CodigoCmeSaida
                                          : _serviceNatureza!.ObterCodigoNatureza(pedidoItemDto.CodigoMaterial, pedido.CodigoCliente ?? 0, pedido.CodigoFilial!);
            if (pedidoItemDto.CodigoCme != null)
            {
                // The description comes from the nature record for that code. If no record exists,
                // the dereference throws and the caller's catch returns the input DTO.
                pedidoItemDto.DescricaoCme = (await _repositorioNatureza.Registros.Get(pedidoItemDto.CodigoCme ?? 0))!.DescricaoCme;
            }
            // The parent order is considered for flagging even when no CME was found.
            await AtualizarPedido(pedido);
            return pedidoItemDto;
        }

        private ParametrosGradeTributaria ObterParametrosGradeTributaria(PedidoItemDto pedidoItemDto)
        {
            // A missing order becomes a new empty PedidoDomain, so the grid is queried with that
            // object's default company, branch and client values.
            var pedido = _repositorioPedido.Registros.GetAllNoTracking(x => x.Codigo == pedidoItemDto.CodigoLancamento).FirstOrDefault() ?? new PedidoDomain();
            // The grid parameters carry the item as a domain object, mapped from the DTO.
            var pedidoItem = _mapper.Map<PedidoItemDomain>(pedidoItemDto);
            return new ParametrosGradeTributaria()
            {
                CodigoEmpresa = pedido.CodigoEmpresa,
                CodigoFilial = pedido.CodigoFilial,
                CodigoEntidade = pedido.CodigoCliente ?? 0,
                CodigoItemEntrega = pedidoItemDto.CodigoItem,
                CodigoMaterial = pedidoItemDto.CodigoMaterial,
                LancamentoItem = pedidoItem,
            };
        }

        private async Task AtualizarPedido(PedidoDomain pedido)
        {
            // Only orders whose company and branch configuration enables tax processing are
            // changed. Any other order is left as it was read.
            if (!await IsProcessarImpostosPedidosApiEmpresarialServerApp(pedido.CodigoEmpresa, pedido.CodigoFilial))
            {
                return;
            }

            pedido!.StatusCalculoImpostoApi = StatusCalculoImpostoPedidoApi.CalculandoImpostosItens;

            // The order was read without tracking, so it is explicitly marked as altered. When
            // that change is saved depends on the unit of work.
            _repositorioPedido.Registros.Alter(pedido);
        }

        private async Task<NotificationHandleSingle<PedidoItemDto>> ValidarStatusAsync(NotificationHandleSingle<PedidoItemDto> notifications, HttpMethod metodoHttp, int id)
        {
            // POST is checked as well, so adding an item to a missing or invoiced order is
            // rejected.
            if (metodoHttp == HttpMethod.Put || metodoHttp == HttpMethod.Post || metodoHttp == HttpMethod.Patch)
            {
                var pedido = await _repositorioPedido.Registros.GetNoTracking(id);
                var pedidoItem = await _repositorioPedidoItem.Registros.GetNoTracking(x => x.CodigoLancamento == id);
                if (pedido is null)
                {
                    notifications.AddNotificationMessage(
                        new Notification("ValidarRegrasNegocio", "Pedido não encontrado."));
                    notifications.DefinitionStatusCode(StatusCodesRetorno.NoContent);
                }
                else if(pedido.CodigoStatus == StatusLancamento.Faturado)
                {
                    notifications.AddNotificationMessage(
                        new Notification("ValidarRegrasNegocio", "Não é possível alterar pedido. Pedido encontra-se faturada."));
                    notifications.DefinitionStatusCode(StatusCodesRetorno.Conflict);
                }
            }
            return notifications;
        }
        private async Task<bool> IsProcessarImpostosPedidosApiEmpresarialServerApp(int codigoEmpresa, int codigoFilial)
        {
            var configuracaoPedidoDomain = await _repositorioConfiguracaoPedido.Registros.GetNoTracking(x => x.CodigoEmpresa == codigoEmpresa && x.CodigoFilial == codigoFilial);
            // Only the first matching configuration row counts. A null result or no rows gives
            // false, which leaves the parent order unflagged.
            return configuracaoPedidoDomain?.FirstOrDefault()?.IsProcessarImpostosPedidosApiEmpresarialServerApp ?? false;
        }
    }
}
