/*
 * Describes one purchase-order line as a property bag mapped onto TBL_COMPRAS_ORDEM_COMPRA_ITENS.
 * Quantity, price, tax, freight, discount and unit-conversion figures are each held as a separate
 * stored column. The class implements ILancamentoItem and exposes the link to its order as
 * CodigoLancamento. No member computes totals or taxes from the other values; they are stored
 * values only.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Api.Empresarial.Domain.Business.Interfaces;
using Api.Empresarial.Domain.Interfaces;

namespace Api.Empresarial.Domain.OrdemCompra;

[Table("TBL_COMPRAS_ORDEM_COMPRA_ITENS")]
public class OrdemCompraItemDomain : IDomain, ILancamentoItem
{
    /// <summary>
    /// The surrogate key CD_ID identifies the row. CodigoItem is a separate column, so the item
    /// code is not what makes a row unique.
    /// </summary>
    [Key]
    [Column("CD_ID")]
    public int Codigo { get; set; }
    /// <summary>
    /// CD_ORDEM_COMPRA holds the order's key under the name CodigoLancamento, the same name the
    /// installment class uses for the same column.
    /// </summary>
    [Column("CD_ORDEM_COMPRA")]
    [ForeignKey("CompraOrdemCompraDomain")]
    public int CodigoLancamento { get; set; }
    [Column("CD_ITEM")]
    public int CodigoItem { get; set; }
    [Column("CD_MATERIAL")]
    [ForeignKey("MateriaiDomain")]
    public int CodigoMaterial { get; set; }
    [Column("CD_USUARIO")]
    [ForeignKey("UsuarioDomain")]
    public int CodigoUsuario { get; set; }
    [Column("CD_USUARIOAT")]
    [ForeignKey("UsuarioDomain")]
    public int CodigoUsuarioAt { get; set; }
    [Column("DT_CADASTRO")]
    public DateTime DataCadastro { get; set; }
    [Column("DT_ATUALIZACAO")]
    public DateTime DataAtualizacao { get; set; }
    [Column("NR_QUANTIDADE")]
    public decimal NumeroQuantidade { get; set; }
    [Column("VL_UNITARIO")]
    public decimal ValorUnitario { get; set; }
    [Column("VL_TOTAL")]
    public decimal ValorTotal { get; set; }
    [Column("AL_ICMS")]
    public decimal AliquotaIcms { get; set; }
    [Column("AL_IPI")]
    public decimal AliquotaIpi { get; set; }
    [Column("CD_CENTRO_CUSTO")]
    public int? CodigoCentroCusto { get; set; }
    [Column("PR_REDUCAO")]
    public decimal PorcentagemReducao { get; set; }
    [Column("DS_OBS")]
    [MaxLength(500)]
    public string? DescricaoObs { get; set; }
    /// <summary>
    /// DescricaoMaterial and DescricaoUnidade are non-nullable and start as empty strings. The unit
    /// allows at most 5 characters, so a longer value fails validation.
    /// </summary>
    [Column("DS_MATERIAL")]
    [MaxLength(200)]
    public string DescricaoMaterial { get; set; } = string.Empty;
    /// <summary>
    /// The currency-suffixed values are stored as separate columns beside ValorUnitario and
    /// ValorTotal; none of them is derived here.
    /// </summary>
    [Column("VL_UNITARIO_MOEDA")]
    public decimal ValorUnitarioMoeda { get; set; }
    [Column("VL_TOTAL_MOEDA")]
    public decimal ValorTotalMoeda { get; set; }
    [Column("VL_BASE_ICMS")]
    public decimal ValorBaseIcms { get; set; }
    [Column("VL_BASE_IPI")]
    public decimal ValorBaseIpi { get; set; }
    [Column("VL_ICMS")]
    public decimal ValorIcms { get; set; }
    [Column("VL_ICMS_SUBST")]
    public decimal ValorIcmsSubst { get; set; }
    [Column("VL_IPI")]
    public decimal ValorIpi { get; set; }
    [Column("VL_FRETE")]
    public decimal ValorFrete { get; set; }
    [Column("VL_OUTRAS")]
    public decimal ValorOutras { get; set; }
    [Column("DS_UNIDADE")]
    [MaxLength(5)]
    public string DescricaoUnidade { get; set; } = string.Empty;
    /// <summary>
    /// VL_CUSTO is the only column with an explicit type, decimal(18,7), so a cost such as
    /// 1.2345678 keeps all seven decimal places instead of following the default decimal mapping.
    /// </summary>
    [Column("VL_CUSTO", TypeName = "decimal(18,7)")]
    public decimal ValorCusto { get; set; }
    [Column("AL_FUNRURAL")]
    public decimal AliquotaFunrural { get; set; }
    [Column("VL_FUNRURAL")]
    public decimal ValorFunrural { get; set; }
    [Column("VL_PIS")]
    public decimal ValorPis { get; set; }
    [Column("VL_COFINS")]
    public decimal ValorCofins { get; set; }
    [Column("PR_PIS")]
    public decimal PorcentagemPis { get; set; }
    [Column("PR_COFINS")]
    public decimal PorcentagemCofins { get; set; }
    [Column("NR_MARGEM_SITUACAO_TRIBUTARIA")]
    public decimal NumeroMargemSituacaoTributaria { get; set; }
    [Column("VL_FRETEAP")]
    public decimal ValorFreteap { get; set; }
    [Column("VL_FRETEAP_PIS")]
    public decimal ValorFreteapPis { get; set; }
    [Column("VL_FRETEAP_COFINS")]
    public decimal ValorFreteapCofins { get; set; }
    [Column("VL_FRETEAP_ICMS")]
    public decimal ValorFreteapIcms { get; set; }
    [Column("AL_ICMS_SUBST")]
    public decimal AliquotaIcmsSubst { get; set; }
    [Column("VL_BASE_ICMS_SUBST")]
    public decimal ValorBaseIcmsSubst { get; set; }
    [Column("CD_CLASSIFICACAO_ENTIDADE")]
    [ForeignKey("EntidadeClassificacaoDomain")]
    public int? CodigoClassificacaoEntidade { get; set; }
    [Column("VL_BASE_PIS")]
    public decimal ValorBasePis { get; set; }
    [Column("VL_BASE_COFINS")]
    public decimal ValorBaseCofins { get; set; }
    [Column("CD_CONTA_GERENCIAL")]
    public int? CodigoContaGerencial { get; set; }
    /// <summary>
    /// The conversion fields are a nullable unit code plus a converted quantity and a converted
    /// unit price, both of which are 0 if never set.
    /// </summary>
    [Column("CD_UNIDADE_CONVERSAO")]
    public int? CodigoUnidadeConversao { get; set; }
    [Column("NR_QUANTIDADE_CONVERTIDA")]
    public decimal NumeroQuantidadeConvertida { get; set; }
    [Column("VL_UNITARIO_CONVERTIDO")]
    public decimal ValorUnitarioConvertido { get; set; }
    [Column("VL_DESCONTO")]
    public decimal ValorDesconto { get; set; }
    [Column("PR_DESCONTO")]
    public decimal PorcentagemDesconto { get; set; }
    [Column("VL_DESCONTO_ITEM")]
    public decimal ValorDescontoItem { get; set; }
    [Column("CD_CME")]
    [ForeignKey("CmeDomain")]
    public int? CodigoCme { get; set; }
    [Column("DS_CME")]
    [MaxLength(100)]
    public string? DescricaoCme { get; set; }
    /// <summary>
    /// The tax-situation code is a string capped at 3 characters, not an int like the other codes.
    /// </summary>
    [Column("CD_SITTRIBUTARIA")]
    [MaxLength(3)]
    public string? CodigoSittributaria { get; set; }
    [Column("DT_ENTREGA")]
    public DateTime? DataEntrega { get; set; }
    [Column("CD_ORDEM_SERVICO")]
    [ForeignKey("OrdemServicoDomain")]
    public int? CodigoOrdemServico { get; set; }
    /// <summary>
    /// The balances are nullable decimals, so a balance that was never set (null) stays distinct
    /// from a balance of 0.
    /// </summary>
    [Column("NR_SALDO")]
    public decimal? NumeroSaldo { get; set; }
    [Column("NR_SALDO_CONVERTIDO")]
    public decimal? NumeroSaldoConvertido { get; set; }
}
