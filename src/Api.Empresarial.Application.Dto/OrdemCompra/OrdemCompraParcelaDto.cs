/*
 * Holds one installment of a purchase order: its number, due date and amount in local and foreign
 * currency, linked to the order through the codigoOrdemCompra JSON field, plus audit users and
 * timestamps.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Api.Empresarial.Application.Dto.Interfaces;

namespace Api.Empresarial.Application.Dto.OrdemCompra
{
    public class OrdemCompraParcelaDto : IDto
    {
        [Key]
        [Required]
        public int Codigo { get; private set; }

        /// <summary>
        /// Clients must send codigoOrdemCompra, because codigoLancamento is not read.
        /// </summary>
        [JsonPropertyName("codigoOrdemCompra")]
        [Required]
        public int CodigoLancamento { get; set; }

        public int NumeroParcela { get; set; }

        public DateTime DataVencimento { get; set; }

        public decimal ValorParcela { get; set; }

        [Required]
        public int CodigoUsuario { get; set; }

        [Required]
        public int CodigoUsuarioAt { get; set; }

        public DateTime DataCadastro { get; set; } = DateTime.Now;

        public DateTime DataAtualizacao { get; set; } = DateTime.Now;

        public decimal ValorParcelaMoeda { get; set; }
    }
}
