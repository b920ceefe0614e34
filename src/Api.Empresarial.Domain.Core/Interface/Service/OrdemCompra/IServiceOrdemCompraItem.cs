/*
 * Service contract for OrdemCompraItemDomain exchanged as OrdemCompraItemDto; declares no members
 * beyond IServiceBase.
 */
using Api.Empresarial.Application.Dto.OrdemCompra;
using Api.Empresarial.Domain.Core.Interface.Service.Base;
using Api.Empresarial.Domain.OrdemCompra;

namespace Api.Empresarial.Domain.Core.Interface.Service.OrdemCompra;

public interface IServiceOrdemCompraItem : IServiceBase<OrdemCompraItemDomain, OrdemCompraItemDto>
{
}
