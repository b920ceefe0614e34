/*
 * Maps one row of TBL_FINANCEIRO_TITULOS_APAGAR, a payable title, through EF data annotations, and
 * implements IDomain. Its key column CD_LANCAMENTO is the same column name that rows in
 * TBL_FINANCEIRO_TITULOS_APAGAR_BAIXAS use, together with NR_PARCELA, to point at an installment.
 * Supplier, portfolio and payment form are non-nullable foreign keys and therefore required
 * relationships by EF convention. Portador, purchase entry, issued note, history, currency and
 * projection are nullable and therefore optional. The class only carries data, and totals,
 * installment counts and currency amounts are stored as given, not derived here.
 */
#region Bibliotecas

using System;
using Api.Empresarial.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#endregion

namespace Api.Empresarial.Domain.Financeiro
{
    [Table("TBL_FINANCEIRO_TITULOS_APAGAR")]
    public class FinanceiroTituloAPagarDomain : IDomain
    {
        /// <summary>
        /// Single int primary key on CD_LANCAMENTO; by EF Core convention it is generated by the
        /// database on insert.
        /// </summary>
        [Key]
        [Column("CD_LANCAMENTO")]
        public int Codigo { get; set; }

        [Column("CD_EMPRESA")]
        [ForeignKey("EmpresaDomain")]
        public int CodigoEmpresa { get; set; }

        [Column("CD_FILIAL")]
        [ForeignKey("EmpresaFiliaiDomain")]
        public int CodigoFilial { get; set; }

        /// <summary>
        /// The supplier is stored as an entity code through EntidadeDomain, not as a separate
        /// supplier type.
        /// </summary>
        [Column("CD_FORNECEDOR")]
        [ForeignKey("EntidadeDomain")]
        public int CodigoFornecedor { get; set; }

        [Column("CD_CARTEIRA")]
        [ForeignKey("FinanceiroCarteiraDomain")]
        public int CodigoCarteira { get; set; }

        [Column("CD_FORMA_PAGAMENTO")]
        [ForeignKey("FinanceiroFormaPagamentoDomain")]
        public int CodigoFormaPagamento { get; set; }

        [Column("CD_PORTADOR")]
        [ForeignKey("FinanceiroPortadorDomain")]
        public int? CodigoPortador { get; set; }

        [Column("CD_ENTRADA_COMPRA")]
        [ForeignKey("CompraNotafiscalEntradaDomain")]
        public int? CodigoEntradaCompra { get; set; }

        /// <summary>
        /// Credit and debit account codes are nullable and carry no ForeignKey attribute.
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

        [Column("DT_EMISSAO")]
        public DateTime DataEmissao { get; set; }

        [Column("DT_LANCAMENTO")]
        public DateTime DataLancamento { get; set; }

        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }

        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }

        /// <summary>
        /// Each MaxLength gives the column length EF uses; these strings are not marked nullable,
        /// unlike those in the transfer entity.
        /// </summary>
        [Column("DS_OBS")]
        [MaxLength(2000)]
        public string DescricaoObs { get; set; }

        [Column("DS_REFERENTE")]
        [MaxLength(300)]
        public string DescricaoReferente { get; set; }

        [Column("DS_ESPECIE")]
        [MaxLength(10)]
        public string DescricaoEspecie { get; set; }

        /// <summary>
        /// Non-nullable here, so a title without a document number holds 0 rather than null.
        /// </summary>
        [Column("NR_DOCUMENTO")]
        public int NumeroDocumento { get; set; }

        /// <summary>
        /// Number of installments; BoolGerouParcelas further down records separately whether they
        /// were generated, and nothing here keeps the two consistent.
        /// </summary>
        [Column("NR_PARCELAS")]
        public int NumeroParcelas { get; set; }

        [Column("NR_CHAVE_NFE")]
        [MaxLength(100)]
        public string NumeroChaveNfe { get; set; }

        /// <summary>
        /// Title amount as a non-nullable decimal that defaults to 0.
        /// </summary>
        [Column("VL_TITULO")]
        public decimal ValorTitulo { get; set; }

        /// <summary>
        /// bool column, false in a new object.
        /// </summary>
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

        [Column("CD_MOEDA")]
        [ForeignKey("FinanceiroMoedaDomain")]
        public int? CodigoMoeda { get; set; }

        /// <summary>
        /// Quote and amount in foreign currency are non-nullable even though CodigoMoeda is
        /// nullable, so a title with no currency still holds 0 in both unless they are set;
        /// ValorTituloMoeda is not computed from the quote here.
        /// </summary>
        [Column("VL_COTACAO")]
        public decimal ValorCotacao { get; set; }

        [Column("VL_TITULO_MOEDA")]
        public decimal ValorTituloMoeda { get; set; }

        [Column("X_DEVOLUCAO_NF")]
        public bool BoolDevolucaoNf { get; set; }

        [Column("CD_LANCAMENTO_PROJECAO")]
        [ForeignKey("FinanceiroProjecoDomain")]
        public int? CodigoLancamentoProjecao { get; set; }

        [Column("CD_ORIGEM_DADOS")]
        public int? CodigoOrigemDados { get; set; }

        [Column("CD_IMPORTACAO")]
        public int? CodigoImportacao { get; set; }

        [Column("CD_LANCAMENTO_ORIGEM")]
        public int? CodigoLancamentoOrigem { get; set; }

        [Column("CD_GNRE")]
        [ForeignKey("CompraNotafiscalEntradaGnreDomain")]
        public int? CodigoGnre { get; set; }

        [Column("CD_CONTA_GERENCIAL")]
        public int? CodigoContaGerencial { get; set; }

        /// <summary>
        /// Kept apart from ValorTitulo, so the two can differ.
        /// </summary>
        [Column("VL_TITULO_ORIGINAL")]
        public decimal ValorTituloOriginal { get; set; }

        /// <summary>
        /// Contract number as text limited to 20 characters by MaxLength.
        /// </summary>
        [Column("NR_CONTRATO")]
        [MaxLength(20)]
        public string NumeroContrato { get; set; }

        [Column("CD_TABELA_CONTABIL")]
        public int? CodigoTabelaContabil { get; set; }

        [Column("CD_ID_COTA_CAPITAL")]
        public int? CodigoIdCotaCapital { get; set; }

        [Column("CD_REGISTRO_INTEGRACAO")]
        public int? CodigoRegistroIntegracao { get; set; }

        [Column("NR_ORIGEM_INTEGRACAO")]
        public int? NumeroOrigemIntegracao { get; set; }

        /// <summary>
        /// Nullable foreign key named CodigoRcv that points to CereaiContratoDomain, an optional
        /// relationship.
        /// </summary>
        [Column("CD_RCV")]
        [ForeignKey("CereaiContratoDomain")]
        public int? CodigoRcv { get; set; }
    }
}
