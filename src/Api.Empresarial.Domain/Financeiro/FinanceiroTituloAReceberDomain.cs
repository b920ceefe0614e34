/*
 * Maps one row of TBL_FINANCEIRO_TITULOS_ARECEBER onto plain properties that Entity Framework Core
 * binds through data annotations. Table picks the table, Column binds each property to a column
 * name, Key marks the identifying column, and ForeignKey ties an integer column to a related
 * entity by name. The class holds no logic, so any consistency between its values, such as between
 * the stored installment count and the actual installment rows, has to be kept by the code that
 * fills it. Installment rows in the parcel table refer back to a title by carrying the same
 * CD_LANCAMENTO value.
 */
using Api.Empresarial.Domain.Business;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Financeiro
{
    /// <summary>
    /// The table name is a fixed string, so renaming the class leaves the database mapping
    /// unchanged, while a renamed table needs this attribute changed.
    /// </summary>
    [Table("TBL_FINANCEIRO_TITULOS_ARECEBER")]
    public class FinanceiroTituloAReceberDomain
    {
        /// <summary>
        /// CD_LANCAMENTO is the only property marked as key, so a title is identified by this
        /// integer alone, and the parcel entity reuses the same value to attach its rows.
        /// </summary>
        [Key]
        [Column("CD_LANCAMENTO")]
        public int CodigoLancamento { get; set; }

        /// <summary>
        /// Each ForeignKey attribute refers to its related entity by a string name that the
        /// compiler does not check. Non-nullable int foreign keys, such as company, branch,
        /// customer, wallet and payment form, make those relationships required under EF Core
        /// conventions, and an unset property holds 0, not null.
        /// </summary>
        [Column("CD_EMPRESA")]
        [ForeignKey("EmpresaDomain")]
        public int CodigoEmpresa { get; set; }

        [Column("CD_FILIAL")]
        [ForeignKey("EmpresaFiliaiDomain")]
        public int CodigoFilial { get; set; }

        [Column("CD_CLIENTE")]
        [ForeignKey("EntidadeDomain")]
        public int CodigoCliente { get; set; }

        [Column("CD_CARTEIRA")]
        [ForeignKey("FinanceiroCarteiraDomain")]
        public int CodigoCarteira { get; set; }

        [Column("CD_FORMA_PAGAMENTO")]
        [ForeignKey("FinanceiroFormaPagamentoDomain")]
        public int CodigoFormaPagamento { get; set; }

        /// <summary>
        /// A nullable foreign key makes the relationship optional. Null means no related row,
        /// whereas 0 would be read as a real key value.
        /// </summary>
        [Column("CD_PORTADOR")]
        [ForeignKey("FinanceiroPortadorDomain")]
        public int? CodigoPortador { get; set; }

        [Column("CD_NOTA_FATURAMENTO")]
        [ForeignKey("NotaFaturamentoDomain")]
        public int? CodigoNotaFaturamento { get; set; }

        [Column("CD_PDV")]
        [ForeignKey("PdvDomain")]
        public int? CodigoPdv { get; set; }

        /// <summary>
        /// The credit and debit account codes carry no ForeignKey attribute, so they are stored as
        /// plain integers and no relationship is declared for them here.
        /// </summary>
        [Column("CD_CONTA_CREDITO")]
        public int? CodigoContaCredito { get; set; }

        [Column("CD_CONTA_DEBITO")]
        public int? CodigoContaDebito { get; set; }

        [Column("CD_USUARIO")]
        [ForeignKey("UsuarioDomain")]
        public int CodigoUsuario { get; set; }

        [Column("CD_USUARIOAT")]
        [ForeignKey("UsuarioDomain")]
        public int CodigoUsuarioAt { get; set; }

        [Column("CD_VENDEDOR")]
        [ForeignKey("EntidadeDomain")]
        public int? CodigoVendedor { get; set; }

        /// <summary>
        /// Non-nullable DateTime columns always carry a value. If the caller never assigns one, the
        /// property holds DateTime.MinValue when the entity is saved.
        /// </summary>
        [Column("DT_EMISSAO")]
        public DateTime DataEmissao { get; set; }

        [Column("DT_LANCAMENTO")]
        public DateTime DataLancamento { get; set; }

        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }

        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }

        /// <summary>
        /// MaxLength sets the length EF Core and validation use for the column, 2000 characters
        /// here. The ? marks the value as optional under nullable reference types, whereas
        /// non-nullable strings such as DescricaoReferente are treated as required when that
        /// feature is enabled.
        /// </summary>
        [Column("DS_OBS")]
        [MaxLength(2000)]
        public string? DescricaoObs { get; set; }

        [Column("DS_REFERENTE")]
        [MaxLength(100)]
        public string DescricaoReferente { get; set; }

        [Column("DS_ESPECIE")]
        [MaxLength(10)]
        public string DescricaoEspecie { get; set; }

        [Column("NR_DOCUMENTO")]
        [MaxLength(20)]
        public string NumeroDocumento { get; set; }

        /// <summary>
        /// The installment count and the X_GEROU_PARCELAS flag are stored independently. Nothing
        /// here creates or counts parcel rows, so the code that generates them must keep both
        /// values in step.
        /// </summary>
        [Column("NR_PARCELAS")]
        public int NumeroParcelas { get; set; }

        [Column("NR_CHAVE_NFE")]
        [MaxLength(100)]
        public string? NumeroChaveNfe { get; set; }

        /// <summary>
        /// Decimal amounts default to 0 when they are not set.
        /// </summary>
        [Column("VL_TITULO")]
        public decimal ValorTitulo { get; set; }

        [Column("X_GEROU_PARCELAS")]
        public bool BoolGerouParcelas { get; set; }

        [Column("CD_NOTA_EMITIDA")]
        [ForeignKey("NotaEmitidaDomain")]
        public int? CodigoNotaEmitida { get; set; }

        [Column("CD_CEREAIS")]
        [ForeignKey("CereaiMovimentoEntradaSaidaDomain")]
        public int? CodigoCereais { get; set; }

        [Column("CD_HISTORICO")]
        [ForeignKey("ContabilHistoricoDomain")]
        public int? CodigoHistorico { get; set; }

        [Column("X_MOVIMENTA_LIMITE_CREDITO")]
        public bool BoolMovimentaLimiteCredito { get; set; }

        [Column("CD_MOEDA")]
        [ForeignKey("FinanceiroMoedaDomain")]
        public int? CodigoMoeda { get; set; }

        /// <summary>
        /// The exchange rate, the foreign-currency value and ValorTitulo are separate columns with
        /// no conversion between them in this class. For example, a rate of 5 with 100 in
        /// ValorTituloMoeda does not by itself set ValorTitulo to 500.
        /// </summary>
        [Column("VL_COTACAO")]
        public decimal ValorCotacao { get; set; }

        [Column("CD_CONHECIMENTO")]
        [ForeignKey("TransporteConhecimentoFreteDomain")]
        public int? CodigoConhecimento { get; set; }

        [Column("VL_TITULO_MOEDA")]
        public decimal ValorTituloMoeda { get; set; }

        [Column("NR_TIPO_TRANSACAO_TEF")]
        [MaxLength(10)]
        public string? NumeroTipoTransacaoTef { get; set; }

        [Column("VL_CARTAO_CREDITO")]
        public decimal ValorCartaoCredito { get; set; }

        [Column("VL_CARTAO_DEBITO")]
        public decimal ValorCartaoDebito { get; set; }

        [Column("X_BOLETO_AGRUPADO")]
        public bool BoolBoletoAgrupado { get; set; }

        [Column("CD_LANCAMENTO_STANDALONE")]
        public int? CodigoLancamentoStandalone { get; set; }

        [Column("CD_GNRE")]
        [ForeignKey("NotaFaturamentoGnreDomain")]
        public int? CodigoGnre { get; set; }

        [Column("CD_AVALISTA")]
        [ForeignKey("EntidadeDomain")]
        public int? CodigoAvalista { get; set; }

        [Column("X_DEVOLUCAO_NF")]
        public bool BoolDevolucaoNf { get; set; }

        [Column("NR_SITEF_NSU")]
        [MaxLength(50)]
        public string? NumeroSitefNsu { get; set; }

        [Column("CD_ORIGEM_DADOS")]
        public int? CodigoOrigemDados { get; set; }

        [Column("CD_IMPORTACAO")]
        public int? CodigoImportacao { get; set; }

        [Column("CD_PDV_STANDALONE")]
        public int? CodigoPdvStandalone { get; set; }

        [Column("NR_SERIE_STANDALONE")]
        [MaxLength(50)]
        public string? NumeroSerieStandalone { get; set; }

        /// <summary>
        /// NR_NUMERO_NFSE is a nullable long, so it holds 64-bit values beyond the int range used
        /// by the other numeric columns, and null when absent.
        /// </summary>
        [Column("NR_NUMERO_NFSE")]
        public long? NumeroNumeroNfse { get; set; }

        [Column("CD_LANCAMENTO_ORIGEM")]
        public int? CodigoLancamentoOrigem { get; set; }

        [Column("CD_FUNCIONARIO")]
        [ForeignKey("EntidadeDomain")]
        public int? CodigoFuncionario { get; set; }

        [Column("CD_CONVENIO")]
        [ForeignKey("ConvenioDomain")]
        public int? CodigoConvenio { get; set; }

        [Column("CD_CONTA_GERENCIAL")]
        public int? CodigoContaGerencial { get; set; }

        [Column("VL_PARCELA_ORIGINAL")]
        public decimal ValorParcelaOriginal { get; set; }

        [Column("VL_TITULO_ORIGINAL")]
        public decimal ValorTituloOriginal { get; set; }

        /// <summary>
        /// Both MD5 columns are plain strings of up to 50 characters. This class neither computes
        /// nor checks their content.
        /// </summary>
        [Column("DS_MD5_DT_LANCAMENTO")]
        [MaxLength(50)]
        public string DescricaoMd5DtLancamento { get; set; }

        [Column("DS_MD5_VL_LANCAMENTO")]
        [MaxLength(50)]
        public string DescricaoMd5VlLancamento { get; set; }

        [Column("NR_CONTRATO")]
        [MaxLength(20)]
        public string NumeroContrato { get; set; }

        [Column("CD_TABELA_CONTABIL")]
        public int? CodigoTabelaContabil { get; set; }

        [Column("VL_PARCELA_ORIGINAL_BAIXA_TITULOS")]
        public decimal ValorParcelaOriginalBaixaTitulos { get; set; }

        [Column("VL_SALDO_ORIGINAL_BAIXA_TITULOS")]
        public decimal ValorSaldoOriginalBaixaTitulos { get; set; }

        [Column("CD_ID_COTA_CAPITAL")]
        public int? CodigoIdCotaCapital { get; set; }

        /// <summary>
        /// DT_COMPETENCIA is the only nullable date in this class, so a title can be saved without
        /// it.
        /// </summary>
        [Column("DT_COMPETENCIA")]
        public DateTime? DataCompetencia { get; set; }

        [Column("CD_CONHECIMENTO_OS")]
        [ForeignKey("TransporteConhecimentoFreteODomain")]
        public int? CodigoConhecimentoOs { get; set; }

        [Column("CD_REGISTRO_INTEGRACAO")]
        public int? CodigoRegistroIntegracao { get; set; }

        [Column("NR_ORIGEM_INTEGRACAO")]
        public int? NumeroOrigemIntegracao { get; set; }

        [Column("CD_PAGAMENTO")]
        public int? CodigoPagamento { get; set; }

        [Column("CD_TIPO_DOCUMENTO_FER")]
        public int? CodigoTipoDocumentoFer { get; set; }
        
    }
}
