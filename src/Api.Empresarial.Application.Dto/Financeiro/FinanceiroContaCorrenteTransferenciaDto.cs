/*
 * Holds one transfer between two current accounts, one outgoing and one incoming. It carries the
 * amount and the date, conciliation data for each side, and optional links to other records.
 * Attributes mark the key, the required fields and the string limits. The class has no logic and,
 * unlike the daily-entry DTO, does not implement IDto.
 */
using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Application.Dto.Financeiro;

public class FinanceiroContaCorrenteTransferenciaDto
{
    /// <summary>
    /// This key has a public setter, so callers can assign it, unlike the private-set Codigo keys
    /// of the other DTOs here.
    /// </summary>
    [Key, Required]
    public int CodigoTransferencia { get; set; }
    [Required]
    public int CodigoEmpresa { get; set; }
    [Required]
    public int CodigoFilial { get; set; }
    [Required]
    public int CodigoContaCorrenteSaida { get; set; }
    [Required]
    public int CodigoContaCorrenteEntrada { get; set; }
    [Required]
    public int CodigoHistorico { get; set; }
    [Required]
    public int CodigoEntidade { get; set; }
    [Required]
    public int CodigoUsuario { get; set; }
    [Required]
    public int CodigoUsuarioAt { get; set; }
    [Required]
    public int CodigoOperacao { get; set; }
    [Required]
    public DateTime DataTransferencia { get; set; }
    public decimal ValorTransferencia { get; set; }
    public int? NumeroCheque { get; set; }
    /// <summary>
    /// Here the document number is a nullable int, not a string as in the daily-entry DTO, so a
    /// non-numeric document number cannot be stored.
    /// </summary>
    public int? NumeroDocumento { get; set; }
    [MaxLength(100)]
    public string? DescricaoReferente { get; set; }
    [MaxLength(1000)]
    public string? DescricaoObs { get; set; }
    /// <summary>
    /// Origin and destination each have their own date, server date and user, so one side can be
    /// reconciled while the other stays null.
    /// </summary>
    public DateTime? DataConciliacaoOrigem { get; set; }
    public DateTime? DataConciliacaoServidorOrigem { get; set; }
    public int? CodigoUsuarioConciliacaoOrigem { get; set; }
    public DateTime? DataConciliacaoDestino { get; set; }
    public DateTime? DataConciliacaoServidorDestino { get; set; }
    public int? CodigoUsuarioConciliacaoDestino { get; set; }
    public int? CodigoStatusIntegracaoQuestor { get; set; }
    public int? CodigoTransferenciaStandalone { get; set; }
    public int? CodigoNota { get; set; }
    [MaxLength(50)]
    public string? NumeroSerieStandalone { get; set; }
    [MaxLength(50)]
    public string? NumeroSerieEcf { get; set; }
    public int? CodigoOrigemDados { get; set; }
    public int? CodigoLancamentoOrigem { get; set; }
    public int? CodigoEntradaCompra { get; set; }
    public int? CodigoTabelaContabil { get; set; }
    public int? CodigoCaixa { get; set; }
    public int? CodigoMoeda { get; set; }
    public decimal? ValorMoeda { get; set; }
    [MaxLength(44)]
    public string? NumeroChaveNfe { get; set; }
    public DateTime DataCadastro { get; set; } = DateTime.Now;
    public DateTime DataAtualizacao { get; set; } = DateTime.Now;
    
    /// <summary>
    /// This field starts at 1, not 0, and is not nullable, so a transfer that never sets it still
    /// carries 1.
    /// </summary>
    public long CodigoChaveQuestorTributario { get; set; } = 1;
}
