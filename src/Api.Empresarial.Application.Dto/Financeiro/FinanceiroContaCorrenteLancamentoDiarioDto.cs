/*
 * Holds one daily current-account entry as a plain data object: the ids, the dates, entry and exit
 * amounts, and optional links to other records. A validator reads its data-annotation attributes
 * to check required fields and string lengths. The class has no logic. The only values it fills in
 * itself are the two timestamps, taken from the local clock when an instance is created.
 */
using System.ComponentModel.DataAnnotations;
using Api.Empresarial.Application.Dto.Interfaces;
using Api.Empresarial.Domain.Business.Enumeradores;

namespace Api.Empresarial.Application.Dto.Financeiro;

public class FinanceiroContaCorrenteLancamentoDiarioDto : IDto
{
    /// <summary>
    /// The private setter means code outside the class cannot assign the key, so an instance built
    /// by callers keeps Codigo at 0.
    /// </summary>
    [Key, Required]
    public int Codigo { get; private set; }
    /// <summary>
    /// Required only rejects null, and an int is never null, so 0 passes here and in every other
    /// required integer field.
    /// </summary>
    [Required]
    public int CodigoEntidade { get; set; }
    [Required]
    public int CodigoEmpresa { get; set; }
    [Required]
    public int CodigoFilial { get; set; }
    [Required]
    public int CodigoContaCorrente { get; set; }
    [Required]
    public int CodigoUsuario { get; set; }
    [Required]
    public int CodigoUsuarioAt { get; set; }
    [Required]
    public int CodigoHistorico { get; set; }
    /// <summary>
    /// This field starts as string.Empty, and Required rejects empty strings by default. So unlike
    /// the integer fields, a new instance fails validation until it gets 1 to 20 characters.
    /// </summary>
    [Required]
    [MaxLength(20)]
    public string NumeroDocumento { get; set; } = string.Empty;
    [Required]
    public DateTime DataLancamento { get; set; }
    [Required]
    public DateTime DataContabil { get; set; }    
    /// <summary>
    /// Both amounts default to 0 and have no range attribute, so negative values pass validation.
    /// </summary>
    public decimal ValorEntrada { get; set; }
    public decimal ValorSaida { get; set; }
    /// <summary>
    /// The property is not nullable, so an instance that never sets it holds the enum's zero value.
    /// </summary>
    public StatusLancamento CodigoStatusIntegracaoQuestor { get; set; }
    public int? CodigoContaEntrada { get; set; }
    public int? CodigoContaSaida { get; set; }    
    public int? CodigoPdv { get; set; }
    [MaxLength(100)]
    public string? DescricaoReferente { get; set; }
    [MaxLength(1500)]
    public string? DescricaoObs { get; set; }
    public int? NumeroCheque { get; set; }
    public DateTime? DataConciliacao { get; set; }
    public DateTime? DataConciliacaoServer { get; set; }
    public int? CodigoUsuarioConciliacao { get; set; }
    public int? CodigoNotaFaturamento { get; set; }
    public int? CodigoEntradaCompra { get; set; }
    public int? CodigoContaGerencial { get; set; }
    public long? CodigoChaveQuestorTributario { get; set; }
    public int? CodigoConhecimento { get; set; }
    [MaxLength(10)]
    public string? DescricaoEspecie { get; set; }
    public int? CodigoLancamentoStandalone { get; set; }
    public int? CodigoMoeda { get; set; }
    public int? CodigoNota { get; set; }
    public int? CodigoPdvStandalone { get; set; }
    [MaxLength(50)]
    public string? NumeroSerieStandalone { get; set; }
    [MaxLength(50)]
    public string? NumeroSerieEcf { get; set; }
    public int? CodigoOrigemDados { get; set; }
    public int? CodigoLancamentoOrigem { get; set; }
    public int? CodigoOrdemServico { get; set; }
    [MaxLength(50)]
    public string? DescricaoMd5DtLancamento { get; set; }
    [MaxLength(50)]
    public string? DescricaoMd5VlLancamento { get; set; }
    public int? CodigoTabelaContabil { get; set; }
    public decimal? ValorDesconto { get; set; }
    public int? CodigoConversao { get; set; }
    public int? CodigoCaixa { get; set; }
    /// <summary>
    /// Each initializer reads DateTime.Now on its own when the instance is built. Both hold local
    /// time and may differ by a few ticks.
    /// </summary>
    public DateTime DataCadastro { get; set; } = DateTime.Now;    
    public DateTime DataAtualizacao { get; set; } = DateTime.Now;
}
