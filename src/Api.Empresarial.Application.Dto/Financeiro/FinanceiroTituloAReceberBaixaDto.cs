/*
 * Holds one settlement of a receivable installment. It follows the payable settlement's shape and
 * adds receivable-side fields: commission, flags for boleto return and settlement occurrences, and
 * links to an issued note, a standalone point of sale and an invoice. Attributes mark the key, the
 * required fields and the text limits. The class has no logic.
 */
using System.ComponentModel.DataAnnotations;
using Api.Empresarial.Application.Dto.Interfaces;

namespace Api.Empresarial.Application.Dto.Financeiro;

public class FinanceiroTituloAReceberBaixaDto : IDto
{
    /// <summary>
    /// The private setter means callers cannot assign the key, so it stays 0 on instances they
    /// build.
    /// </summary>
    [Key, Required]
    public int Codigo { get; private set; }
    [Required]
    public int CodigoLancamento { get; set; }
    [Required]
    public int NumeroParcela { get; set; }
    [Required]
    public int CodigoItem { get; set; }
    [Required]
    public int CodigoEmpresa { get; set; }
    [Required]
    public int CodigoHistorico { get; set; }
    [Required]
    public int CodigoContaCorrente { get; set; }
    [Required]
    public int CodigoMoeda { get; set; }
    [Required]
    public int CodigoUsuario { get; set; }
    [Required]
    public int CodigoUsuarioAt { get; set; }
    /// <summary>
    /// Required on this DateTime accepts DateTime.MinValue, because a value type is never null.
    /// </summary>
    [Required]
    public DateTime DataPagamento { get; set; }
    public decimal ValorPagamento { get; set; }
    public decimal ValorJuro { get; set; }
    public decimal ValorDesconto { get; set; }
    public decimal ValorVariacao { get; set; }
    /// <summary>
    /// The three bool flags default to false. Nothing in the class links them to each other or to
    /// the amounts.
    /// </summary>
    public bool BoolBaixadoRetornoBoleto { get; set; }
    public decimal ValorMulta { get; set; }
    /// <summary>
    /// Commission is stored next to the payment and adjustment amounts. All of them default to 0
    /// with no sign or range check.
    /// </summary>
    public decimal ValorComissaoParcela { get; set; }
    public decimal ValorOutrosAcrescimosCr { get; set; }
    public decimal ValorOutrasDeducoesCr { get; set; }
    public bool BoolGerarOcorrenciaBaixa { get; set; }
    public bool BoolGerouRemessaOcorrenciaBaixas { get; set; }
    public int? CodigoUsuarioConciliacao { get; set; }
    public DateTime? DataConciliacao { get; set; }
    public DateTime? DataConciliacaoServer { get; set; }
    public int? NumeroCheque { get; set; }
    public int? CodigoContaContabil { get; set; }
    [MaxLength(100)]
    public string? DescricaoComplemento { get; set; }
    public decimal? ValorCotacao { get; set; }
    [MaxLength(500)]
    public string? DescricaoObs { get; set; }
    public int? CodigoNotaEmitida { get; set; }
    public int? CodigoPdvStandalone { get; set; }
    /// <summary>
    /// MaxLength rejects strings over 50 characters, and null passes because the property is
    /// optional.
    /// </summary>
    [MaxLength(50)]
    public string? NumeroSerieStandalone { get; set; }
    public int? CodigoOrigemDados { get; set; }
    public int? CodigoLancamentoOrigem { get; set; }
    public int? CodigoUsuarioAutorizou { get; set; }
    public int? CodigoEntradaCompra { get; set; }
    public int? CodigoFormaPagamento { get; set; }
    public int? CodigoContaContabilOutrosAcrescimosCr { get; set; }
    public int? CodigoContaContabilOutrasDeducoesCr { get; set; }
    public int? CodigoEntidadeCheque { get; set; }
    public int? CodigoBacenCheque { get; set; }
    public int? CodigoTabelaContabil { get; set; }
    public int? CodigoLancamentoCheque { get; set; }
    public int? CodigoCaixa { get; set; }
    public int? CodigoNotaFaturamento { get; set; }
    /// <summary>
    /// Both timestamps read the local DateTime.Now when the instance is built. Setting them later
    /// replaces those values.
    /// </summary>
    public DateTime DataCadastro { get; set; } = DateTime.Now;
    public DateTime DataAtualizacao { get; set; } = DateTime.Now;
}
