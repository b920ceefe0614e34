/*
 * Holds one installment of an Orcamento: the owning record number, the installment number, the due
 * date, amounts and audit stamps, validated only by DataAnnotations when a validator runs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Api.Empresarial.Application.Dto.Interfaces;

namespace Api.Empresarial.Application.Dto.Orcamento
{
    public class OrcamentoParcelaDto : IDto
    {
        [Key]
        [Required]
        public int Codigo { get; private set; }

        /// <summary>
        /// With System.Text.Json this property is read and written as codigoOrcamento, so JSON that
        /// uses a codigoLancamento key is not bound to it.
        /// </summary>
        [JsonPropertyName("codigoOrcamento")]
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
        public decimal ValorParcelaJurosCompostos { get; set; }
        public int? CodigoPagamento { get; set; }
        public int? CodigoCarteira { get; set; }
        public decimal? ValorParcelaMoeda { get; set; }
        public DateTime DataCadastro { get; set; } = DateTime.Now;
        public DateTime DataAtualizacao { get; set; } = DateTime.Now;
    }
}
