/*
 * Maps one installment row to TBL_COMPRAS_NOTAFISCAL_ENTRADA_PARCELAS and ties it to its entry
 * through the same CD_ENTRADA column that the item class uses.
 */
using Api.Empresarial.Domain.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.NotasFiscais.NotaCompra
{
    [Table("TBL_COMPRAS_NOTAFISCAL_ENTRADA_PARCELAS")]
    public class NotaCompraParcelaDomain : IDomain
    {
        [Key]
        [Column("CD_ID")]
        public int Codigo { get; set; }       

        [Column("CD_ENTRADA")]
        [ForeignKey("CompraNotafiscalEntradaDomain")]        
        public int CodigoLancamento { get; set; }

        /// <summary>
        /// Not part of the key, so this mapping does not keep installment numbers unique or
        /// sequential within an entry.
        /// </summary>
        [Column("NR_PARCELA")]
        public int NumeroParcela { get; set; }

        [Column("DT_VENCIMENTO")]
        public DateTime DataVencimento { get; set; }

        /// <summary>
        /// ValorParcela and ValorParcelaMoeda are stored independently, and nothing here checks
        /// that the installments add up to the entry's total.
        /// </summary>
        [Column("VL_PARCELA")]
        public decimal ValorParcela { get; set; }

        [Column("CD_USUARIO")]
        [ForeignKey("UsuarioDomain")]        
        public int CodigoUsuario { get; set; }

        [Column("CD_USUARIOAT")]
        [ForeignKey("UsuarioDomain")]        
        public int CodigoUsuarioAt { get; set; }

        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }

        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }

        [Column("VL_PARCELA_MOEDA")]
        public decimal ValorParcelaMoeda { get; set; }

        /// <summary>
        /// These fields may all be null: DescricaoCodigoBarra holds up to 50 characters and
        /// DescricaoLinhaDigitavel up to 100.
        /// </summary>
        [Column("DT_ACEITE_BOLETO")]
        public DateTime? DataAceiteBoleto { get; set; }

        [Column("DS_CODIGO_BARRA")]
        [MaxLength(50)]
        public string? DescricaoCodigoBarra { get; set; }

        [Column("DS_LINHA_DIGITAVEL")]
        [MaxLength(100)]
        public string? DescricaoLinhaDigitavel { get; set; }

        [Column("CD_CARTEIRA")]
        public int? CodigoCarteira { get; set; }
    }
}
