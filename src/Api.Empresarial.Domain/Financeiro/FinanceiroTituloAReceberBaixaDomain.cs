/*
 * Maps one settlement of a receivable installment to a row of
 * TBL_FINANCEIRO_TITULOS_ARECEBER_BAIXAS through data annotations, holding data only. The launch
 * code and parcel number relate the settlement to its installment, and company, accounting
 * history, checking account, currency, users, invoice and purchase entry are linked through
 * ForeignKey attributes. Many other codes are plain nullable ints with no attribute, so no
 * relationship is declared for them. Payment, interest, discount, fine, variation and other
 * amounts sit side by side, and no member computes one from another.
 */
using Api.Empresarial.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Financeiro;

[Table("TBL_FINANCEIRO_TITULOS_ARECEBER_BAIXAS")]
public class FinanceiroTituloAReceberBaixaDomain : IDomain
{
    [Key]
    [Column("CD_ID")]
    public int Codigo { get; set; }
    /// <summary>
    /// CodigoLancamento and NumeroParcela carry the same ForeignKey name, so both refer to the
    /// receivable installment entity and together tell which installment this settlement belongs
    /// to.
    /// </summary>
    [Column("CD_LANCAMENTO")]
    [ForeignKey(nameof(Api.Empresarial.Domain.Financeiro.FinanceiroTituloAReceberParcelaDomain))]
    public int CodigoLancamento { get; set; }
    [Column("NR_PARCELA")]
    [ForeignKey(nameof(Api.Empresarial.Domain.Financeiro.FinanceiroTituloAReceberParcelaDomain))]
    public int NumeroParcela { get; set; }
    /// <summary>
    /// Plain int with no key attribute; the primary key stays CD_ID alone.
    /// </summary>
    [Column("CD_ITEM")]
    public int CodigoItem { get; set; }
    [Column("CD_EMPRESA")]
    [ForeignKey(nameof(Api.Empresarial.Domain.Empresa.EmpresaDomain))]
    public int CodigoEmpresa { get; set; }
    /// <summary>
    /// These three links use literal strings instead of nameof, so renaming the target types does
    /// not update them.
    /// </summary>
    [Column("CD_HISTORICO")]
    [ForeignKey("ContabilHistoricoDomain")]
    public int CodigoHistorico { get; set; }
    [Column("CD_CONTA_CORRENTE")]
    [ForeignKey("FinanceiroContaCorrenteDomain")]
    public int CodigoContaCorrente { get; set; }
    [Column("CD_MOEDA")]
    [ForeignKey("FinanceiroMoedaDomain")]
    public int CodigoMoeda { get; set; }
    [Column("CD_USUARIO")]
    [ForeignKey(nameof(Api.Empresarial.Domain.UsuarioAuthenticationDomain))]
    public int CodigoUsuario { get; set; }
    [Column("CD_USUARIOAT")]
    [ForeignKey(nameof(Api.Empresarial.Domain.UsuarioAuthenticationDomain))]
    public int CodigoUsuarioAt { get; set; }
    /// <summary>
    /// The reconciling user and both reconciliation dates are nullable, so a row can exist with no
    /// reconciliation data.
    /// </summary>
    [Column("CD_USUARIO_CONCILIACAO")]
    [ForeignKey(nameof(Api.Empresarial.Domain.UsuarioAuthenticationDomain))]
    public int? CodigoUsuarioConciliacao { get; set; }
    /// <summary>
    /// Non-nullable, so a settlement always carries a payment date; left unset it becomes
    /// DateTime.MinValue.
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
    /// Payment, interest, discount and variation default to 0 when unset; ValorCotacao below is the
    /// only nullable amount in the class, so a missing rate is stored as null rather than 0.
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
    [Column("DS_COMPLEMENTO")]
    [MaxLength(100)]
    public string? DescricaoComplemento { get; set; }
    [Column("VL_COTACAO")]
    public decimal? ValorCotacao { get; set; }
    /// <summary>
    /// Non-nullable flag, so a new settlement starts as false unless set.
    /// </summary>
    [Column("X_BAIXADO_RETORNO_BOLETO")]
    public bool BoolBaixadoRetornoBoleto { get; set; }
    [Column("DS_OBS")]
    [MaxLength(500)]
    public string? DescricaoObs { get; set; }
    [Column("CD_NOTA_EMITIDA")]
    [ForeignKey("NotaEmitidaDomain")]
    public int? CodigoNotaEmitida { get; set; }
    [Column("CD_PDV_STANDALONE")]
    public int? CodigoPdvStandalone { get; set; }
    [Column("NR_SERIE_STANDALONE")]
    [MaxLength(50)]
    public string? NumeroSerieStandalone { get; set; }
    [Column("CD_ORIGEM_DADOS")]
    public int? CodigoOrigemDados { get; set; }
    [Column("CD_LANCAMENTO_ORIGEM")]
    public int? CodigoLancamentoOrigem { get; set; }
    [Column("CD_USUARIO_AUTORIZOU")]
    public int? CodigoUsuarioAutorizou { get; set; }
    /// <summary>
    /// nameof yields only the simple name NotaCompraDomain, which is the string the attribute
    /// holds.
    /// </summary>
    [Column("CD_ENTRADA_COMPRA")]
    [ForeignKey(nameof(Api.Empresarial.Domain.NotasFiscais.NotaCompra.NotaCompraDomain))]
    public int? CodigoEntradaCompra { get; set; }
    [Column("VL_MULTA")]
    public decimal ValorMulta { get; set; }
    [Column("CD_FORMA_PAGAMENTO")]
    public int? CodigoFormaPagamento { get; set; }
    [Column("VL_COMISSAO_PARCELA")]
    public decimal ValorComissaoParcela { get; set; }
    /// <summary>
    /// Each of the other-additions and other-deductions amounts has its own nullable accounting
    /// account beside it, so the account may be empty even when the amount is nonzero.
    /// </summary>
    [Column("VL_OUTROS_ACRESCIMOS_CR")]
    public decimal ValorOutrosAcrescimosCr { get; set; }
    [Column("CD_CONTA_CONTABIL_OUTROS_ACRESCIMOS_CR")]
    public int? CodigoContaContabilOutrosAcrescimosCr { get; set; }
    [Column("VL_OUTRAS_DEDUCOES_CR")]
    public decimal ValorOutrasDeducoesCr { get; set; }
    [Column("CD_CONTA_CONTABIL_OUTRAS_DEDUCOES_CR")]
    public int? CodigoContaContabilOutrasDeducoesCr { get; set; }
    /// <summary>
    /// The cheque entity, bank-code and launch columns are all nullable with no ForeignKey
    /// attribute, so no relationship is declared for them.
    /// </summary>
    [Column("CD_ENTIDADE_CHEQUE")]
    public int? CodigoEntidadeCheque { get; set; }
    [Column("CD_BACEN_CHEQUE")]
    public int? CodigoBacenCheque { get; set; }
    [Column("CD_TABELA_CONTABIL")]
    public int? CodigoTabelaContabil { get; set; }
    [Column("CD_LANCAMENTO_CHEQUE")]
    public int? CodigoLancamentoCheque { get; set; }
    /// <summary>
    /// Both remittance flags default to false and are stored independently; nothing here ties one
    /// to the other.
    /// </summary>
    [Column("X_GERAR_OCORRENCIA_BAIXA")]
    public bool BoolGerarOcorrenciaBaixa { get; set; }
    [Column("X_GEROU_REMESSA_OCORRENCIA_BAIXAS")]
    public bool BoolGerouRemessaOcorrenciaBaixas { get; set; }
    [Column("CD_CAIXA")]
    [ForeignKey("__NOME_ENTIDADE_ESTRANGEIRA__")]
    public int? CodigoCaixa { get; set; }
    [Column("CD_NOTA_FATURAMENTO")]
    public int? CodigoNotaFaturamento { get; set; }
}
