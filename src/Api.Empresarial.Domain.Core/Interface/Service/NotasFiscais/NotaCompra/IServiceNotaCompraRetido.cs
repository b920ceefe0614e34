/*
 * Service contract for NotaCompraRetidoDomain exchanged as NotaCompraRetidoDto; declares no
 * members beyond the inherited IServiceBase.
 */
using Api.Empresarial.Application.Dto.NotasFiscais.NotaCompra;
using Api.Empresarial.Domain.Core.Interface.Service.Base;
using Api.Empresarial.Domain.NotasFiscais.NotaCompra;

namespace Api.Empresarial.Domain.Core.Interface.Service.NotasFiscais.NotaCompra;

public interface IServiceNotaCompraRetido : IServiceBase<NotaCompraRetidoDomain, NotaCompraRetidoDto>
{
}
