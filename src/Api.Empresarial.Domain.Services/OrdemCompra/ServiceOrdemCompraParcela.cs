using Api.Empresarial.Application.Dto.OrdemCompra;
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Repository;
using Api.Empresarial.Domain.Core.Interface.Service.OrdemCompra;
using Api.Empresarial.Domain.OrdemCompra;
using Api.Empresarial.Domain.Services.Base;
using AutoMapper;
using Microsoft.Extensions.Configuration;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace Api.Empresarial.Domain.Services.OrdemCompra
{
    public class ServiceOrdemCompraParcela : ServiceBase<OrdemCompraParcelaDomain, OrdemCompraParcelaDto>, IServiceOrdemCompraParcela
    {
        private readonly IUnitOfWork<OrdemCompraDomain> _repositoryOrdemCompra;

        public ServiceOrdemCompraParcela(IConfiguration configuration, IMapper mapper, IUnitOfWork<OrdemCompraParcelaDomain> unitOfWork, IUnitOfWork<OrdemCompraDomain> unitOfWorkOrdemCompra)
            : base(configuration, mapper, unitOfWork)
        {
            _repositoryOrdemCompra = unitOfWorkOrdemCompra;
        }

        public override async Task<NotificationHandleSingle<OrdemCompraParcelaDto>> ValidarLancamento(OrdemCompraParcelaDto ordemCompraParcelaDto, NotificationHandleSingle<OrdemCompraParcelaDto> notifications, HttpMethod metodoHttp, int id)
        {
            notifications = await ValidarStatusAsync(notifications, metodoHttp, ordemCompraParcelaDto.CodigoLancamento);
            return await Task.Run(() => { return notifications; });
        }

        private async Task<NotificationHandleSingle<OrdemCompraParcelaDto>> ValidarStatusAsync(NotificationHandleSingle<OrdemCompraParcelaDto> notifications, HttpMethod metodoHttp, int id)
        {
            if (metodoHttp == HttpMethod.Put || metodoHttp == HttpMethod.Post || metodoHttp == HttpMethod.Patch)
            {
                var ordemCompra = await _repositoryOrdemCompra.Registros.GetNoTracking(id);
                if (ordemCompra == null)
                {
                    notifications.DefinitionStatusCode((int)HttpStatusCode.NoContent);
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Ordem de compra não encontrada!"));
                }
                else if (ordemCompra != null && ordemCompra.CodigoStatus == StatusLancamento.Faturado)
                {
                    notifications.DefinitionStatusCode((int)HttpStatusCode.Conflict);
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Não é possível incluir ou alterar parcelas! Ordem de compra faturada!"));
                }
            }

            return notifications;
        }
    }
}
