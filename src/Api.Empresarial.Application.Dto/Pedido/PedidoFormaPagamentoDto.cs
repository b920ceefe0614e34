/*
 * Records one payment method and its amount for an order, referencing the order by its code; it
 * holds data only, with annotations for validation and a renamed JSON property.
 */
using Api.Empresarial.Application.Dto.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Api.Empresarial.Application.Dto.Pedido
{
    public class PedidoFormaPagamentoDto : IDto
    {
        [Key]
        [Required]
        public int Codigo { get; private set; }
        /// <summary>
        /// In JSON this property appears as "codigoPedido" instead of "CodigoLancamento", so a
        /// payload {"codigoPedido": 15} sets CodigoLancamento to 15.
        /// </summary>
        [JsonPropertyName("codigoPedido")]
        [Required]
        public int CodigoLancamento { get; set; }
        [Required]
        public int CodigoFormaPagamento { get; set; }
        [Required]
        public decimal ValorValor { get; set; }
        [Required]
        public decimal ValorValorMoeda { get; set; }
        [Required]
        public int CodigoUsuario { get; set; }
        [Required]
        public int CodigoUsuarioAt { get; set; }
        public bool BoolUtilizouFormaPagamentoCabecalho { get; set; }
        public int? CodigoCarteira { get; set; }
        public int? CodigoMoeda { get; set; }
        [MaxLength(200)]
        public string? DescricaoIntervaloVencimento { get; set; }
        public int NumeroTipoPagamento { get; set; }
        public DateTime DataCadastro { get; set; } = DateTime.Now;
        public DateTime DataAtualizacao { get; set; } = DateTime.Now;
    }
}
