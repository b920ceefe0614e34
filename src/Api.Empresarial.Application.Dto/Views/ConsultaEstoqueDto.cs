/*
 * Holds one flat record of numeric and text values with no methods. Its only rules come from
 * DataAnnotations attributes, applied when a validator runs. Required strings start empty and must
 * be given non-empty text to pass. Numeric and bool properties always pass [Required], and the two
 * nullable strings may stay null.
 */
using System.ComponentModel.DataAnnotations;
using Api.Empresarial.Application.Dto.Interfaces;

namespace Api.Empresarial.Application.Dto.Views
{
    public class ConsultaEstoqueDto : IDto
    {
        [Required]
        public int Codigo { get; set; }
        
        [Required]
        public int CodigoFilial { get; set; }
        
        [Required]
        [MaxLength(100)]
        public string DescricaoFilial { get; set; } = string.Empty;
        
        /// <summary>
        /// These decimal quantity and value properties have no range attribute, so zero and
        /// negative numbers validate.
        /// </summary>
        [Required]
        public decimal NumeroEstoqueDisponivel { get; set; }
        
        [Required]
        public decimal NumeroEstoqueReservado { get; set; }
        
        [Required]
        public decimal NumeroEstoqueMinimo { get; set; }
        
        [Required]
        public decimal ValorCustoMedio { get; set; }
        
        [Required]
        public decimal ValorUltimaCompra { get; set; }
        
        [Required]
        public decimal ValorVenda { get; set; }
        
        [Required]
        public decimal ValorMinimoVenda { get; set; }
        
        [Required]
        public decimal NumeroQuantidadeOrdemCompra { get; set; }
        
        [Required]
        public decimal NumeroQuantidadeOrdemProducaoConsumo { get; set; }
        
        [Required]
        public decimal NumeroQuantidadeOrdemProducaoProduzido { get; set; }
        
        [Required]
        public decimal NumeroQuantidadePedidos { get; set; }
        
        [Required]
        public bool BoolAtivo { get; set; }
        
        [Required]
        public int CodigoEmpresa { get; set; }
        
        [Required]
        [MaxLength(200)]
        public string DescricaoMaterial { get; set; } = string.Empty;
        
        /// <summary>
        /// DescricaoUnidade must be non-empty and at most three characters.
        /// </summary>
        [Required]
        [MaxLength(3)]
        public string DescricaoUnidade { get; set; } = string.Empty;

        // Campos opcionais (NULL na base)
        [MaxLength(20)]
        public string? CodigoCodbarra { get; set; }
        
        /// <summary>
        /// CodigoIdentificacao is optional. MaxLength(50) applies only when it is not null.
        /// </summary>
        [MaxLength(50)]
        public string? CodigoIdentificacao { get; set; }
    }
}
