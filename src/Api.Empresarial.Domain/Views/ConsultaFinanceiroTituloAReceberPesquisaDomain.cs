/*
 * Maps each row of SEL_FINANCEIRO_TITULOS_ARECEBER_PESQUISA to a read-only record whose properties
 * mirror its columns one by one, including many X_ columns read as booleans and several
 * descriptive text columns. EF Core creates instances from query results and sets each property
 * from the column named in its Column attribute, so the database object's column names and
 * nullability must agree with these declarations. ConsultaFinanceiroTituloAPagarPesquisaDomain
 * maps many of the same column names, but some with different types, such as NR_DOCUMENTO.
 */
using Api.Empresarial.Domain.Interfaces;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Views
{
    /// <summary>
    /// Without a key, EF Core returns new untracked instances for every query, so changing
    /// properties here never reaches the database through SaveChanges.
    /// </summary>
    [Keyless]
    [Table("SEL_FINANCEIRO_TITULOS_ARECEBER_PESQUISA")]
    public class ConsultaFinanceiroTituloAReceberPesquisaDomain : IDomain
    {
        [Column("CD_LANCAMENTO")]
        public int Codigo { get; set; }

        [Column("CD_EMPRESA")]
        public int CodigoEmpresa { get; set; }

        [Column("CD_FILIAL")]
        public int CodigoFilial { get; set; }

        /// <summary>
        /// CD_CLIENTE takes the place of the CD_FORNECEDOR column used by the payable mapping; the
        /// company, branch and portfolio codes around it match that mapping.
        /// </summary>
        [Column("CD_CLIENTE")]
        public int CodigoCliente { get; set; }

        [Column("CD_CARTEIRA")]
        public int CodigoCarteira { get; set; }

        [Column("CD_FORMA_PAGAMENTO")]
        public int CodigoFormaPagamento { get; set; }

        [Column("CD_PORTADOR")]
        public int? CodigoPortador { get; set; }

        [Column("DT_EMISSAO")]
        public DateTime DataEmissao { get; set; }

        /// <summary>
        /// A string of up to 20 characters here, so document numbers are compared and sorted as
        /// text; for example "10" sorts before "9".
        /// </summary>
        [Column("NR_DOCUMENTO")]
        [MaxLength(20)]
        public string NumeroDocumento { get; set; }

        [Column("DS_ESPECIE")]
        [MaxLength(10)]
        public string DescricaoEspecie { get; set; }

        [Column("NR_PARCELAS")]
        public int NumeroParcelas { get; set; }

        [Column("NR_PARCELA")]
        public int NumeroParcela { get; set; }

        [Column("DT_VENCIMENTO")]
        public DateTime DataVencimento { get; set; }

        /// <summary>
        /// Nullable DateTime: a NULL column leaves this null, whereas DataVencimento above must be
        /// present in every row or reading fails.
        /// </summary>
        [Column("DT_PROROGACAO")]
        public DateTime? DataProrogacao { get; set; }

        [Column("VL_PARCELA")]
        public decimal ValorParcela { get; set; }

        [Column("VL_SALDO")]
        public decimal ValorSaldo { get; set; }

        [Column("VL_DESCONTO")]
        public decimal? ValorDesconto { get; set; }

        [Column("VL_JURO")]
        public decimal? ValorJuro { get; set; }

        [Column("DT_PAGAMENTO")]
        public DateTime? DataPagamento { get; set; }

        [Column("VL_RECEBIDO")]
        public decimal? ValorRecebido { get; set; }

        [Column("CD_CONTA_CORRENTE")]
        public int? CodigoContaCorrente { get; set; }

        [Column("DS_CONTA_CORRENTE")]
        [MaxLength(100)]
        public string DescricaoContaCorrente { get; set; }

        [Column("NR_ATRASO")]
        public int? NumeroAtraso { get; set; }

        /// <summary>
        /// NR_ATRASO_OLD is read as its own nullable column alongside NR_ATRASO; nothing in this
        /// class derives one from the other.
        /// </summary>
        [Column("NR_ATRASO_OLD")]
        public int? NumeroAtrasoOld { get; set; }

        [Column("CD_GRUPO")]
        public int? CodigoGrupo { get; set; }

        [Column("DS_ABREVIACAO_CARTEIRA")]
        [MaxLength(5)]
        public string DescricaoAbreviacaoCarteira { get; set; }

        [Column("CD_NOTA_FATURAMENTO")]
        public int? CodigoNotaFaturamento { get; set; }

        /// <summary>
        /// Each X_ flag from here through X_LIQUIDACAO_DESCONTO is a non-nullable bool, so the
        /// database object must return a non-NULL, bool-convertible value for every row.
        /// </summary>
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

        [Column("X_SPC")]
        public bool BoolSpc { get; set; }

        [Column("X_SERASA")]
        public bool BoolSerasa { get; set; }

        [Column("X_SUSTADO")]
        public bool BoolSustado { get; set; }

        [Column("X_BAIXADO")]
        public bool BoolBaixado { get; set; }

        [Column("X_CANCELADO")]
        public bool BoolCancelado { get; set; }

        [Column("X_CHEQUE_DEVOLVIDO")]
        public bool BoolChequeDevolvido { get; set; }

        [Column("X_LIQUIDACAO_DESCONTO")]
        public bool BoolLiquidacaoDesconto { get; set; }

        /// <summary>
        /// The 19-character limit is metadata only; a longer value read from the column is not cut
        /// or rejected because of this attribute.
        /// </summary>
        [Column("DS_SITUACAO_EXTENSO")]
        [MaxLength(19)]
        public string DescricaoSituacaoExtenso { get; set; }

        [Column("VL_TITULO")]
        public decimal ValorTitulo { get; set; }

        [Column("X_MOVIMENTA_LIMITE_CREDITO")]
        public bool BoolMovimentaLimiteCredito { get; set; }

        [Column("VL_COTACAO")]
        public decimal ValorCotacao { get; set; }

        [Column("VL_TITULO_MOEDA")]
        public decimal ValorTituloMoeda { get; set; }

        [Column("CD_MOEDA")]
        public int? CodigoMoeda { get; set; }

        /// <summary>
        /// Declared long, not int, so values above 2,147,483,647 fit; NR_NUMERO_NFSE below uses the
        /// same 64-bit width.
        /// </summary>
        [Column("NR_NOSSO_NUMERO")]
        public long? NumeroNossoNumero { get; set; }

        [Column("CD_CARTEIRA_PARCELA")]
        public int? CodigoCarteiraParcela { get; set; }

        [Column("DS_ABREVIACAO_CARTEIRA_PARCELA")]
        [MaxLength(5)]
        public string DescricaoAbreviacaoCarteiraParcela { get; set; }

        [Column("X_GEROU_REMESSA")]
        public bool BoolGerouRemessa { get; set; }

        [Column("X_BOLETO_AGRUPADO")]
        public bool BoolBoletoAgrupado { get; set; }

        /// <summary>
        /// Despite the Bool prefix this property is declared int, so the column is read as a number
        /// and callers see integer values rather than true or false; changing it to bool changes
        /// what type the column must return.
        /// </summary>
        [Column("X_CHEQUE")]
        public int BoolCheque { get; set; }

        [Column("DS_PORTADOR")]
        [MaxLength(50)]
        public string DescricaoPortador { get; set; }

        [Column("CD_VENDEDOR")]
        public int? CodigoVendedor { get; set; }

        [Column("DS_OBS")]
        [MaxLength(2000)]
        public string DescricaoObs { get; set; }

        [Column("DS_REFERENTE")]
        [MaxLength(100)]
        public string DescricaoReferente { get; set; }

        [Column("CD_CONVENIO")]
        public int? CodigoConvenio { get; set; }

        [Column("DS_CARTEIRA")]
        [MaxLength(50)]
        public string DescricaoCarteira { get; set; }

        /// <summary>
        /// CD_ID is required in every row, while CD_ID_BAIXA further down is nullable and may be
        /// missing.
        /// </summary>
        [Column("CD_ID")]
        public int CodigoId { get; set; }

        [Column("X_AUTORIZADO")]
        public bool BoolAutorizado { get; set; }

        [Column("CD_USUARIO_GEROU_REMESSA")]
        public int? CodigoUsuarioGerouRemessa { get; set; }

        [Column("CD_USUARIO_GEROU_BOLETO")]
        public int? CodigoUsuarioGerouBoleto { get; set; }

        [Column("DS_USUARIO_GEROU_REMESSA")]
        [MaxLength(100)]
        public string DescricaoUsuarioGerouRemessa { get; set; }

        [Column("DS_USUARIO_GEROU_BOLETO")]
        [MaxLength(100)]
        public string DescricaoUsuarioGerouBoleto { get; set; }

        [Column("X_DEVOLVIDO")]
        public bool BoolDevolvido { get; set; }

        [Column("NR_NUMERO_NFSE")]
        public long? NumeroNumeroNfse { get; set; }

        [Column("DS_OBS_BAIXA")]
        [MaxLength(500)]
        public string DescricaoObsBaixa { get; set; }

        [Column("DS_CARTEIRA_PARCELA")]
        [MaxLength(50)]
        public string DescricaoCarteiraParcela { get; set; }

        [Column("DS_FORMA_PAGAMENTO")]
        [MaxLength(100)]
        public string DescricaoFormaPagamento { get; set; }

        [Column("CD_CONVENIO_LANCAMENTO")]
        public int? CodigoConvenioLancamento { get; set; }

        /// <summary>
        /// A non-nullable decimal, so a NULL in this column makes the row fail to load; the
        /// database object must return zero or another number.
        /// </summary>
        [Column("PR_DESCONTO_CONVENIO_ENTIDADE")]
        public decimal PorcentagemDescontoConvenioEntidade { get; set; }

        [Column("CD_GRUPO_ENTIDADE")]
        public int? CodigoGrupoEntidade { get; set; }

        [Column("X_PROCEDIMENTO_COBRANCA")]
        public bool BoolProcedimentoCobranca { get; set; }

        [Column("CD_ITEM")]
        public int? CodigoItem { get; set; }

        [Column("NR_CODIGO_BARRAS")]
        [MaxLength(50)]
        public string NumeroCodigoBarras { get; set; }

        [Column("CD_ID_BAIXA")]
        public int? CodigoIdBaixa { get; set; }

        [Column("X_PRIMEIRA_CARTA")]
        public bool BoolPrimeiraCarta { get; set; }

        [Column("X_SEGUNDA_CARTA")]
        public bool BoolSegundaCarta { get; set; }

        [Column("CD_NOTA_EMITIDA")]
        public int? CodigoNotaEmitida { get; set; }

        [Column("DS_EMAIL")]
        [MaxLength(1000)]
        public string DescricaoEmail { get; set; }

        [Column("NR_LINHA_DIGITAVEL")]
        [MaxLength(100)]
        public string NumeroLinhaDigitavel { get; set; }

        [Column("DS_CODIGO_BARRA_LINHA_DIGITAVEL")]
        [MaxLength(100)]
        public string DescricaoCodigoBarraLinhaDigitavel { get; set; }

        [Column("VL_OUTROS_ACRESCIMOS_CR")]
        public decimal ValorOutrosAcrescimosCr { get; set; }

        [Column("VL_OUTRAS_DEDUCOES_CR")]
        public decimal ValorOutrasDeducoesCr { get; set; }

        /// <summary>
        /// The only nullable flag in this class: a NULL X_EM_EXECUCAO comes through as null, which
        /// stays distinct from false.
        /// </summary>
        [Column("X_EM_EXECUCAO")]
        public bool? BoolEmExecucao { get; set; }

        [Column("VL_MULTA")]
        public decimal? ValorMulta { get; set; }

        [Column("CD_ORIGEM_DADOS")]
        public int? CodigoOrigemDados { get; set; }

        /// <summary>
        /// These original and calculated amounts are non-nullable, unlike VL_JURO and VL_MULTA, so
        /// sums that mix them with those two must account for null.
        /// </summary>
        [Column("VL_PARCELA_ORIGINAL")]
        public decimal ValorParcelaOriginal { get; set; }

        [Column("VL_JUROS_CALCULADO")]
        public decimal ValorJurosCalculado { get; set; }

        [Column("VL_MULTA_CALCULADO")]
        public decimal ValorMultaCalculado { get; set; }

        /// <summary>
        /// From here on the strings are initialized to string.Empty, so objects created with new
        /// start empty rather than null; earlier strings such as DescricaoObs start as null.
        /// </summary>
        [Column("DS_CLIENTE")]
        [MaxLength(100)]
        public string DescricaoCliente { get; set; } = string.Empty;

        [Column("DS_FILIAL")]
        [MaxLength(100)]
        public string DescricaoFilial { get; set; } = string.Empty;

        [Column("DS_ORIGEM")]
        [MaxLength(3)]
        public string DescricaoOrigem { get; set; } = string.Empty;

        [Column("DS_FANTASIA")]
        [MaxLength(100)]
        public string DescricaoFantasia { get; set; } = string.Empty;

        /// <summary>
        /// A separate text column of at most 3 characters, read independently of the BoolAutorizado
        /// flag above.
        /// </summary>
        [Column("X_AUTORIZADO_EXTENSO")]
        [MaxLength(3)]
        public string BoolAutorizadoExtenso { get; set; } = string.Empty;

        [Column("DS_GEROU_REMESSA")]
        [MaxLength(3)]
        public string DescricaoGerouRemessa { get; set; } = string.Empty;

        [Column("DS_CONVENIO")]
        [MaxLength(50)]
        public string DescricaoConvenio { get; set; } = string.Empty;
    }
}
