/*
 * Declares tax operations over any IDadosCalculoImposto. Two calculations return only a Task, and
 * one returns a decimal ICMS rate.
 */
using Api.Empresarial.Domain.Impostos;

namespace Api.Empresarial.Domain.Core.Interface.Service.Impostos;

public interface IImpostosService
{
    Task CalcularImpostos(IDadosCalculoImposto dadosCalculoImposto);
    Task<decimal> ObterAliquotaIcms(IDadosCalculoImposto dadosCalculoImposto);
    Task CalcularImpostosOrdemCompraItem(IDadosCalculoImposto dadosCalculoImposto);
}
