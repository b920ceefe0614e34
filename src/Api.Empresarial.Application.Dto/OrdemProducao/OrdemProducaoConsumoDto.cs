/*
 * Records one material consumed by a production order: the material, unit, lot and warehouse,
 * quantities and total costs for both the Ft and the Apontada figures, an average cost, the
 * produced item it feeds and an optional substitute. It links to its order through the JSON field
 * codigoOrdemProducao.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Api.Empresarial.Application.Dto.Interfaces;

namespace Api.Empresarial.Application.Dto.OrdemProducao
{
    public class OrdemProducaoConsumoDto : IDto
    {
        [Key]
        [Required]
        public int Codigo { get; private set; }

        /// <summary>
        /// Payloads must use codigoOrdemProducao, because any other spelling leaves this field at
        /// 0.
        /// </summary>
        [JsonPropertyName("codigoOrdemProducao")]
        [Required]
        public int CodigoLancamento { get; set; }

        public int CodigoMaterial { get; set; }

        public int CodigoItem { get; set; }

        [MaxLength(200)]
        public string DescricaoMaterial { get; set; } = string.Empty;

        [MaxLength(5)]
        public string DescricaoUnidade { get; set; } = string.Empty;

        /// <summary>
        /// Lot, warehouse and substitute item are nullable ints where null means none, whereas
        /// CodigoItemProduzido is a plain int that defaults to 0.
        /// </summary>
        public int? CodigoLote { get; set; }

        [Required]
        public int CodigoUsuario { get; set; }

        [Required]
        public int CodigoUsuarioAt { get; set; }

        public DateTime DataCadastro { get; set; } = DateTime.Now;

        public DateTime DataAtualizacao { get; set; } = DateTime.Now;

        public decimal NumeroQuantidadeFt { get; set; }

        public decimal NumeroQuantidadeApontada { get; set; }

        public decimal ValorCustoMedio { get; set; }

        public decimal ValorCustoTotalQuantidadeApontada { get; set; }

        public decimal ValorCustoTotalQuantidadeFt { get; set; }

        public int CodigoItemProduzido { get; set; }

        [MaxLength(500)]
        public string? DescricaoObs { get; set; }

        public int? CodigoAlmoxarifado { get; set; }

        public int? CodigoItemSubstituto { get; set; }
    }
}
