/*
 * Maps one orcamento installment to TBL_ORCAMENTOS_PARCELAS, linked to its parent through
 * CodigoLancamento, with due date, amount, audit users and dates, and optional payment and wallet
 * references. It has no logic, so amounts are stored exactly as assigned.
 */
using Api.Empresarial.Domain.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Orcamento
{
    [Table("TBL_ORCAMENTOS_PARCELAS")]
    public class OrcamentoParcelaDomain : IDomain
    {
        [Key]
        [Column("CD_ID")]
        public int Codigo { get; set; }

        [Column("CD_ORCAMENTO")]
        [ForeignKey("OrcamentoDomain")]
        public int CodigoLancamento { get; set; }

        /// <summary>
        /// Nothing here enforces uniqueness or order of installment numbers per CodigoLancamento.
        /// </summary>
        [Column("NR_PARCELA")]
        public int NumeroParcela { get; set; }

        [Column("CD_USUARIO")]
        [ForeignKey("UsuarioDomain")]
        public int CodigoUsuario { get; set; }

        [Column("CD_USUARIOAT")]
        [ForeignKey("UsuarioDomain")]
        public int CodigoUsuarioAt { get; set; }

        [Column("DT_VENCIMENTO")]
        public DateTime DataVencimento { get; set; }

        [Column("VL_PARCELA")]
        public decimal ValorParcela { get; set; }

        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }

        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }

        [Column("CD_PAGAMENTO")]
        [ForeignKey("OrcamentoFormaPagamentoDomain")]
        public int? CodigoPagamento { get; set; }

        [Column("CD_CARTEIRA")]
        [ForeignKey("FinanceiroCarteiraDomain")]
        public int? CodigoCarteira { get; set; }

        /// <summary>
        /// Unlike ValorParcela, this amount is nullable and can be null, while the
        /// compound-interest amount below defaults to zero.
        /// </summary>
        [Column("VL_PARCELA_MOEDA")]
        public decimal? ValorParcelaMoeda { get; set; }

        [Column("VL_PARCELA_JUROS_COMPOSTOS")]
        public decimal ValorParcelaJurosCompostos { get; set; }
    }
}
