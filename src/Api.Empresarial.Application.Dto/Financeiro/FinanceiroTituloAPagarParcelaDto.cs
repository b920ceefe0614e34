/*
 * Holds one installment of a payable title. It carries the entry code and installment number, the
 * due date, the value and remaining balance, the calculated interest, fine and discount, and
 * optional barcode, digitable-line, Pix-key and tax fields. Attributes mark the key, the required
 * fields and the text limits. The class has no logic.
 */
using System.ComponentModel.DataAnnotations;
using Api.Empresarial.Application.Dto.Interfaces;

namespace Api.Empresarial.Application.Dto.Financeiro;

public class FinanceiroTituloAPagarParcelaDto : IDto
{
    /// <summary>
    /// The private setter means callers cannot assign the key, so it stays 0 on instances they
    /// build.
    /// </summary>
    [Key, Required]
    public int Codigo { get; private set; }
    /// <summary>
    /// No attribute makes the pair of CodigoLancamento and NumeroParcela unique, so duplicate pairs
    /// pass validation.
    /// </summary>
    [Required]
    public int CodigoLancamento { get; set; }
    [Required]
    public int NumeroParcela { get; set; }
    [Required]
    public int CodigoUsuario { get; set; }
    [Required]
    public int CodigoUsuarioAt { get; set; }
    [Required]
    public DateTime DataVencimento { get; set; }
    public decimal ValorParcela { get; set; }
    /// <summary>
    /// The balance and the calculated amounts are plain stored values that default to 0. Nothing
    /// here recomputes ValorSaldo from ValorParcela.
    /// </summary>
    public decimal ValorSaldo { get; set; }
    public int NumeroAtraso { get; set; }
    public decimal ValorParcelaMoeda { get; set; }
    public bool BoolAutorizado { get; set; }
    public decimal ValorParcelaOriginal { get; set; }
    public decimal ValorJurosCalculado { get; set; }
    public decimal ValorMultaCalculado { get; set; }
    public decimal ValorDescontoCalculado { get; set; }
    public bool BoolGerouDda { get; set; }
    public decimal ValorValorInss { get; set; }
    public decimal ValorValorOutrasEntidades { get; set; }
    /// <summary>
    /// In the nullable dates, null means the date is absent. The non-nullable dates and amounts
    /// cannot express that and hold their defaults instead.
    /// </summary>
    public DateTime? DataProrogacao { get; set; }
    public DateTime? DataAceiteBoleto { get; set; }
    [MaxLength(250)]
    public string? DescricaoParcelaExtenso { get; set; }
    [MaxLength(100)]
    public string? DescricaoIntervalosVencimentos { get; set; }
    public int? CodigoCarteira { get; set; }
    [MaxLength(500)]
    public string? DescricaoObs { get; set; }
    [MaxLength(50)]
    public string? DescricaoCodigoBarra { get; set; }
    [MaxLength(20)]
    public string? DescricaoBordero { get; set; }
    public DateTime? DataGerouDda { get; set; }
    [MaxLength(100)]
    public string? DescricaoLinhaDigitavel { get; set; }
    public int? CodigoIdContaAnaliseCreditoDda { get; set; }
    /// <summary>
    /// MaxLength only caps the length. A shorter string or null still passes, because the field is
    /// optional.
    /// </summary>
    [MaxLength(4)]
    public string? DescricaoCodigoReceita { get; set; }
    public DateTime? DataPagamento { get; set; }
    [MaxLength(3)]
    public string? DescricaoNumeroParcelaTributario { get; set; }
    public int? CodigoLacreConectividade { get; set; }
    public int? CodigoDv { get; set; }
    public int? CodigoCaixa { get; set; }
    [MaxLength(100)]
    public string? DescricaoChavePix { get; set; }
    public int? CodigoUsuarioAutorizou { get; set; }
    public DateTime DataCadastro { get; set; } = DateTime.Now;    
    public DateTime DataAtualizacao { get; set; } = DateTime.Now;
}
