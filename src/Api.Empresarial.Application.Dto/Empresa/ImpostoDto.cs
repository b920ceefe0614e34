/*
 * Holds one tax configuration record for a company: rates, percentages and minimum withholding
 * amounts, stamped with a start date and an optional end date. Almost every member is Required,
 * but they are value types, so that attribute is always met and an omitted value arrives as 0 and
 * still validates. The only length check is on Observacao.
 */
using Api.Empresarial.Application.Dto.Interfaces;
using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Application.Dto.Empresa;

public class ImpostoDto : IDto
{
    /// <summary>
    /// Unlike the other DTOs here, Codigo has a public setter and no Key attribute, so callers
    /// assign it directly.
    /// </summary>
    [Required]
    public int Codigo { get; set; }

    [Required]
    public int CodigoEmpresa { get; set; }

    [Required]
    public int CodigoTributacao { get; set; }

    [Required]
    public DateTime DataInicio { get; set; }

    [MaxLength(200)]
    public string? Observacao { get; set; }

    [Required]
    public int CodigoUsuario { get; set; }

    [Required]
    public int CodigoUsuarioAtualizou { get; set; }

    [Required]
    public DateTime DataCadastro { get; set; }

    [Required]
    public DateTime DataAtualizacao { get; set; }

    /// <summary>
    /// The rates mix double and decimal. C# has no implicit conversion between the two, so
    /// combining AliquotaFunrural with AliquotaFunruralPj needs an explicit cast. Double values can
    /// also carry binary rounding; for example, 0.1 is not stored exactly.
    /// </summary>
    [Required]
    public double AliquotaFunrural { get; set; }

    [Required]
    public double PercentualPisLucroReal { get; set; }

    [Required]
    public double PercentualPisPresumido { get; set; }

    [Required]
    public double PercentualPisRec { get; set; }

    [Required]
    public double PercentualPisServico { get; set; }

    [Required]
    public double PercentualCofinsLucroReal { get; set; }

    [Required]
    public double PercentualCofinsPresumido { get; set; }

    [Required]
    public double PercentualCofinsRec { get; set; }

    [Required]
    public double PercentualCofinsServico { get; set; }

    [Required]
    public double PercentualInssServico { get; set; }

    [Required]
    public double PercentualIrrfServico { get; set; }

    [Required]
    public double PercentualCsslServico { get; set; }

    [Required]
    public bool Ativa { get; set; }

    [Required]
    public decimal ValorMinimoRetencao { get; set; }

    [Required]
    public decimal AliquotaFunruralPj { get; set; }

    [Required]
    public double PercentualIi { get; set; }

    [Required]
    public double PercentualPreEmprego { get; set; }

    [Required]
    public decimal AliquotaRoyaltie { get; set; }

    [Required]
    public decimal PercentualCreditoSimplesNacional { get; set; }

    [Required]
    public int NumeroBaseCreditoSimplesNacional { get; set; }

    [Required]
    public decimal ValorMinimoRetencaoIrrf { get; set; }

    [Required]
    public decimal ValorMinimoRetencaoIss { get; set; }

    [Required]
    public decimal ValorMinimoRetencaoInss { get; set; }

    [Required]
    public decimal PercentualPisRetencao { get; set; }

    [Required]
    public decimal PercentualCofinsRetencao { get; set; }

    /// <summary>
    /// This is an int while RegraIrrfCumulativa below is a bool, so it can hold more than two
    /// states.
    /// </summary>
    [Required]
    public int RegraPisCofinsCsllCumulativa { get; set; }

    [Required]
    public decimal ValorMinimoRetencaoPisCofinsCsll { get; set; }

    [Required]
    public bool RegraIrrfCumulativa { get; set; }

    [Required]
    public decimal PercentualCreditoSimplesNacionalIndustria { get; set; }

    [Required]
    public decimal PercentualCreditoSimplesNacionalTransporte { get; set; }

    [Required]
    public decimal AliquotaSenar { get; set; }

    /// <summary>
    /// PeriodoCumulativoRetencao and NumeroBaseCreditoSimplesNacional are plain ints with no range
    /// attribute, so any integer passes validation.
    /// </summary>
    [Required]
    public int PeriodoCumulativoRetencao { get; set; }

    [Required]
    public decimal PercentualIrrfNotaFiscal { get; set; }

    /// <summary>
    /// This is the only nullable date, and null leaves the record with no end date. DataInicio,
    /// being a DateTime, always satisfies Required even when it is left at its default.
    /// </summary>
    public DateTime? DataFim { get; set; }
}
