/*
 * Defines a persistence entity for the table TBL_ORCAMENTOS_SERVICOS, with one property per column
 * and data-annotation attributes that give the column names, the key, the foreign-key links and
 * the string length limits. The class holds only state and has no logic: no value is derived,
 * checked or kept consistent here, so whoever fills an instance must set every related amount. It
 * also implements IDomain and ILancamentoItem, so code written against those interfaces can take
 * it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Orcamento;

/// <summary>
/// The Table attribute binds the class to this table name whatever the class is called, so renaming
/// the class leaves the mapping unchanged.
/// </summary>
[Table("TBL_ORCAMENTOS_SERVICOS")]
public class OrcamentoServicoDomain : Interfaces.IDomain, Business.Interfaces.ILancamentoItem
{
    /// <summary>
    /// This is the single primary key; it is a non-nullable int, so a new instance starts at 0
    /// until one is assigned.
    /// </summary>
    [Key]
    [Column("CD_ID")]
    public int Codigo { get; set; }

    /// <summary>
    /// With a ForeignKey attribute on a scalar property, the argument names the related navigation;
    /// nameof(OrcamentoDomain) produces the plain string "OrcamentoDomain", with no namespace.
    /// </summary>
    [Column("CD_ORCAMENTO")]
    [ForeignKey(nameof(OrcamentoDomain))]
    public int CodigoLancamento { get; set; }

    [Column("CD_ITEM")]
    public int CodigoItem { get; set; }

    /// <summary>
    /// nameof here also produces just "MaterialDomain", so CodigoServico is tied to a navigation of
    /// that name and not to one named after services.
    /// </summary>
    [Column("CD_SERVICO")]
    [ForeignKey(nameof(Api.Empresarial.Domain.Material.MaterialDomain))]
    public int CodigoServico { get; set; }

    /// <summary>
    /// CodigoUsuario and CodigoUsuarioAt both name the same "UsuarioDomain" navigation, so a change
    /// to one attribute should be weighed against the other.
    /// </summary>
    [Column("CD_USUARIO")]
    [ForeignKey("UsuarioDomain")]
    public int CodigoUsuario { get; set; }

    [Column("CD_USUARIOAT")]
    [ForeignKey("UsuarioDomain")]
    public int CodigoUsuarioAt { get; set; }

    [Column("NR_QUANTIDADE")]
    public decimal NumeroQuantidade { get; set; }

    [Column("VL_UNITARIO")]
    public decimal ValorUnitario { get; set; }

    /// <summary>
    /// ValorTotal is a stored column and is not computed from NumeroQuantidade and ValorUnitario,
    /// so callers must keep it consistent with them.
    /// </summary>
    [Column("VL_TOTAL")]
    public decimal ValorTotal { get; set; }

    [Column("AL_ISS")]
    public decimal AliquotaIss { get; set; }

    [Column("VL_ISS")]
    public decimal ValorIss { get; set; }

    /// <summary>
    /// Non-nullable DateTime fields default to DateTime.MinValue when they are not set before
    /// saving.
    /// </summary>
    [Column("DT_CADASTRO")]
    public DateTime DataCadastro { get; set; }

    /// <summary>
    /// DescricaoServico and DescricaoUnidade start as empty strings, while the other string
    /// properties have no initializer and start as null.
    /// </summary>
    [Column("DS_SERVICO")]
    [MaxLength(200)]
    public string DescricaoServico { get; set; } = string.Empty;

    [Column("DS_UNIDADE")]
    [MaxLength(5)]
    public string DescricaoUnidade { get; set; } = string.Empty;

    [Column("DT_ATUALIZACAO")]
    public DateTime DataAtualizacao { get; set; }

    [Column("DS_OBS")]
    [MaxLength(500)]
    public string DescricaoObs { get; set; }

    [Column("X_CANCELADO")]
    public bool BoolCancelado { get; set; }

    [Column("X_ALTEROU_DADO_BANCO")]
    public bool BoolAlterouDadoBanco { get; set; }

    /// <summary>
    /// Nullable int keys such as this one hold null when no row is linked, unlike the plain int
    /// keys above, which default to 0.
    /// </summary>
    [Column("CD_TABELA_PRECO")]
    [ForeignKey("TabelaPrecoDomain")]
    public int? CodigoTabelaPreco { get; set; }

    [Column("CD_CME")]
    public int? CodigoCme { get; set; }

    [Column("DS_CME")]
    [MaxLength(100)]
    public string DescricaoCme { get; set; }

    [Column("DS_NATUREZA")]
    [MaxLength(100)]
    public string DescricaoNatureza { get; set; }

    [Column("DS_CFOP")]
    [MaxLength(10)]
    public string DescricaoCfop { get; set; }

    [Column("VL_BASE_ISS")]
    public decimal ValorBaseIss { get; set; }

    [Column("AL_PIS")]
    public decimal AliquotaPis { get; set; }

    [Column("AL_COFINS")]
    public decimal AliquotaCofins { get; set; }

    [Column("VL_PIS")]
    public decimal ValorPis { get; set; }

    [Column("VL_COFINS")]
    public decimal ValorCofins { get; set; }

    [Column("VL_INSS")]
    public decimal ValorInss { get; set; }

    [Column("VL_IRRF")]
    public decimal ValorIrrf { get; set; }

    [Column("AL_IRRF")]
    public decimal AliquotaIrrf { get; set; }

    [Column("AL_INSS")]
    public decimal AliquotaInss { get; set; }

    [Column("AL_CSLL")]
    public decimal AliquotaCsll { get; set; }

    [Column("VL_CSLL")]
    public decimal ValorCsll { get; set; }

    [Column("VL_ISS_RETIDO")]
    public decimal ValorIssRetido { get; set; }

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

    [Column("VL_COMISSAO")]
    public decimal ValorComissao { get; set; }

    [Column("PR_COMISSAO")]
    public decimal PorcentagemComissao { get; set; }

    [Column("X_EXECUTOU_TRIGGER")]
    public bool BoolExecutouTrigger { get; set; }

    /// <summary>
    /// This column allows a single character at most.
    /// </summary>
    [Column("NR_SITTRIBUTARIA_ECF")]
    [MaxLength(1)]
    public string NumeroSittributariaEcf { get; set; }

    [Column("VL_CUSTO_OS")]
    public decimal ValorCustoOs { get; set; }

    /// <summary>
    /// CodigoVendedor and CodigoVendedorIndicador both name the "EntidadeDomain" navigation.
    /// </summary>
    [Column("CD_VENDEDOR")]
    [ForeignKey("EntidadeDomain")]
    public int? CodigoVendedor { get; set; }

    [Column("CD_DEPARTAMENTO")]
    [ForeignKey("DepartamentoDomain")]
    public int? CodigoDepartamento { get; set; }

    [Column("CD_SUBDEPARTAMENTO")]
    [ForeignKey("SubdepartamentoDomain")]
    public int? CodigoSubdepartamento { get; set; }

    [Column("CD_VENDEDOR_INDICADOR")]
    [ForeignKey("EntidadeDomain")]
    public int? CodigoVendedorIndicador { get; set; }

    [Column("VL_CUSTO_DIGITADO")]
    public decimal ValorCustoDigitado { get; set; }

    /// <summary>
    /// These DS_MD5_ columns each allow up to 50 characters; nothing in this class computes or
    /// compares them, so the code that writes the row decides what they contain.
    /// </summary>
    [Column("DS_MD5_CD_ORCAMENTO")]
    [MaxLength(50)]
    public string CodigoDsMd5Orcamento { get; set; }

    [Column("DS_MD5_DT_CADASTRO")]
    [MaxLength(50)]
    public string DescricaoMd5DtCadastro { get; set; }

    [Column("DS_MD5_CD_ITEM")]
    [MaxLength(50)]
    public string CodigoDsMd5Item { get; set; }

    [Column("DS_MD5_CD_MATERIAL")]
    [MaxLength(50)]
    public string CodigoDsMd5Material { get; set; }

    [Column("DS_MD5_DS_MATERIAL")]
    [MaxLength(50)]
    public string DescricaoMd5Material { get; set; }

    [Column("DS_MD5_NR_QUANTIDADE")]
    [MaxLength(50)]
    public string NumeroDsMd5Quantidade { get; set; }

    [Column("DS_MD5_DS_UNIDADE")]
    [MaxLength(50)]
    public string DescricaoMd5Unidade { get; set; }

    [Column("DS_MD5_VL_UNITARIO")]
    [MaxLength(50)]
    public string DescricaoMd5VlUnitario { get; set; }

    [Column("DS_MD5_VL_DESCONTO")]
    [MaxLength(50)]
    public string DescricaoMd5VlDesconto { get; set; }

    [Column("DS_MD5_VL_ACRESCIMO")]
    [MaxLength(50)]
    public string DescricaoMd5VlAcrescimo { get; set; }

    [Column("DS_MD5_AL_ISS")]
    [MaxLength(50)]
    public string DescricaoMd5AlIss { get; set; }

    [Column("DS_MD5_X_CANCELADO")]
    [MaxLength(50)]
    public string DescricaoMd5XCancelado { get; set; }

    [Column("DS_MD5_SITTRIBUTARIA_ECF")]
    [MaxLength(50)]
    public string DescricaoMd5SittributariaEcf { get; set; }

    [Column("DS_MD5_VL_TOTAL")]
    [MaxLength(50)]
    public string DescricaoMd5VlTotal { get; set; }

    [Column("NR_ALTURA_ITEM")]
    public decimal NumeroAlturaItem { get; set; }

    [Column("NR_LARGURA_ITEM")]
    public decimal NumeroLarguraItem { get; set; }

    /// <summary>
    /// ValorM2 and ValorM2Calculado are separate stored columns; neither is derived here from
    /// NumeroAlturaItem and NumeroLarguraItem.
    /// </summary>
    [Column("VL_M2")]
    public decimal ValorM2 { get; set; }

    [Column("VL_M2_CALCULADO")]
    public decimal ValorM2Calculado { get; set; }

    [Column("VL_UNITARIO_MOEDA")]
    public decimal ValorUnitarioMoeda { get; set; }

    /// <summary>
    /// The _MOEDA amounts are kept in columns of their own, apart from ValorUnitario and
    /// ValorTotal.
    /// </summary>
    [Column("VL_TOTAL_MOEDA")]
    public decimal ValorTotalMoeda { get; set; }

    [Column("VL_DESCONTO")]
    public decimal ValorDesconto { get; set; }

    /// <summary>
    /// ValorDesconto and PorcentagemDesconto are stored independently, and the class does not keep
    /// one in step with the other.
    /// </summary>
    [Column("PR_DESCONTO")]
    public decimal PorcentagemDesconto { get; set; }

    [Column("CD_USUARIO_AUTORIZOU_DESCONTO")]
    public int? CodigoUsuarioAutorizouDesconto { get; set; }

    [Column("CD_OBRA")]
    public int? CodigoObra { get; set; }

    /// <summary>
    /// Like the other DS_MD5_ columns, this one is a plain string of at most 50 characters with no
    /// default, so it stays null unless it is set.
    /// </summary>
    [Column("DS_MD5_INTEGRIDADE")]
    [MaxLength(50)]
    public string DescricaoMd5Integridade { get; set; }
}
