/*
 * Maps one row of TBL_FINANCEIRO_TITULOS_APAGAR_BAIXAS, a payment posted against one installment
 * of a payable title, through EF data annotations, and implements IDomain. The installment is
 * reached through the pair CodigoLancamento and NumeroParcela, and the company, history, current
 * account, currency and users are reached through their codes. The money is split into separate
 * columns for the amount paid, interest, discount, variation, fine, and other additions and
 * deductions. All of those columns are non-nullable decimals, so each is 0 in an unset object, and
 * nothing in this class combines them.
 */
#region Bibliotecas

using System;
using Api.Empresarial.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#endregion

namespace Api.Empresarial.Domain.Financeiro
{
    [Table("TBL_FINANCEIRO_TITULOS_APAGAR_BAIXAS")]
    public class FinanceiroTituloAPagarBaixaDomain : IDomain
    {
        /// <summary>
        /// The key is CD_ID alone, so this mapping does not make the lancamento and parcela pair
        /// unique, and one installment can have several rows.
        /// </summary>
        [Key]
        [Column("CD_ID")]
        public int Codigo { get; set; }

        /// <summary>
        /// CodigoLancamento and NumeroParcela both name FinanceiroTituloApagarParcelaDomain, and EF
        /// reads properties that share one navigation name as a single composite foreign key.
        /// CD_LANCAMENTO is also the key column name of FinanceiroTituloAPagarDomain.
        /// </summary>
        [Column("CD_LANCAMENTO")]
        [ForeignKey("FinanceiroTituloApagarParcelaDomain")]
        public int CodigoLancamento { get; set; }

        [Column("NR_PARCELA")]
        [ForeignKey("FinanceiroTituloApagarParcelaDomain")]
        public int NumeroParcela { get; set; }

        [Column("CD_ITEM")]
        public int CodigoItem { get; set; }

        [Column("CD_EMPRESA")]
        [ForeignKey("EmpresaDomain")]
        public int CodigoEmpresa { get; set; }

        [Column("CD_HISTORICO")]
        [ForeignKey("ContabilHistoricoDomain")]
        public int CodigoHistorico { get; set; }

        /// <summary>
        /// Non-nullable int foreign keys like this one form required relationships by EF
        /// convention, whereas the int? ones such as CodigoCaixa are optional.
        /// </summary>
        [Column("CD_CONTA_CORRENTE")]
        [ForeignKey("FinanceiroContaCorrenteDomain")]
        public int CodigoContaCorrente { get; set; }

        [Column("CD_MOEDA")]
        [ForeignKey("FinanceiroMoedaDomain")]
        public int CodigoMoeda { get; set; }

        [Column("CD_USUARIO")]
        [ForeignKey("UsuarioDomain")]
        public int CodigoUsuario { get; set; }

        [Column("CD_USUARIOAT")]
        [ForeignKey("UsuarioDomain")]
        public int CodigoUsuarioAt { get; set; }

        /// <summary>
        /// The reconciling user, DataConciliacao and DataConciliacaoServer are nullable, so null in
        /// these three means no reconciliation has been recorded for this payment.
        /// </summary>
        [Column("CD_USUARIO_CONCILIACAO")]
        [ForeignKey("UsuarioDomain")]
        public int? CodigoUsuarioConciliacao { get; set; }

        /// <summary>
        /// Required payment date; an unset value is DateTime.MinValue, not null.
        /// </summary>
        [Column("DT_PAGAMENTO")]
        public DateTime DataPagamento { get; set; }

        [Column("DT_CONCILIACAO")]
        public DateTime? DataConciliacao { get; set; }

        [Column("DT_CONCILIACAO_SERVER")]
        public DateTime? DataConciliacaoServer { get; set; }

        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }

        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }

        [Column("NR_CHEQUE")]
        public int? NumeroCheque { get; set; }

        /// <summary>
        /// Amount paid; interest, discount, variation and fine are kept in their own columns and
        /// are not folded into it here.
        /// </summary>
        [Column("VL_PAGAMENTO")]
        public decimal ValorPagamento { get; set; }

        [Column("VL_JURO")]
        public decimal ValorJuro { get; set; }

        [Column("VL_DESCONTO")]
        public decimal ValorDesconto { get; set; }

        [Column("VL_VARIACAO")]
        public decimal ValorVariacao { get; set; }

        [Column("CD_CONTA_CONTABIL")]
        public int? CodigoContaContabil { get; set; }

        /// <summary>
        /// MaxLength(100) sets the length EF uses for the column; this class does not shorten a
        /// longer string.
        /// </summary>
        [Column("DS_COMPLEMENTO")]
        [MaxLength(100)]
        public string DescricaoComplemento { get; set; }

        /// <summary>
        /// Nullable quote, so a payment with no quote holds null here, unlike the non-nullable
        /// quote on the title.
        /// </summary>
        [Column("VL_COTACAO")]
        public decimal? ValorCotacao { get; set; }

        [Column("DS_OBS")]
        [MaxLength(500)]
        public string DescricaoObs { get; set; }

        [Column("CD_ORIGEM_DADOS")]
        public int? CodigoOrigemDados { get; set; }

        [Column("CD_LANCAMENTO_ORIGEM")]
        public int? CodigoLancamentoOrigem { get; set; }

        [Column("CD_USUARIO_AUTORIZOU")]
        public int? CodigoUsuarioAutorizou { get; set; }

        [Column("VL_MULTA")]
        public decimal ValorMulta { get; set; }

        [Column("CD_FORMA_PAGAMENTO")]
        public int? CodigoFormaPagamento { get; set; }

        /// <summary>
        /// Each additional amount is paired with its own nullable accounting-account code, and the
        /// same holds for the deductions below.
        /// </summary>
        [Column("VL_OUTROS_ACRESCIMOS_CP")]
        public decimal ValorOutrosAcrescimosCp { get; set; }

        [Column("CD_CONTA_CONTABIL_OUTROS_ACRESCIMOS_CP")]
        public int? CodigoContaContabilOutrosAcrescimosCp { get; set; }

        [Column("VL_OUTRAS_DEDUCOES_CP")]
        public decimal ValorOutrasDeducoesCp { get; set; }

        [Column("CD_CONTA_CONTABIL_OUTRAS_DEDUCOES_CP")]
        public int? CodigoContaContabilOutrasDeducoesCp { get; set; }

        /// <summary>
        /// Cheque detail codes, all nullable, for payments that involve a cheque.
        /// </summary>
        [Column("CD_ENTIDADE_CHEQUE")]
        public int? CodigoEntidadeCheque { get; set; }

        [Column("CD_BACEN_CHEQUE")]
        public int? CodigoBacenCheque { get; set; }

        [Column("CD_TABELA_CONTABIL")]
        public int? CodigoTabelaContabil { get; set; }

        [Column("CD_LANCAMENTO_CHEQUE")]
        public int? CodigoLancamentoCheque { get; set; }

        [Column("DT_INTEGRACAO")]
        public DateTime? DataIntegracao { get; set; }

        /// <summary>
        /// Nullable foreign key to FinanceiroCaixaDomain, so the link to a cash register is
        /// optional.
        /// </summary>
        [Column("CD_CAIXA")]
        [ForeignKey("FinanceiroCaixaDomain")]
        public int? CodigoCaixa { get; set; }
    }
}
