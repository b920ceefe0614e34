/*
 * Service contract for NotaVendaServicoDomain exchanged as NotaVendaServicoDto; declares no
 * members beyond the inherited IServiceBase.
 */
using Api.Empresarial.Application.Dto.NotasFiscais.NotaVenda;
using Api.Empresarial.Domain.Core.Interface.Service.Base;
using Api.Empresarial.Domain.NotasFiscais.NotaVenda;

namespace Api.Empresarial.Domain.Core.Interface.Service.NotasFiscais.NotaVenda;

public interface IServiceNotaVendaServico : IServiceBase<NotaVendaServicoDomain, NotaVendaServicoDto>
{
}
