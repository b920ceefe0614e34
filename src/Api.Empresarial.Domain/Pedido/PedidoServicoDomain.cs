/*
 * Maps one row of TBL_PEDIDOS_SERVICOS to properties, typed as IDomain and ILancamentoItem like
 * the production-order item classes. Its parent link, CodigoLancamento, is stored in CD_PEDIDO
 * rather than CD_ENTRADA. Most columns are tax data kept in parallel groups: for each of ISS, PIS,
 * COFINS, IRRF, INSS and CSLL there is an Aliquota, a ValorBase, a Valor and a Valor…Retido
 * property. All of them are plain decimals that are stored as assigned, because the class computes
 * no tax, total or discount itself.
 */
using Api.Empresarial.Domain.Business.Interfaces;
using Api.Empresarial.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Pedido;

[Table("TBL_PEDIDOS_SERVICOS")]
public class PedidoServicoDomain : IDomain, ILancamentoItem
{
    /// <summary>
    /// CD_ID is the row's own key and is distinct from CodigoItem.
    /// </summary>
    [Key]
    [Column("CD_ID")]
    public int Codigo { get; set; }

    /// <summary>
    /// Unlike the production-order item classes, this link has no ForeignKey attribute, so the
    /// attributes declare no relationship for CD_PEDIDO.
    /// </summary>
    [Column("CD_PEDIDO")]
    public int CodigoLancamento { get; set; }

    [Column("CD_ITEM")]
    public int CodigoItem { get; set; }

    [Column("CD_CME")]
    [ForeignKey("CmeDomain")]
    public int? CodigoCme { get; set; }

    /// <summary>
    /// Tagged with MateriaiDomain, the same type that CodigoMaterial points to in the
    /// production-order item classes.
    /// </summary>
    [Column("CD_SERVICO")]
    [ForeignKey("MateriaiDomain")]
    public int CodigoServico { get; set; }

    /// <summary>
    /// CodigoVendedor is non-nullable, so if it is never set it is stored as 0.
    /// CodigoVendedorIndicador, tagged with the same EntidadeDomain, is nullable.
    /// </summary>
    [Column("CD_VENDEDOR")]
    [ForeignKey("EntidadeDomain")]
    public int CodigoVendedor { get; set; }

    [Column("CD_USUARIO")]
    public int CodigoUsuario { get; set; }

    [Column("CD_USUARIOAT")]
    public int CodigoUsuarioAt { get; set; }

    [Column("DS_CME")]
    [MaxLength(100)]
    public string? DescricaoCme { get; set; }

    [Column("DS_NATUREZA")]
    [MaxLength(100)]
    public string? DescricaoNatureza { get; set; }

    [Column("DS_CFOP")]
    [MaxLength(10)]
    public string? DescricaoCfop { get; set; }

    /// <summary>
    /// Starts as an empty string. It allows up to 1000 characters, against 200 for
    /// DescricaoMaterial in the production rows.
    /// </summary>
    [Column("DS_SERVICO")]
    [MaxLength(1000)]
    public string DescricaoServico { get; set; } = string.Empty;

    [Column("DS_UNIDADE")]
    [MaxLength(5)]
    public string DescricaoUnidade { get; set; } = string.Empty;

    /// <summary>
    /// ValorTotal is not derived from NumeroQuantidade and ValorUnitario here, so whatever value is
    /// assigned is what gets stored.
    /// </summary>
    [Column("NR_QUANTIDADE")]
    public decimal NumeroQuantidade { get; set; }

    [Column("VL_UNITARIO")]
    public decimal ValorUnitario { get; set; }

    [Column("VL_TOTAL")]
    public decimal ValorTotal { get; set; }

    [Column("VL_BASE_ISS")]
    public decimal ValorBaseIss { get; set; }

    [Column("AL_ISS")]
    public decimal AliquotaIss { get; set; }

    [Column("AL_PIS")]
    public decimal AliquotaPis { get; set; }

    [Column("AL_COFINS")]
    public decimal AliquotaCofins { get; set; }

    [Column("VL_ISS")]
    public decimal ValorIss { get; set; }

    [Column("VL_PIS")]
    public decimal ValorPis { get; set; }

    [Column("VL_COFINS")]
    public decimal ValorCofins { get; set; }

    [Column("VL_COMISSAO")]
    public decimal ValorComissao { get; set; }

