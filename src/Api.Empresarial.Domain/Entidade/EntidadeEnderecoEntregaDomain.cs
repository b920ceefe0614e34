/*
 * Maps one delivery address of an entity in TBL_ENTIDADES_ENDERECO_ENTREGA. Each row has its own
 * CD_ID key and points to the entity that owns it, and every address part is optional.
 */
using Api.Empresarial.Domain.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Entidade
{
    [Table("TBL_ENTIDADES_ENDERECO_ENTREGA")]
    public class EntidadeEnderecoEntregaDomain : IDomain
    {
        [Key]
        [Column("CD_ID")]
        public int Codigo { get; set; }

        /// <summary>
        /// Kept apart from the key; nothing in this class makes the pair of CodigoEntidade and
        /// CodigoItem unique.
        /// </summary>
        [Column("CD_ITEM")]
        public int CodigoItem { get; set; }

        /// <summary>
        /// A non-nullable foreign key, so every delivery address row belongs to exactly one entity,
        /// and several rows may point to the same one.
        /// </summary>
        [Column("CD_ENTIDADE")]
        [ForeignKey("EntidadeDomain")]
        public int CodigoEntidade { get; set; }

        [Column("CD_USUARIO")]
        public int CodigoUsuario { get; set; }

        [Column("CD_USUARIOAT")]
        public int CodigoUsuarioAt { get; set; }

        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }

        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }

        /// <summary>
        /// Nullable and without a foreign-key attribute, so this property maps no city
        /// relationship.
        /// </summary>
        [Column("CD_CIDADE_ENTREGA")]
        public int? CodigoCidadeEntrega { get; set; }

        [Column("DS_ENDERECO_ENTREGA")]
        [MaxLength(60)]
        public string? DescricaoEnderecoEntrega { get; set; }

        [Column("DS_BAIRRO_ENTREGA")]
        [MaxLength(40)]
        public string? DescricaoBairroEntrega { get; set; }

        [Column("DS_LETRA_ENTREGA")]
        [MaxLength(5)]
        public string? DescricaoLetraEntrega { get; set; }

        [Column("NR_CEP_ENTREGA")]
        [MaxLength(10)]
        public string? NumeroCepEntrega { get; set; }

        [Column("NR_CAIXAPOSTAL_ENTREGA")]
        [MaxLength(10)]
        public string? NumeroCaixapostalEntrega { get; set; }

        /// <summary>
        /// The street number is a nullable int, so a number like 12A is split into 12 here and A in
        /// the letter column.
        /// </summary>
        [Column("NR_NUMERO_ENTREGA")]
        public int? NumeroNumeroEntrega { get; set; }

        [Column("DS_COMPLEMENTO_ENTREGA")]
        [MaxLength(50)]
        public string? DescricaoComplementoEntrega { get; set; }

        [Column("NR_CPFCNPJ")]
        [MaxLength(20)]
        public string? NumeroCpfcnpj { get; set; }
    }
}
