/*
 * Blocks changes to a purchase order (OrdemCompraDomain) that has already been invoiced. On PUT or
 * PATCH, ServiceOrdemCompra loads the stored order by the route id. It adds a notification and a
 * status code when the order is missing or its status is Faturado. The class plugs into
 * ServiceBase by overriding ValidarLancamento, which hands off to the private ValidarStatusAsync
 * and returns the same notification object with any messages added.
 */
using Api.Empresarial.Application.Dto.OrdemCompra;
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Repository;
using Api.Empresarial.Domain.Core.Interface.Service.OrdemCompra;
using Api.Empresarial.Domain.OrdemCompra;
using Api.Empresarial.Domain.Services.Base;
using AutoMapper;
using Microsoft.Extensions.Configuration;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Api.Empresarial.Domain.Services.OrdemCompra
{
    public class ServiceOrdemCompra : ServiceBase<OrdemCompraDomain, OrdemCompraDto>, IServiceOrdemCompra
    {
        /// <summary>
        /// Same unit of work that is passed to the base class, kept here to read the stored order
        /// during validation.
        /// </summary>
        private readonly IUnitOfWork<OrdemCompraDomain> _repositorioOrdemCompra;

        public ServiceOrdemCompra(IConfiguration configuration, IMapper mapper, IUnitOfWork<OrdemCompraDomain> unitOfWork) : base(configuration, mapper, unitOfWork)
        {
            _repositorioOrdemCompra = unitOfWork;
        }

        public async override Task<NotificationHandleSingle<OrdemCompraDto>> ValidarLancamento(OrdemCompraDto ordemCompraDto, NotificationHandleSingle<OrdemCompraDto> notifications, HttpMethod metodoHttp, int id)
        {
            // Only the HTTP method and the route id drive this check; the DTO's contents play no
            // part in it.
            notifications = await ValidarStatusAsync(notifications, metodoHttp, id);
            return await Task.Run(() => { return notifications; });
        }

        private async Task<NotificationHandleSingle<OrdemCompraDto>> ValidarStatusAsync(NotificationHandleSingle<OrdemCompraDto> notifications, HttpMethod metodoHttp, int id)
        {
            // POST and every other method skip the lookup, so the notifications come back
            // unchanged.
            if (metodoHttp == HttpMethod.Put || metodoHttp == HttpMethod.Patch)
            {
                OrdemCompraDomain ordemCompraDomain = await _repositorioOrdemCompra.Registros.GetNoTracking(id);
                // A missing record sets NoContent. Because of the else-if, CodigoStatus is read
                // only on a record that was found, so an existing order in Faturado gets Conflict.
                if (ordemCompraDomain == null)
                {
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Ordem Fiscal não encontrada."));
                    notifications.DefinitionStatusCode(StatusCodesRetorno.NoContent);
                }
                else if (ordemCompraDomain.CodigoStatus == StatusLancamento.Faturado)
                {
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Não é possível alterar ordem de compra. Ordem de compra encontra-se faturada."));
                    notifications.DefinitionStatusCode(StatusCodesRetorno.Conflict);
                }

            }
            return notifications;
        }
    }
}