    /// <summary>
    /// The commission is kept both as PorcentagemComissao and as ValorComissao, and neither is
    /// computed from the other in this class.
    /// </summary>
    [Column("PR_COMISSAO")]
    public decimal PorcentagemComissao { get; set; }

    [Column("VL_INSS")]
    public decimal ValorInss { get; set; }

    [Column("VL_ISS_RETIDO")]
    public decimal ValorIssRetido { get; set; }

    [Column("VL_IRRF")]
    public decimal ValorIrrf { get; set; }

    [Column("DT_CADASTRO")]
    public DateTime DataCadastro { get; set; }

    [Column("DT_ATUALIZACAO")]
    public DateTime DataAtualizacao { get; set; }

    /// <summary>
    /// Nullable text of up to 500 characters, stored as NULL when it is not set.
    /// </summary>
    [Column("DS_INFO_ADICIONAL_NFE")]
    [MaxLength(500)]
    public string? DescricaoInfoAdicionalNfe { get; set; }

    [Column("AL_IRRF")]
    public decimal AliquotaIrrf { get; set; }

    [Column("AL_INSS")]
    public decimal AliquotaInss { get; set; }

    [Column("AL_CSLL")]
    public decimal AliquotaCsll { get; set; }

    [Column("VL_CSLL")]
    public decimal ValorCsll { get; set; }

    [Column("VL_INSS_RETIDO")]
    public decimal ValorInssRetido { get; set; }

    [Column("VL_CSLL_RETIDO")]
    public decimal ValorCsllRetido { get; set; }

    [Column("VL_PIS_RETIDO")]
    public decimal ValorPisRetido { get; set; }

    [Column("VL_COFINS_RETIDO")]
    public decimal ValorCofinsRetido { get; set; }

    [Column("VL_IRRF_RETIDO")]
    public decimal ValorIrrfRetido { get; set; }

    [Column("VL_BASE_PIS")]
    public decimal ValorBasePis { get; set; }

    [Column("VL_BASE_COFINS")]
    public decimal ValorBaseCofins { get; set; }

    [Column("VL_BASE_IRRF")]
    public decimal ValorBaseIrrf { get; set; }

    [Column("VL_BASE_CSLL")]
    public decimal ValorBaseCsll { get; set; }

    [Column("VL_BASE_INSS")]
    public decimal ValorBaseInss { get; set; }

    [Column("DS_OBS")]
    [MaxLength(500)]
    public string? DescricaoObs { get; set; }

    /// <summary>
    /// ValorUnitarioMoeda and ValorTotalMoeda mirror ValorUnitario and ValorTotal in a second pair
    /// of columns. No conversion happens in this class.
    /// </summary>
    [Column("VL_UNITARIO_MOEDA")]
    public decimal ValorUnitarioMoeda { get; set; }

    [Column("VL_TOTAL_MOEDA")]
    public decimal ValorTotalMoeda { get; set; }

    [Column("CD_TABELA_PRECO")]
    [ForeignKey("TabelaPrecoDomain")]
    public int? CodigoTabelaPreco { get; set; }

    [Column("CD_VENDEDOR_INDICADOR")]
    [ForeignKey("EntidadeDomain")]
    public int? CodigoVendedorIndicador { get; set; }

    [Column("DS_MOTIVO_VL_UNITARIO")]
    [MaxLength(200)]
    public string? DescricaoMotivoVlUnitario { get; set; }

    /// <summary>
    /// ValorM2, ValorM2Calculado and the two dimension columns are stored as assigned, and this
    /// class computes nothing from them.
    /// </summary>
    [Column("VL_M2")]
    public decimal ValorM2 { get; set; }

    [Column("NR_ALTURA_ITEM")]
    public decimal NumeroAlturaItem { get; set; }

    [Column("NR_LARGURA_ITEM")]
    public decimal NumeroLarguraItem { get; set; }

    [Column("VL_M2_CALCULADO")]
    public decimal ValorM2Calculado { get; set; }

    /// <summary>
    /// Has no ForeignKey attribute, whereas OrdemProducaoDomain.CodigoObra is tagged with
    /// ObraDomain.
    /// </summary>
    [Column("CD_OBRA")]
    public int? CodigoObra { get; set; }

    /// <summary>
    /// The discount is held both as PorcentagemDesconto and as ValorDesconto, with no rule here
    /// tying the two together.
    /// </summary>
    [Column("PR_DESCONTO")]
    public decimal PorcentagemDesconto { get; set; }

    [Column("VL_DESCONTO")]
    public decimal ValorDesconto { get; set; }
}
