/*
 * Maps one installment of a payable title to a row of TBL_FINANCEIRO_TITULOS_APAGAR_PARCELAS
 * through data-annotation attributes and holds data only, with no behaviour of its own. Each
 * property names its column, Key makes CD_ID the primary key, MaxLength bounds the text columns,
 * and ForeignKey attributes link the launch, user and wallet codes to other entities. Nullable
 * types mark columns that may be empty, while non-nullable ints, decimals, bools and DateTimes
 * fall back to 0, false or DateTime.MinValue when left unset.
 */
using Api.Empresarial.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Financeiro;

[Table("TBL_FINANCEIRO_TITULOS_APAGAR_PARCELAS")]
public class FinanceiroTituloAPagarParcelaDomain : IDomain
{
    [Key]
    [Column("CD_ID")]
    public int Codigo { get; set; }
    /// <summary>
    /// Links the installment to its parent payable title; nameof yields only the simple type name,
    /// so the attribute holds the string FinanceiroTituloAPagarDomain.
    /// </summary>
    [Column("CD_LANCAMENTO")]
    [ForeignKey(nameof(Api.Empresarial.Domain.Financeiro.FinanceiroTituloAPagarDomain))]
    public int CodigoLancamento { get; set; }
    [Column("NR_PARCELA")]
    public int NumeroParcela { get; set; }
    /// <summary>
    /// CodigoUsuario and CodigoUsuarioAt both point at the same user entity, so one installment
    /// refers to two user rows through separate columns.
    /// </summary>
    [Column("CD_USUARIO")]
    [ForeignKey(nameof(Api.Empresarial.Domain.UsuarioAuthenticationDomain))]
    public int CodigoUsuario { get; set; }
    [Column("CD_USUARIOAT")]
    [ForeignKey(nameof(Api.Empresarial.Domain.UsuarioAuthenticationDomain))]
    public int CodigoUsuarioAt { get; set; }
    [Column("DT_VENCIMENTO")]
    public DateTime DataVencimento { get; set; }
    /// <summary>
    /// Nullable, unlike DataVencimento, so an installment may have no extension date at all.
    /// </summary>
    [Column("DT_PROROGACAO")]
    public DateTime? DataProrogacao { get; set; }
    /// <summary>
    /// Installment value, balance, original value and the calculated interest, fine and discount
    /// are separate columns; nothing in this class derives one from another, so any consistency
    /// between them depends on the code that fills them.
    /// </summary>
    [Column("VL_PARCELA")]
    public decimal ValorParcela { get; set; }
    [Column("VL_SALDO")]
    public decimal ValorSaldo { get; set; }
    [Column("NR_ATRASO")]
    public int NumeroAtraso { get; set; }
    [Column("DT_CADASTRO")]
    public DateTime DataCadastro { get; set; }
    [Column("DT_ATUALIZACAO")]
    public DateTime DataAtualizacao { get; set; }
    [Column("DT_ACEITE_BOLETO")]
    public DateTime? DataAceiteBoleto { get; set; }
    [Column("VL_PARCELA_MOEDA")]
    public decimal ValorParcelaMoeda { get; set; }
    [Column("DS_PARCELA_EXTENSO")]
    [MaxLength(250)]
    public string? DescricaoParcelaExtenso { get; set; }
    [Column("DS_INTERVALOS_VENCIMENTOS")]
    [MaxLength(100)]
    public string? DescricaoIntervalosVencimentos { get; set; }
    [Column("X_AUTORIZADO")]
    public bool BoolAutorizado { get; set; }
    /// <summary>
    /// The wallet link is nullable and named by a literal string rather than nameof, so renaming
    /// the target type leaves this string unchanged.
    /// </summary>
    [Column("CD_CARTEIRA")]
    [ForeignKey("FinanceiroCarteiraDomain")]
    public int? CodigoCarteira { get; set; }
    [Column("DS_OBS")]
    [MaxLength(500)]
    public string? DescricaoObs { get; set; }
    [Column("DS_CODIGO_BARRA")]
    [MaxLength(50)]
    public string? DescricaoCodigoBarra { get; set; }
    [Column("DS_BORDERO")]
    [MaxLength(20)]
    public string? DescricaoBordero { get; set; }
    [Column("VL_PARCELA_ORIGINAL")]
    public decimal ValorParcelaOriginal { get; set; }
    [Column("VL_JUROS_CALCULADO")]
    public decimal ValorJurosCalculado { get; set; }
    [Column("VL_MULTA_CALCULADO")]
    public decimal ValorMultaCalculado { get; set; }
    [Column("VL_DESCONTO_CALCULADO")]
    public decimal ValorDescontoCalculado { get; set; }
    [Column("X_GEROU_DDA")]
    public bool BoolGerouDda { get; set; }
    [Column("DT_GEROU_DDA")]
    public DateTime? DataGerouDda { get; set; }
    [Column("DS_LINHA_DIGITAVEL")]
    [MaxLength(100)]
    public string? DescricaoLinhaDigitavel { get; set; }
    [Column("CD_ID_CONTA_ANALISE_CREDITO_DDA")]
    public int? CodigoIdContaAnaliseCreditoDda { get; set; }
    /// <summary>
    /// MaxLength(4) here and MaxLength(3) below are the tightest text bounds in the class; longer
    /// values fail data-annotation validation when it runs.
    /// </summary>
    [Column("DS_CODIGO_RECEITA")]
    [MaxLength(4)]
    public string? DescricaoCodigoReceita { get; set; }
    [Column("DT_PAGAMENTO")]
    public DateTime? DataPagamento { get; set; }
    [Column("DS_NUMERO_PARCELA_TRIBUTARIO")]
    [MaxLength(3)]
    public string? DescricaoNumeroParcelaTributario { get; set; }
    [Column("CD_LACRE_CONECTIVIDADE")]
    public int? CodigoLacreConectividade { get; set; }
    [Column("CD_DV")]
    public int? CodigoDv { get; set; }
    [Column("VL_VALOR_INSS")]
    public decimal ValorValorInss { get; set; }
    [Column("VL_VALOR_OUTRAS_ENTIDADES")]
    public decimal ValorValorOutrasEntidades { get; set; }
    [Column("CD_CAIXA")]
    [ForeignKey("__NOME_ENTIDADE_ESTRANGEIRA__")]
    public int? CodigoCaixa { get; set; }
    [Column("DS_CHAVE_PIX")]
    [MaxLength(100)]
    public string? DescricaoChavePix { get; set; }
    [Column("CD_USUARIO_AUTORIZOU")]
    public int? CodigoUsuarioAutorizou { get; set; }
}
