/*
 * Maps one orcamento item row to TBL_ORCAMENTOS_ITENS through data-annotation attributes. Each row
 * holds quantity, prices, discounts, tax bases and rates, audit users and dates, dimensions and a
 * set of MD5 text columns. The class has only auto-properties and no logic, so every total, tax
 * value or hash it carries is whatever the caller assigns, and nothing is recalculated when it is
 * read or written. CodigoLancamento ties each row to its parent orcamento through CD_ORCAMENTO.
 */
using Api.Empresarial.Domain.Business.Interfaces;
using Api.Empresarial.Domain.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Orcamento
{
    /// <summary>
    /// The Table attribute fixes the database table name, so renaming the class does not change
    /// which table rows are read from or written to.
    /// </summary>
    [Table("TBL_ORCAMENTOS_ITENS")]
    public class OrcamentoItemDomain : IDomain, ILancamentoItem
    {
        /// <summary>
        /// Primary key of the row itself, mapped to CD_ID; CodigoItem below is a separate item
        /// number and not the key.
        /// </summary>
        [Key]
        [Column("CD_ID")]
        public int Codigo { get; set; }

        /// <summary>
        /// The C# name differs from its column, so SQL written against the table must use
        /// CD_ORCAMENTO while code uses CodigoLancamento.
        /// </summary>
        [Column("CD_ORCAMENTO")]
        [ForeignKey("OrcamentoDomain")]
        public int CodigoLancamento { get; set; }

        /// <summary>
        /// Item number within the orcamento; nothing in this class enforces that it is unique or
        /// sequential for a given CodigoLancamento.
        /// </summary>
        [Column("CD_ITEM")]
        public int CodigoItem { get; set; }

        [Column("CD_MATERIAL")]
        [ForeignKey("MateriaiDomain")]
        public int CodigoMaterial { get; set; }

        /// <summary>
        /// Capped at 200 characters by MaxLength and initialised to an empty string, so a new
        /// instance never holds null here.
        /// </summary>
        [Column("DS_MATERIAL")]
        [MaxLength(200)]
        public string DescricaoMaterial { get; set; } = string.Empty;

        /// <summary>
        /// CodigoUsuario and CodigoUsuarioAt below carry the same ForeignKey name, so they are two
        /// separate references to the same related entity.
        /// </summary>
        [Column("CD_USUARIO")]
        [ForeignKey("UsuarioDomain")]
        public int CodigoUsuario { get; set; }

        [Column("CD_USUARIOAT")]
        [ForeignKey("UsuarioDomain")]
        public int CodigoUsuarioAt { get; set; }

        /// <summary>
        /// Non-nullable dates hold default(DateTime) on a new instance until the caller sets them,
        /// because the class assigns no value itself.
        /// </summary>
        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }

        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }

        /// <summary>
        /// Decimal, so fractional quantities are allowed; no range check exists here, so zero or
        /// negative values are kept as given.
        /// </summary>
        [Column("NR_QUANTIDADE")]
        public decimal NumeroQuantidade { get; set; }

        /// <summary>
        /// Unit text of at most 5 characters, defaulting to an empty string rather than null.
        /// </summary>
        [Column("DS_UNIDADE")]
        [MaxLength(5)]
        public string DescricaoUnidade { get; set; } = string.Empty;

        [Column("VL_UNITARIO")]
        public decimal ValorUnitario { get; set; }

        /// <summary>
        /// A stored value, not derived from quantity, unit price or discounts here, so changing
        /// those leaves it unchanged.
        /// </summary>
        [Column("VL_TOTAL")]
        public decimal ValorTotal { get; set; }

        [Column("AL_IPI")]
        public decimal AliquotaIpi { get; set; }

        [Column("AL_ICMS")]
        public decimal AliquotaIcms { get; set; }

        [Column("VL_IPI")]
        public decimal ValorIpi { get; set; }

        [Column("VL_ICMS")]
        public decimal ValorIcms { get; set; }

        /// <summary>
        /// Nullable, unlike DescricaoMaterial, so an absent reason is null rather than an empty
        /// string.
        /// </summary>
        [Column("DS_MOTIVO_VL_UNITARIO")]
        [MaxLength(200)]
        public string? DescricaoMotivoVlUnitario { get; set; }

        /// <summary>
        /// Nullable references such as this one mean the item may have no related row, and code
        /// reading them must handle null.
        /// </summary>
        [Column("CD_LOTE")]
        [ForeignKey("LoteDomain")]
        public int? CodigoLote { get; set; }

        [Column("VL_DESCONTO")]
        public decimal ValorDesconto { get; set; }

        [Column("PR_DESCONTO")]
        public decimal PorcentagemDesconto { get; set; }

        /// <summary>
        /// The discount appears as an amount, a percentage and an apportioned amount; they are
        /// independent properties that this class does not keep consistent with one another.
        /// </summary>
        [Column("VL_DESCONTO_RATEADO")]
        public decimal ValorDescontoRateado { get; set; }

        [Column("DS_OBS")]
        [MaxLength(500)]
        public string? DescricaoObs { get; set; }

        /// <summary>
        /// Boolean flags default to false on a new instance.
        /// </summary>
        [Column("X_PROMOCAO")]
        public bool BoolPromocao { get; set; }

        [Column("CD_TABELA_PRECO")]
        [ForeignKey("TabelaPrecoDomain")]
        public int? CodigoTabelaPreco { get; set; }

        [Column("VL_OUTRAS")]
        public decimal ValorOutras { get; set; }

        [Column("VL_FRETE")]
        public decimal ValorFrete { get; set; }

        [Column("X_CANCELADO")]
        public bool BoolCancelado { get; set; }

        [Column("X_ALTEROU_DADO_BANCO")]
        public bool BoolAlterouDadoBanco { get; set; }

        [Column("CD_CME")]
        public int? CodigoCme { get; set; }

        [Column("DS_CME")]
        [MaxLength(100)]
        public string? DescricaoCme { get; set; }

        /// <summary>
        /// This column name and the Vl_PIS and Vl_COFINS names below use mixed case; the Column
        /// attribute passes each name as written.
        /// </summary>
        [Column("Al_ICMS_SUBST")]
        public decimal AliquotaIcmsSubst { get; set; }

        [Column("AL_MARGEM_SUBST")]
        public decimal AliquotaMargemSubst { get; set; }

        [Column("AL_PIS")]
        public decimal AliquotaPis { get; set; }

        [Column("AL_COFINS")]
        public decimal AliquotaCofins { get; set; }

        /// <summary>
        /// Bases, rates and values for ICMS, ICMS substitution, IPI, PIS and COFINS are each stored
        /// in their own column, and none is computed from another here.
        /// </summary>
        [Column("VL_BASE_ICMS")]
        public decimal ValorBaseIcms { get; set; }

        [Column("VL_BASE_ICMS_SUBST")]
        public decimal ValorBaseIcmsSubst { get; set; }

        [Column("VL_ICMS_SUBST")]
        public decimal ValorIcmsSubst { get; set; }

        [Column("VL_BASE_IPI")]
        public decimal ValorBaseIpi { get; set; }

        [Column("Vl_PIS")]
        public decimal ValorPis { get; set; }

        [Column("Vl_COFINS")]
        public decimal ValorCofins { get; set; }

        [Column("VL_BASE_PIS")]
        public decimal ValorBasePis { get; set; }

        [Column("VL_BASE_COFINS")]
        public decimal ValorBaseCofins { get; set; }

        [Column("AL_ICMS_ANTIGA")]
        public decimal AliquotaIcmsAntiga { get; set; }

        [Column("VL_SEGURO")]
        public decimal ValorSeguro { get; set; }

        [Column("PR_REDUCAO")]
        public decimal PorcentagemReducao { get; set; }

        [Column("PR_REDUCAO_ST")]
        public decimal PorcentagemReducaoSt { get; set; }

        [Column("PR_COMISSAO")]
        public decimal PorcentagemComissao { get; set; }

        [Column("VL_COMISSAO")]
        public decimal ValorComissao { get; set; }

        [Column("VL_PRE_EMPREGO")]
        public decimal ValorPreEmprego { get; set; }

        [Column("VL_MARGEM_CALCULADA")]
        public decimal ValorMargemCalculada { get; set; }

        [Column("PR_MARGEM_CALCULADA")]
        public decimal PorcentagemMargemCalculada { get; set; }

        [Column("PR_LUCRO_CALCULADO")]
        public decimal PorcentagemLucroCalculado { get; set; }

        /// <summary>
        /// The liquido unit and total values are separate stored columns beside ValorUnitario and
        /// ValorTotal, with no link between them in this class.
        /// </summary>
        [Column("VL_UNITARIO_LIQUIDO")]
        public decimal ValorUnitarioLiquido { get; set; }

        [Column("VL_TOTAL_LIQUIDO")]
        public decimal ValorTotalLiquido { get; set; }

        /// <summary>
        /// CodigoVendedor and CodigoVendedorIndicador both name EntidadeDomain in their ForeignKey
        /// attribute, each through its own nullable column.
        /// </summary>
        [Column("CD_VENDEDOR")]
        [ForeignKey("EntidadeDomain")]
        public int? CodigoVendedor { get; set; }

        [Column("CD_ALMOXARIFADO")]
        [ForeignKey("MateriaiAlmoxarifadoDomain")]
        public int? CodigoAlmoxarifado { get; set; }

        /// <summary>
        /// One character at most by MaxLength(1), and nullable, so absence is null.
        /// </summary>
        [Column("NR_SITTRIBUTARIA_ECF")]
        [MaxLength(1)]
        public string? NumeroSittributariaEcf { get; set; }

        [Column("CD_DEPARTAMENTO")]
        [ForeignKey("DepartamentoDomain")]
        public int? CodigoDepartamento { get; set; }

        [Column("CD_TIPO_EMBALAGEM")]
        [ForeignKey("TipoEmbalagemDomain")]
        public int? CodigoTipoEmbalagem { get; set; }

        [Column("CD_SUBDEPARTAMENTO")]
        [ForeignKey("SubdepartamentoDomain")]
        public int? CodigoSubdepartamento { get; set; }

        [Column("CD_VENDEDOR_INDICADOR")]
        [ForeignKey("EntidadeDomain")]
        public int? CodigoVendedorIndicador { get; set; }

        /// <summary>
        /// Nullable, so an item can have no date here; the same holds for the promotion start and
        /// end dates below.
        /// </summary>
        [Column("DT_ENTREGA")]
        public DateTime? DataEntrega { get; set; }

        [Column("CD_NOME_PROMOCAO")]
        public int? CodigoNomePromocao { get; set; }

        [Column("DT_INICIO_PROMOCAO")]
        public DateTime? DataInicioPromocao { get; set; }

        [Column("DT_FIM_PROMOCAO")]
        public DateTime? DataFimPromocao { get; set; }

        [Column("VL_CUSTO_DIGITADO")]
        public decimal ValorCustoDigitado { get; set; }

        /// <summary>
        /// A plain int whose allowed values are not defined in this class.
        /// </summary>
        [Column("NR_INDICADOR_DESCONTO")]
        public int NumeroIndicadorDesconto { get; set; }

        [Column("CD_USUARIO_AUTORIZOU_DESCONTO")]
        public int? CodigoUsuarioAutorizouDesconto { get; set; }

        [Column("NR_ALTURA_ITEM")]
        public decimal NumeroAlturaItem { get; set; }

        [Column("NR_LARGURA_ITEM")]
        public decimal NumeroLarguraItem { get; set; }

        [Column("DS_COMANDO")]
        [MaxLength(50)]
        public string? DescricaoComando { get; set; }

        [Column("DS_MODELO")]
        [MaxLength(50)]
        public string? DescricaoModelo { get; set; }

        [Column("VL_M2")]
        public decimal ValorM2 { get; set; }

        [Column("VL_M2_CALCULADO")]
        public decimal ValorM2Calculado { get; set; }

        [Column("DS_DESCONTO_CASCATA")]
        [MaxLength(100)]
        public string? DescricaoDescontoCascata { get; set; }

        /// <summary>
        /// This begins the DS_MD5_* columns, each a text field of up to 50 characters named after
        /// another field of the row. The class only holds these strings, and nothing here computes
        /// them or checks them against those fields.
        /// </summary>
        [Column("DS_MD5_CD_ORCAMENTO")]
        [MaxLength(50)]
        public string? CodigoDsMd5Orcamento { get; set; }

        [Column("DS_MD5_DT_CADASTRO")]
        [MaxLength(50)]
        public string? DescricaoMd5DtCadastro { get; set; }

        [Column("DS_MD5_CD_ITEM")]
        [MaxLength(50)]
        public string? CodigoDsMd5Item { get; set; }

        [Column("DS_MD5_CD_MATERIAL")]
        [MaxLength(50)]
        public string? CodigoDsMd5Material { get; set; }

        [Column("DS_MD5_DS_MATERIAL")]
        [MaxLength(50)]
        public string? DescricaoMd5Material { get; set; }

        [Column("DS_MD5_NR_QUANTIDADE")]
        [MaxLength(50)]
        public string? NumeroDsMd5Quantidade { get; set; }

        [Column("DS_MD5_DS_UNIDADE")]
        [MaxLength(50)]
        public string? DescricaoMd5Unidade { get; set; }

        [Column("DS_MD5_VL_UNITARIO")]
        [MaxLength(50)]
        public string? DescricaoMd5VlUnitario { get; set; }

        [Column("DS_MD5_VL_DESCONTO")]
        [MaxLength(50)]
        public string? DescricaoMd5VlDesconto { get; set; }

        [Column("DS_MD5_VL_ACRESCIMO")]
        [MaxLength(50)]
        public string? DescricaoMd5VlAcrescimo { get; set; }

        [Column("DS_MD5_AL_ICMS")]
        [MaxLength(50)]
        public string? DescricaoMd5AlIcms { get; set; }

        [Column("DS_MD5_X_CANCELADO")]
        [MaxLength(50)]
        public string? DescricaoMd5XCancelado { get; set; }

        [Column("DS_MD5_SITTRIBUTARIA_ECF")]
        [MaxLength(50)]
        public string? DescricaoMd5SittributariaEcf { get; set; }

        [Column("DS_MD5_VL_TOTAL")]
        [MaxLength(50)]
        public string? DescricaoMd5VlTotal { get; set; }

        /// <summary>
        /// These moeda amounts are stored apart from ValorUnitario and ValorTotal, and no
        /// conversion between them happens here.
        /// </summary>
        [Column("VL_UNITARIO_MOEDA")]
        public decimal ValorUnitarioMoeda { get; set; }

        [Column("VL_TOTAL_MOEDA")]
        public decimal ValorTotalMoeda { get; set; }

        [Column("NR_VOLUMES_CALCULADOS")]
        public decimal NumeroVolumesCalculados { get; set; }

        [Column("CD_OBRA")]
        public int? CodigoObra { get; set; }

        [Column("VL_FRETE_FOB")]
        public decimal ValorFreteFob { get; set; }

        [Column("VL_UNITARIO_ST")]
        public decimal ValorUnitarioSt { get; set; }

        /// <summary>
        /// Unlike most money fields, this value, PorcentagemAcrescimo and ValorFcpSt are nullable
        /// decimals. They can be null instead of zero, so readers must handle both.
        /// </summary>
        [Column("VL_ACRESCIMO")]
        public decimal? ValorAcrescimo { get; set; }

        [Column("PR_ACRESCIMO")]
        public decimal? PorcentagemAcrescimo { get; set; }

        [Column("VL_FCP_ST")]
        public decimal? ValorFcpSt { get; set; }

        [Column("VL_FCP_ICMS")]
        public decimal ValorFcpIcms { get; set; }

        [Column("AL_FCP")]
        public decimal AliquotaFcp { get; set; }

        [Column("AL_FCP_ST")]
        public decimal AliquotaFcpSt { get; set; }

        /// <summary>
        /// This MD5 column sits apart from the DS_MD5_* group above but has the same 50-character
        /// limit.
        /// </summary>
        [Column("DS_MD5_INTEGRIDADE")]
        [MaxLength(50)]
        public string? DescricaoMd5Integridade { get; set; }

        /// <summary>
        /// Dimension and weight-index numbers are decimals with no unit or range enforced here.
        /// NumeroAlturaItem and NumeroLarguraItem above are separate columns from NumeroAltura and
        /// NumeroLargura.
        /// </summary>
        [Column("NR_QUANTIDADE_METRAGEM")]
        public decimal NumeroQuantidadeMetragem { get; set; }

        [Column("NR_COMPRIMENTO")]
        public decimal NumeroComprimento { get; set; }

        [Column("NR_LARGURA")]
        public decimal NumeroLargura { get; set; }

        [Column("NR_ESPESSURA")]
        public decimal NumeroEspessura { get; set; }

        [Column("NR_ALTURA")]
        public decimal NumeroAltura { get; set; }

        [Column("NR_INDICE_PESO")]
        public decimal NumeroIndicePeso { get; set; }

        /// <summary>
        /// Like CodigoCme and CodigoObra, this nullable code carries no ForeignKey attribute.
        /// </summary>
        [Column("CD_PONTO_RETIRADA")]
        public int? CodigoPontoRetirada { get; set; }
    }
}
