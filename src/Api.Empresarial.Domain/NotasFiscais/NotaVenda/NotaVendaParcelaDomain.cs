/*
 * Maps one instalment row to TBL_NOTAS_FATURAMENTO_PARCELAS, keyed by CD_ID and grouped under a
 * billing record through CD_LANCAMENTO. CD_PAGAMENTO has the same name as the key column of the
 * payment-method table. Because it is nullable, an instalment can point to one payment row or to
 * none. The class holds data only, so unset DateTime fields read as DateTime.MinValue and unset
 * amounts read as zero.
 */
using Api.Empresarial.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.NotasFiscais.NotaVenda
{
    [Table("TBL_NOTAS_FATURAMENTO_PARCELAS")]
    public class NotaVendaParcelaDomain : IDomain
    {
        [Key]
        [Column("CD_ID")]
        public int Codigo { get; set; }

        [Column("CD_LANCAMENTO")]
        [ForeignKey("NotaFaturamentoDomain")]
        public int CodigoLancamento { get; set; }

        [Column("NR_PARCELA")]
        public int NumeroParcela { get; set; }

        [Column("DT_VENCIMENTO")]
        public DateTime DataVencimento { get; set; }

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

        /// <summary>
        /// Holds up to 250 characters. It starts as null, since no initializer is given.
        /// </summary>
        [Column("DS_PARCELA_EXTENSO"), MaxLength(250)]
        public string DescricaoParcelaExtenso { get; set; }

        /// <summary>
        /// Limited to 100 characters, half the 200 allowed for the interval text on the payment
        /// row.
        /// </summary>
        [Column("DS_INTERVALOS_VENCIMENTOS"), MaxLength(100)]
        public string DescricaoIntervalosVencimentos { get; set; }

        [Column("VL_PARCELA_MOEDA")]
        public decimal ValorParcelaMoeda { get; set; }

        [Column("CD_CARTEIRA")]
        [ForeignKey("FinanceiroCarteiraDomain")]
        public int? CodigoCarteira { get; set; }

        [Column("VL_COMISSAO_PARCELA")]
        public decimal ValorComissaoParcela { get; set; }

        [Column("PR_COMISSAO_PARCELA")]
        public decimal PorcentagemComissaoParcela { get; set; }

        [Column("CD_PAGAMENTO")]
        [ForeignKey("NotaFaturamentoFormaPagamentoDomain")]
        public int? CodigoPagamento { get; set; }

        [Column("VL_PARCELA_JUROS_COMPOSTOS")]
        public decimal ValorParcelaJurosCompostos { get; set; }
    }
}
