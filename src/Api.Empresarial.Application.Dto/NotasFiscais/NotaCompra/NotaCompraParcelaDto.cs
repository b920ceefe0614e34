using Api.Empresarial.Application.Dto.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Api.Empresarial.Application.Dto.NotasFiscais.NotaCompra;
/// <summary>
/// Representa uma parcela de pagamento de uma nota de compra, contendo informações sobre a parcela, código da entrada, número da parcela, data de vencimento, datas de auditoria, valores, descrições, código do usuário e código da carteira.
/// </summary>
public class NotaCompraParcelaDto : IDto
{
    /// <summary>
    /// O código único da parcela. Este campo é obrigatório.
    /// </summary>
    [Key]
    [Required]
    public int Codigo { get; private set; }
    /// <summary>
    /// O código da entrada à qual a parcela está associada. Este campo é obrigatório.
    /// </summary>
    [Required]
    [JsonPropertyName("codigoEntrada")]
    public int CodigoLancamento { get; set; }
    /// <summary>
    /// O número da parcela. Este campo é obrigatório.
    /// </summary>
    [Required]
    public int NumeroParcela { get; set; }
    /// <summary>
    /// A data de vencimento da parcela. Este campo é obrigatório.
    /// </summary>
    [Required]
    public DateTime DataVencimento { get; set; }
    /// <summary>
    /// A data de cadastro da parcela.
    /// </summary>
    public DateTime DataCadastro { get; set; } = DateTime.Now;
    /// <summary>
    /// A data de atualização da parcela.
    /// </summary>
    public DateTime DataAtualizacao { get; set; } = DateTime.Now;
    /// <summary>
    /// A data de aceite do boleto da parcela.
    /// </summary>
    public DateTime? DataAceiteBoleto { get; set; }
    /// <summary>
    /// O código do usuário que criou a parcela. Este campo é obrigatório.
    /// </summary>
    [Required]
    public int CodigoUsuario { get; set; }
    /// <summary>
    /// O código do usuário que atualizou a parcela. Este campo é obrigatório.
    /// </summary>
    [Required]
    public int CodigoUsuarioAt { get; set; }
    /// <summary>
    /// O valor da parcela.
    /// </summary>
    public decimal ValorParcela { get; set; }
    /// <summary>
    /// O valor da parcela na moeda.
    /// </summary>
    public decimal ValorParcelaMoeda { get; set; }
    /// <summary>
    /// A descrição do código de barra da parcela.
    /// </summary>
    [MaxLength(50)]
    public string? DescricaoCodigoBarra { get; set; }
    /// <summary>
    /// A descrição da linha digitável da parcela.
    /// </summary>
    [MaxLength(100)]
    public string? DescricaoLinhaDigitavel { get; set; }
    /// <summary>
    /// O código da carteira da parcela.
    /// </summary>
    public int? CodigoCarteira { get; set; }
}
