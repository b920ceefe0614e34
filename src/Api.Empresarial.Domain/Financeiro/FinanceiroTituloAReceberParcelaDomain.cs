/*
 * Maps one row of TBL_FINANCEIRO_TITULOS_ARECEBER_PARCELAS, an installment of a receivable title,
 * to properties that EF Core binds through data annotations. Each row points to its title through
 * CD_LANCAMENTO and is numbered within it by NR_PARCELA. It stores due dates, amounts, collection
 * and billing flags, and references to accounts, agreements and users. Like the title class it has
 * no behaviour, so balances, interest, fines, delays and status flags are stored values that other
 * code must compute and keep consistent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Financeiro
{
    [Table("TBL_FINANCEIRO_TITULOS_ARECEBER_PARCELAS")]
    public class FinanceiroTituloAReceberParcelaDomain
    {
        /// <summary>
        /// CD_LANCAMENTO is both the only property marked as key and the link to the parent title,
        /// so its value must match the CodigoLancamento of an existing title row.
        /// </summary>
        [Key]
        [Column("CD_LANCAMENTO")]
        [ForeignKey("FinanceiroTituloAreceberDomain")]
        public int CodigoLancamento { get; set; }

        [Column("NR_PARCELA")]
        public int NumeroParcela { get; set; }

        [Column("CD_USUARIO")]
        [ForeignKey("UsuarioDomain")]
        public int CodigoUsuario { get; set; }

        [Column("CD_USUARIOAT")]
        [ForeignKey("UsuarioDomain")]
        public int CodigoUsuarioAt { get; set; }

        /// <summary>
        /// DT_VENCIMENTO is required, while DT_PROROGACAO is nullable, so a row with no extended
        /// date keeps null there.
        /// </summary>
        [Column("DT_VENCIMENTO")]
        public DateTime DataVencimento { get; set; }

        [Column("DT_PROROGACAO")]
        public DateTime? DataProrogacao { get; set; }

        /// <summary>
        /// ValorParcela, ValorSaldo and ValorParcelaMoeda are stored separately, and no arithmetic
        /// links them in this class. A change to one does not update the others.
        /// </summary>
        [Column("VL_PARCELA")]
        public decimal ValorParcela { get; set; }

        [Column("VL_SALDO")]
        public decimal ValorSaldo { get; set; }

        /// <summary>
        /// NR_ATRASO is a stored integer that is not recomputed from DataVencimento here, so it
        /// keeps whatever value was last written.
        /// </summary>
        [Column("NR_ATRASO")]
        public int NumeroAtraso { get; set; }

        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }

        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }

        [Column("CD_CONTA_CORRENTE")]
        [ForeignKey("FinanceiroContaCorrenteDomain")]
        public int? CodigoContaCorrente { get; set; }

        /// <summary>
        /// A nullable long holds numbers wider than int, and null means no number has been
        /// assigned.
        /// </summary>
        [Column("NR_NOSSO_NUMERO")]
        public long? NumeroNossoNumero { get; set; }

        [Column("CD_CONVENIO")]
        [ForeignKey("FinanceiroBoletoConvenioDomain")]
        public int? CodigoConvenio { get; set; }

        /// <summary>
        /// Flags such as X_GEROU_REMESSA are non-nullable bools, so an unset flag is saved as
        /// false. The user and date columns beside them are nullable and stay null until filled.
        /// </summary>
        [Column("X_GEROU_REMESSA")]
        public bool BoolGerouRemessa { get; set; }

        [Column("CD_USUARIO_GEROU_REMESSA")]
        public int? CodigoUsuarioGerouRemessa { get; set; }

        [Column("DT_GERACAO_REMESSA")]
        public DateTime? DataGeracaoRemessa { get; set; }

        [Column("X_DESCONTADO")]
        public bool BoolDescontado { get; set; }

        [Column("X_ENDOSSO")]
        public bool BoolEndosso { get; set; }

        [Column("X_SEM_LUCRO")]
        public bool BoolSemLucro { get; set; }

        [Column("X_CARTORIO")]
        public bool BoolCartorio { get; set; }

        [Column("X_PROTESTADO")]
        public bool BoolProtestado { get; set; }

        [Column("CD_CARTEIRA")]
        [ForeignKey("FinanceiroCarteiraDomain")]
        public int? CodigoCarteira { get; set; }

        [Column("CD_ID")]
        public int? CodigoId { get; set; }

        [Column("VL_PARCELA_MOEDA")]
        public decimal ValorParcelaMoeda { get; set; }

        /// <summary>
        /// The collection-status flags are independent bools, and no rule here prevents
        /// combinations such as both cancelled and settled being true at once.
        /// </summary>
        [Column("X_SPC")]
        public bool BoolSpc { get; set; }

        [Column("X_SERASA")]
        public bool BoolSerasa { get; set; }

        [Column("X_BOLETO_AGRUPADO")]
        public bool BoolBoletoAgrupado { get; set; }

        [Column("X_SUSTADO")]
        public bool BoolSustado { get; set; }

        [Column("X_BAIXADO")]
        public bool BoolBaixado { get; set; }

        [Column("DT_ATUALIZOU_SITUACAO")]
        public DateTime? DataAtualizouSituacao { get; set; }

        [Column("DS_PARCELA_EXTENSO")]
        [MaxLength(250)]
        public string? DescricaoParcelaExtenso { get; set; }

        [Column("DS_INTERVALOS_VENCIMENTOS")]
        [MaxLength(100)]
        public string? DescricaoIntervalosVencimentos { get; set; }

        [Column("X_AUTORIZADO")]
        public bool BoolAutorizado { get; set; }

        [Column("X_CANCELADO")]
        public bool BoolCancelado { get; set; }

        [Column("X_CHEQUE_DEVOLVIDO")]
        public bool BoolChequeDevolvido { get; set; }

        [Column("CD_USUARIO_GEROU_BOLETO")]
        public int? CodigoUsuarioGerouBoleto { get; set; }

        [Column("X_DEVOLVIDO")]
        public bool BoolDevolvido { get; set; }

        [Column("CD_PDV_STANDALONE")]
        public int? CodigoPdvStandalone { get; set; }

        [Column("NR_SERIE_STANDALONE")]
        [MaxLength(50)]
        public string? NumeroSerieStandalone { get; set; }

        [Column("DS_OBS")]
        [MaxLength(500)]
        public string? DescricaoObs { get; set; }

        [Column("X_PROCEDIMENTO_COBRANCA")]
        public bool BoolProcedimentoCobranca { get; set; }

        [Column("VL_PARCELA_ORIGINAL_TITULO_AGRUPADO")]
        public decimal ValorParcelaOriginalTituloAgrupado { get; set; }

        [Column("DS_BORDERO")]
        [MaxLength(20)]
        public string? DescricaoBordero { get; set; }

        [Column("NR_LINHA_DIGITAVEL")]
        [MaxLength(100)]
        public string? NumeroLinhaDigitavel { get; set; }

        [Column("NR_CODIGO_BARRAS")]
        [MaxLength(50)]
        public string? NumeroCodigoBarras { get; set; }

        [Column("VL_TITULO_ORIGINAL")]
        public decimal ValorTituloOriginal { get; set; }

        /// <summary>
        /// The calculated interest, fine and discount amounts are plain stored decimals that
        /// default to 0. This class does not derive them from dates or rates.
        /// </summary>
        [Column("VL_JUROS_CALCULADO")]
        public decimal ValorJurosCalculado { get; set; }

        [Column("VL_MULTA_CALCULADO")]
        public decimal ValorMultaCalculado { get; set; }

        [Column("VL_PARCELA_ORIGINAL")]
        public decimal ValorParcelaOriginal { get; set; }

        [Column("VL_DESCONTO_CALCULADO")]
        public decimal ValorDescontoCalculado { get; set; }

        [Column("X_PRIMEIRA_CARTA")]
        public bool BoolPrimeiraCarta { get; set; }

        [Column("X_SEGUNDA_CARTA")]
        public bool BoolSegundaCarta { get; set; }

        [Column("CD_LANCAMENTO_AGRUPADO")]
        public int? CodigoLancamentoAgrupado { get; set; }

        [Column("VL_COMISSAO_PARCELA")]
        public decimal ValorComissaoParcela { get; set; }

        /// <summary>
        /// X_EM_EXECUCAO is the only nullable flag in this class, so it has three states. Code that
        /// reads it must treat null separately from false.
        /// </summary>
        [Column("X_EM_EXECUCAO")]
        public bool? BoolEmExecucao { get; set; }

        /// <summary>
        /// The BAIXA_TITULOS amounts are separate columns from the parcel, balance, interest and
        /// fine values above, and this class copies nothing between them.
        /// </summary>
        [Column("VL_PARCELA_ORIGINAL_BAIXA_TITULOS")]
        public decimal ValorParcelaOriginalBaixaTitulos { get; set; }

        [Column("VL_SALDO_ORIGINAL_BAIXA_TITULOS")]
        public decimal ValorSaldoOriginalBaixaTitulos { get; set; }

        [Column("VL_JUROS_CALCULADO_BAIXA_TITULOS")]
        public decimal ValorJurosCalculadoBaixaTitulos { get; set; }

        [Column("VL_MULTA_CALCULADO_BAIXA_TITULOS")]
        public decimal ValorMultaCalculadoBaixaTitulos { get; set; }

        [Column("X_GERAR_OCORRENCIA_ALTERACAO_VENCIMENTO")]
        public bool BoolGerarOcorrenciaAlteracaoVencimento { get; set; }

        [Column("X_GEROU_REMESSA_OCORRENCIA")]
        public bool BoolGerouRemessaOcorrencia { get; set; }

        /// <summary>
        /// VL_ACRESCIMO is the only nullable amount here, so null and 0 are distinct stored values,
        /// unlike the other decimals, which default to 0.
        /// </summary>
        [Column("VL_ACRESCIMO")]
        public decimal? ValorAcrescimo { get; set; }

        [Column("X_LIQUIDACAO_DESCONTO")]
        public bool BoolLiquidacaoDesconto { get; set; }

        [Column("NR_BYTE_NOSSO_NUMERO")]
        public int? NumeroByteNossoNumero { get; set; }

        [Column("DT_VENC_PARCELA_ORIGINAL")]
        public DateTime? DataVencParcelaOriginal { get; set; }

        /// <summary>
        /// MaxLength of 3 limits this text to three characters.
        /// </summary>
        [Column("DS_NUMERO_PARCELA_TRIBUTARIO")]
        [MaxLength(3)]
        public string? DescricaoNumeroParcelaTributario { get; set; }

        [Column("CD_CAIXA")]
        [ForeignKey("__NOME_ENTIDADE_ESTRANGEIRA__")]
        public int? CodigoCaixa { get; set; }

        /// <summary>
        /// DS_LINK_BOLETO has no MaxLength, so these annotations set no length limit for it.
        /// </summary>
        [Column("DS_LINK_BOLETO")]
        public string? DescricaoLinkBoleto { get; set; }

        [Column("CD_ID_PEDIDO_MUNDIPAGG")]
        public int? CodigoIdPedidoMundipagg { get; set; }

        [Column("CD_USUARIO_AUTORIZOU")]
        public int? CodigoUsuarioAutorizou { get; set; }

    }
}
