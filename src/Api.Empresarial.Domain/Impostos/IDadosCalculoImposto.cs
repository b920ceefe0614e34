/*
 * Declares the item data a tax calculation works with: keys of the launch, item, client, nature,
 * branch, company and material; price, quantity, discount, freight and other amounts; and, for
 * each tax, its rate, base and value. Any item type that implements it can be passed to the same
 * calculation code.
 */
using Api.Empresarial.Domain.Business.Enumeradores;

namespace Api.Empresarial.Domain.Impostos
{
    /// <summary>
    /// Dados do item do lançamento utilizados no cálculo dos impostos
    /// </summary>
    public interface IDadosCalculoImposto
    {
        int CodigoLancamento { get; set; }
        int CodigoItem { get; set; }
        /// <summary>
        /// OrigemLancamento has only a getter, so code working through this interface cannot change
        /// it; each implementing class supplies its own value.
        /// </summary>
        EOrigemLancamento OrigemLancamento { get; }
        bool Cabecalho { get; set; }
        int CodigoCliente { get; set; }
        int CodigoNatureza { get; set; }
        int CodigoFilial { get; set; }
        int CodigoEmpresa { get; set; }
        int CodigoMaterial { get; set; }
        decimal ValorUnitario { get; set; }
        decimal Quantidade { get; set; }
        decimal ValorDesconto { get; set; }
        decimal ValorDescontoItem { get; set; }
        /// <summary>
        /// ValorTotalBruto is get-only as well; its value comes from the implementing class and
        /// cannot be assigned through this contract.
        /// </summary>
        decimal ValorTotalBruto { get; }
        decimal ValorFrete { get; set; }
        decimal ValorOutras { get; set; }
        decimal ValorFreteAP { get; set; }
        /// <summary>
        /// From here the fields come in rate, base and value groups per tax: IPI, ICMS, ICMS ST,
        /// PIS and COFINS.
        /// </summary>
        decimal AliquotaIpi { get; set; }
        decimal ValorBaseIpi { get; set; }
        decimal ValorIpi { get; set; }
        decimal AliquotaIcms { get; set; }
        decimal ValorBaseIcms { get; set; }
        decimal PercentualReducaoBaseIcms { get; set; }
        decimal ValorIcms { get; set; }
        decimal AliquotaIcmsSt { get; set; }
        decimal ValorBaseIcmsSt { get; set; }
        decimal NumeroMargemSt { get; set; }
        decimal ValorIcmsSt { get; set; }
        decimal AliquotaMargemAjustavelSt { get; set; }
        decimal ValorBaseIcmsStGrade { get; set; }
        decimal ValorIcmsStGrade { get; set; }
        decimal AliquotaPis { get; set; }
        decimal ValorBasePis { get; set; }
        decimal ValorPis { get; set; }
        decimal AliquotaCofins { get; set; }
        decimal ValorBaseCofins { get; set; }
        decimal ValorCofins { get; set; }
        decimal ValorCustoOperacao { get; set; }
        /// <summary>
        /// Funrural has a rate and a value but no base field, and FCP, FCP ST and the three
        /// ValorFreteAp amounts appear only as values.
        /// </summary>
        decimal AliquotaFunrural { get; set; }
        decimal ValorFunrural { get; set; }
        decimal ValorFcp { get; set; }
        decimal ValorFcpSt { get; set; }
        decimal ValorFreteApIcms { get; set; }
        decimal ValorFreteApPis { get; set; }
        decimal ValorFreteApCofins { get; set; }
    }
}
