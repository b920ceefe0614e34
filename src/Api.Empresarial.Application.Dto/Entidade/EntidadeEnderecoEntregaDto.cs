/*
 * Holds one delivery address, with required integer codes CodigoItem and CodigoEntidade, audit
 * user codes, and timestamps that default to DateTime.Now at construction. Its address fields
 * repeat EntidadeDto's delivery group with the same names and limits.
 */
using Api.Empresarial.Application.Dto.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Application.Dto.Entidade
{
    public class EntidadeEnderecoEntregaDto : IDto
    {
        /// <summary>
        /// As in EntidadeDto, the private setter leaves Codigo to reflection-based mapping, and
        /// [Required] on this and the other ints passes even at 0.
        /// </summary>
        [Key]
        [Required]
        public int Codigo { get; private set; }

        [Required]
        public int CodigoItem { get; set; }

        [Required]
        public int CodigoEntidade { get; set; }

        [Required]
        public int CodigoUsuario { get; set; }

        [Required]
        public int CodigoUsuarioAt { get; set; }

        public DateTime DataCadastro { get; set; } = DateTime.Now;

        public DateTime DataAtualizacao { get; set; } = DateTime.Now;

        public int? CodigoCidadeEntrega { get; set; }

        [MaxLength(60)]
        public string? DescricaoEnderecoEntrega { get; set; }

        [MaxLength(40)]
        public string? DescricaoBairroEntrega { get; set; }

        [MaxLength(5)]
        public string? DescricaoLetraEntrega { get; set; }

        [MaxLength(10)]
        public string? NumeroCepEntrega { get; set; }

        [MaxLength(10)]
        public string? NumeroCaixapostalEntrega { get; set; }

        public int? NumeroNumeroEntrega { get; set; }

        [MaxLength(50)]
        public string? DescricaoComplementoEntrega { get; set; }

        /// <summary>
        /// Optional here, with the same 20-character limit.
        /// </summary>
        [MaxLength(20)]
        public string? NumeroCpfcnpj { get; set; }
    }
}
