/*
 * Service contract for PedidoParcelaDomain exchanged as PedidoParcelaDto; declares no members
 * beyond IServiceBase.
 */
using Api.Empresarial.Application.Dto.Pedido;
using Api.Empresarial.Domain.Core.Interface.Service.Base;
using Api.Empresarial.Domain.Pedido;

namespace Api.Empresarial.Domain.Core.Interface.Service.Pedido;

public interface IServicePedidoParcela : IServiceBase<PedidoParcelaDomain, PedidoParcelaDto>
{
}
