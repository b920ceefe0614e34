/*
 * Maps a row of TBL_IMPOSTOS that belongs to one company through CD_EMPRESA. The row holds rate
 * and percentage columns (AL_, PR_), minimum-value columns (VL_), rule columns (X_) and a
 * DataInicio/DataFim range. Like EmpresaFilialDomain, it contains only annotated auto-properties
 * and no logic.
 */
using Api.Empresarial.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Empresa;

[Table("TBL_IMPOSTOS")]
public class ImpostoDomain : IDomain
{
    #region Propriedades
    [Key]
    [Column("CD_ID")]
    public int Codigo { get; set; }

    /// <summary>
    /// CodigoEmpresa is a non-nullable int, so every row carries a company code, and it is 0 when
    /// never set.
    /// </summary>
    [Column("CD_EMPRESA")]
    [ForeignKey("EmpresaDomain")]
    public int CodigoEmpresa { get; set; }

    /// <summary>
    /// Some rates are double and others are decimal. A double is binary floating point: 0.1 + 0.2
    /// gives 0.30000000000000004, while the same sum in decimal gives exactly 0.3. Mixing the two
    /// types in one calculation needs an explicit cast.
    /// </summary>
    [Column("AL_FUNRURAL")]
    public double AliquotaFunrural { get; set; }

    [Column("AL_SENAR")]
    public decimal AliquotaSenar { get; set; }

    [Column("PR_ROYALTIE")]
    public decimal AliquotaRoyaltie { get; set; }

    [Column("NR_PERIODO_CUMULATIVO_RETENCAO")]
    public int PeriodoCumulativoRetencao { get; set; }

    [Column("CD_USUARIO")]
    [ForeignKey("UsuarioDomain")]
    public int CodigoUsuario { get; set; }

    [Column("CD_USUARIOAT")]
    [ForeignKey("UsuarioDomain")]
    public int CodigoUsuarioAtualizou { get; set; }

    [Column("DT_CADASTRO")]
    public DateTime DataCadastro { get; set; }

    [Column("DT_ATUALIZACAO")]
    public DateTime DataAtualizacao { get; set; }

    [Column("CD_TRIBUTACAO")]
    public int CodigoTributacao { get; set; }

    [Column("PR_COFINS_LUCRO_REAL")]
    public double PercentualCofinsLucroReal { get; set; }

    [Column("PR_PIS_LUCRO_REAL")]
    public double PercentualPisLucroReal { get; set; }

    [Column("PR_COFINS_PRESUMIDO")]
    public double PercentualCofinsPresumido { get; set; }

    [Column("PR_PIS_PRESUMIDO")]
    public double PercentualPisPresumido { get; set; }

    [Column("PR_PIS_RETENCAO")]
    public decimal PercentualPisRetencao { get; set; }

    [Column("PR_COFINS_RETENCAO")]
    public decimal PercentualCofinsRetencao { get; set; }

    [Column("AL_FUNRURAL_PJ")]
    public decimal AliquotaFunruralPj { get; set; }

    /// <summary>
    /// Unlike RegraIrrfCumulativa, this X_ column maps to int, so it holds a number rather than
    /// true or false.
    /// </summary>
    [Column("X_REGRA_PIS_COFINS_CSLL_CUMULATIVA")]
    public int RegraPisCofinsCsllCumulativa { get; set; }

    [Column("PR_IRRF_NOTA_FISCAL")]
    public decimal PercentualIrrfNotaFiscal { get; set; }

    [Column("PR_IRRF_SERVICO")]
    public double PercentualIrrfServico { get; set; }

    [Column("PR_CSSL_SERVICO")]
    public double PercentualCsslServico { get; set; }

    [Column("PR_CREDITO_SIMPLES_NACIONAL")]
    public decimal PercentualCreditoSimplesNacional { get; set; }

    [Column("PR_CREDITO_SIMPLES_NACIONAL_INDUSTRIA")]
    public decimal PercentualCreditoSimplesNacionalIndustria { get; set; }

    [Column("PR_CREDITO_SIMPLES_NACIONAL_TRANSPORTE")]
    public decimal PercentualCreditoSimplesNacionalTransporte { get; set; }

    [Column("VL_MINIMO_RETENCAO_PIS_COFINS_CSLL")]
    public decimal ValorMinimoRetencaoPisCofinsCsll { get; set; }

    /// <summary>
    /// Observacao is non-nullable, so Entity Framework with nullable reference types treats the
    /// column as required. Unlike DescricaoFilial in EmpresaFilialDomain, it has no initializer, so
    /// a new instance holds null until a value is assigned.
    /// </summary>
    [Column("DS_OBS")]
    [MaxLength(200)]
    public string Observacao { get; set; }

    [Column("DT_INICIO")]
    public DateTime DataInicio { get; set; }

    /// <summary>
    /// DataFim accepts null, but DataInicio does not. Nothing in this class checks that DataFim
    /// comes after DataInicio.
    /// </summary>
    [Column("DT_FIM")]
    public DateTime? DataFim { get; set; }

    [Column("NR_BASE_CREDITO_SIMPLES_NACIONAL")]
    public int NumeroBaseCreditoSimplesNacional { get; set; }

    [Column("PR_COFINS_REC")]
    public double PercentualCofinsRec { get; set; }

    [Column("PR_COFINS_SERVICO")]
    public double PercentualCofinsServico { get; set; }

    [Column("PR_II")]
    public double PercentualIi { get; set; }

    [Column("PR_INSS_SERVICO")]
    public double PercentualInssServico { get; set; }

    [Column("PR_PIS_REC")]
    public double PercentualPisRec { get; set; }

    [Column("PR_PIS_SERVICO")]
    public double PercentualPisServico { get; set; }

    [Column("PR_PRE_EMPREGO")]
    public double PercentualPreEmprego { get; set; }

    [Column("VL_MINIMO_RETENCAO")]
    public decimal ValorMinimoRetencao { get; set; }

    [Column("VL_MINIMO_RETENCAO_INSS")]
    public decimal ValorMinimoRetencaoInss { get; set; }

    [Column("VL_MINIMO_RETENCAO_IRRF")]
    public decimal ValorMinimoRetencaoIrrf { get; set; }

    [Column("VL_MINIMO_RETENCAO_ISS")]
    public decimal ValorMinimoRetencaoIss { get; set; }

    [Column("X_ATIVA")]
    public bool Ativa { get; set; }

    [Column("X_REGRA_IRRF_CUMULATIVA")]
    public bool RegraIrrfCumulativa { get; set; }
    #endregion
}
