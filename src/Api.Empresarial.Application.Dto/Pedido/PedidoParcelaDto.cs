/*
 * Holds one installment of a sales order: its number, due date, amount in local and foreign
 * currency, optional CodigoCarteira and CodigoPagamento, and the due-date interval text. It is
 * linked to the order through the JSON field codigoPedido.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Api.Empresarial.Application.Dto.Interfaces;

namespace Api.Empresarial.Application.Dto.Pedido
{
    public class PedidoParcelaDto : IDto
    {
        [Key]
        [Required]
        public int Codigo { get; private set; }

        [JsonPropertyName("codigoPedido")]
        [Required]
        public int CodigoLancamento { get; set; }

        public int NumeroParcela { get; set; }

        [Required]
        public int CodigoUsuario { get; set; }

        [Required]
        public int CodigoUsuarioAt { get; set; }

        /// <summary>
        /// Has no default, so an omitted due date stays DateTime.MinValue.
        /// </summary>
        public DateTime DataVencimento { get; set; }

        public decimal ValorParcela { get; set; }

        public DateTime DataCadastro { get; set; } = DateTime.Now;

        public DateTime DataAtualizacao { get; set; } = DateTime.Now;

        [MaxLength(100)]
        public string? DescricaoIntervalosVencimentos { get; set; }

        public decimal ValorParcelaMoeda { get; set; }

        public int? CodigoCarteira { get; set; }

        public int? CodigoPagamento { get; set; }
    }
}
