/*
 * Validates and prepares order headers. Before a PUT or PATCH is accepted, it loads the stored
 * order without tracking and rejects it when the order is missing or already invoiced. Before
 * insertion, the base rules run first. The order is then flagged for item tax calculation when its
 * company and branch configuration enables that. Validation returns the same notification handle
 * it received, with any messages and status code added to it.
 */
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Repository;
using Api.Empresarial.Domain.Core.Interface.Service.Pedido;
using Api.Empresarial.Domain.Pedido;
using Api.Empresarial.Application.Dto.Pedido;
using Api.Empresarial.Domain.Services.Base;
using AutoMapper;
using Microsoft.Extensions.Configuration;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace Api.Empresarial.Domain.Services.Pedido
{
    public class ServicePedido : ServiceBase<PedidoDomain, PedidoDto >, IServicePedido
    {
        /// <summary>
        /// Order repository. The constructor also hands this same instance to the base class as its
        /// unit of work.
        /// </summary>
        private readonly IUnitOfWork<PedidoDomain> _repositorioPedido;
        /// <summary>
        /// Holds per company and branch settings. It is read only to decide whether item tax
        /// processing is switched on.
        /// </summary>
        private readonly IUnitOfWork<ConfiguracaoPedidoDomain> _repositorioConfiguracaoPedido;
        public ServicePedido(IConfiguration configuration,
                             IMapper mapper,
                             IUnitOfWork<PedidoDomain> unitOfWork,
                             IUnitOfWork<ConfiguracaoPedidoDomain> repositorioConfiguracaoPedido) : base(configuration, mapper, unitOfWork)
        {
            _repositorioPedido = unitOfWork;
            _repositorioConfiguracaoPedido = repositorioConfiguracaoPedido;
        }

        public async override Task<NotificationHandleSingle<PedidoDto>> ValidarLancamento(PedidoDto PedidoDto, NotificationHandleSingle<PedidoDto> notifications, HttpMethod metodoHttp, int id)
        {
            // The route id, not the DTO, selects the order to check. POST is not checked here, so
            // creating an order skips the lookup entirely.
            notifications = await ValidarStatusAsync(notifications, metodoHttp, id);

            return await Task.Run(() => notifications);
        }

        public override async Task<PedidoDto> AplicarRegrasNegocioAntesInsercao(PedidoDto dto)
        {
            var retornoDto = await base.AplicarRegrasNegocioAntesInsercao(dto);
            // Reads company and branch from the incoming DTO, not from the base result. With no
            // configuration row the flag is false, and the status stays as the base left it.
            if (await IsProcessarImpostosPedidosApiEmpresarialServerApp(dto.CodigoEmpresa, dto.CodigoFilial))
            {
                retornoDto!.StatusCalculoImpostoApi = StatusCalculoImpostoPedidoApi.CalculandoImpostosItens;
            }
            return retornoDto!;
        }

        private async Task<NotificationHandleSingle<PedidoDto>> ValidarStatusAsync(NotificationHandleSingle<PedidoDto> notifications, HttpMethod metodoHttp, int id)
        {
            if (metodoHttp == HttpMethod.Put || metodoHttp == HttpMethod.Patch)
            {
                var pedidoDomain = await _repositorioPedido.Registros.GetNoTracking(id);
                if (pedidoDomain is null)
                {
                    notifications.AddNotificationMessage(
                        new Notification("ValidarRegrasNegocio", "P_edido não encontrada."));
                    // A missing order yields NoContent and an invoiced one yields Conflict. Any
                    // other status adds nothing, and the handle comes back unchanged.
                    notifications.DefinitionStatusCode(StatusCodesRetorno.NoContent);
                }
                else if (pedidoDomain.CodigoStatus == StatusLancamento.Faturado)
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
            // false.
            return configuracaoPedidoDomain?.FirstOrDefault()?.IsProcessarImpostosPedidosApiEmpresarialServerApp ?? false;
        }
    }
}
