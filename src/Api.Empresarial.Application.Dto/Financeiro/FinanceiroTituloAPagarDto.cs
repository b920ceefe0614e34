/*
 * Holds the header of one payable title. It carries company, branch, supplier, wallet and payment
 * form, the issue and posting dates, document number, total value and installment count, plus
 * currency data and optional links to related records. Attributes mark the key, the required
 * fields and the text limits. The class has no logic.
 */
using System.ComponentModel.DataAnnotations;
using Api.Empresarial.Application.Dto.Interfaces;

namespace Api.Empresarial.Application.Dto.Financeiro;

public class FinanceiroTituloAPagarDto : IDto
{
    /// <summary>
    /// The private setter means callers cannot assign the key, so it stays 0 on instances they
    /// build.
    /// </summary>
    [Key, Required]
    public int Codigo { get; private set; }
    [Required]
    public int CodigoEmpresa { get; set; }
    [Required]
    public int CodigoFilial { get; set; }
    [Required]
    public int CodigoFornecedor { get; set; }
    [Required]
    public int CodigoCarteira { get; set; }
    [Required]
    public int CodigoFormaPagamento { get; set; }
    [Required]
    public int CodigoUsuario { get; set; }
    [Required]
    public int CodigoUsuarioAt { get; set; }
    [Required]
    public DateTime DataEmissao { get; set; }
    [Required]
    public DateTime DataLancamento { get; set; }
    /// <summary>
    /// Required on this int accepts 0, so a missing document number still passes validation.
    /// </summary>
    [Required]
    public int NumeroDocumento { get; set; }
    /// <summary>
    /// NumeroParcelas and BoolGerouParcelas are separate fields. Nothing here ties the count to the
    /// flag.
    /// </summary>
    public int NumeroParcelas { get; set; }
    /// <summary>
    /// The title, original and currency amounts all default to 0. This class does not derive any of
    /// them from the others or from ValorCotacao.
    /// </summary>
    public decimal ValorTitulo { get; set; }
    public bool BoolGerouParcelas { get; set; }
    public decimal ValorCotacao { get; set; }
    public decimal ValorTituloMoeda { get; set; }
    public bool BoolDevolucaoNf { get; set; }
    public decimal ValorTituloOriginal { get; set; }
    public int? CodigoPortador { get; set; }
    public int? CodigoEntradaCompra { get; set; }
    public int? CodigoContaCredito { get; set; }
    public int? CodigoContaDebito { get; set; }
    [MaxLength(2000)]
    public string? DescricaoObs { get; set; }
    [MaxLength(300)]
    public string? DescricaoReferente { get; set; }
    [MaxLength(10)]
    public string? DescricaoEspecie { get; set; }
    [MaxLength(100)]
    public string? NumeroChaveNfe { get; set; }
    public int? CodigoNotaEmitida { get; set; }
    public int? CodigoCereais { get; set; }
    public int? CodigoHistorico { get; set; }
    public int? CodigoMoeda { get; set; }
    public int? CodigoLancamentoProjecao { get; set; }
    public int? CodigoOrigemDados { get; set; }
    public int? CodigoImportacao { get; set; }
    public int? CodigoLancamentoOrigem { get; set; }
    public int? CodigoGnre { get; set; }
    public int? CodigoContaGerencial { get; set; }
    [MaxLength(20)]
    public string? NumeroContrato { get; set; }
    public int? CodigoTabelaContabil { get; set; }
    public int? CodigoIdCotaCapital { get; set; }
    public int? CodigoRegistroIntegracao { get; set; }
    public int? NumeroOrigemIntegracao { get; set; }
    public int? CodigoRcv { get; set; }
    /// <summary>
    /// Both timestamps read the local DateTime.Now when the instance is built. Setting them later
    /// replaces those values.
    /// </summary>
    public DateTime DataCadastro { get; set; } = DateTime.Now;    
    public DateTime DataAtualizacao { get; set; } = DateTime.Now;
}
