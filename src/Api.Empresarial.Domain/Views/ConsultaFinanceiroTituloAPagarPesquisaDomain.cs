/*
 * Maps each row of the SEL_FINANCEIRO_TITULOS_APAGAR_PESQUISA database object to one read-only
 * record, with one property per column. Entity Framework Core builds instances from query results
 * and assigns each property from the column named in its Column attribute, not from the property
 * name. The class has no key and no logic, so it is only ever filled by queries and nothing set on
 * it is saved back through the context.
 */
using Api.Empresarial.Domain.Interfaces;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Views
{
    /// <summary>
    /// With no key, EF Core does not track these instances for changes, and several returned rows
    /// may share the same CD_LANCAMENTO or CD_ID without conflict.
    /// </summary>
    [Keyless]
    [Table("SEL_FINANCEIRO_TITULOS_APAGAR_PESQUISA")]
    public class ConsultaFinanceiroTituloAPagarPesquisaDomain : IDomain
    {
        /// <summary>
        /// The string in each Column attribute must match the database object exactly; renaming the
        /// C# property is harmless, but changing the string breaks the query at run time.
        /// </summary>
        [Column("CD_LANCAMENTO")]
        public int Codigo { get; set; }

        [Column("CD_EMPRESA")]
        public int CodigoEmpresa { get; set; }

        [Column("CD_FILIAL")]
        public int CodigoFilial { get; set; }

        [Column("CD_FORNECEDOR")]
        public int CodigoFornecedor { get; set; }

        [Column("CD_CARTEIRA")]
        public int CodigoCarteira { get; set; }

        [Column("CD_FORMA_PAGAMENTO")]
        public int CodigoFormaPagamento { get; set; }

        [Column("CD_PORTADOR")]
        public int? CodigoPortador { get; set; }

        /// <summary>
        /// Non-nullable value types such as this DateTime need a non-NULL column in every returned
        /// row, or materialization throws; nullable ones such as DataProrogacao simply receive
        /// null.
        /// </summary>
        [Column("DT_EMISSAO")]
        public DateTime DataEmissao { get; set; }

        /// <summary>
        /// Read as int here, while the receivable mapping reads a column of the same name as a
        /// string of up to 20 characters, so the column here must return values convertible to int.
        /// </summary>
        [Column("NR_DOCUMENTO")]
        public int NumeroDocumento { get; set; }

        /// <summary>
        /// MaxLength is model metadata for validation and schema only; it does not truncate or
        /// reject longer values read from the database.
        /// </summary>
        [Column("DS_ESPECIE")]
        [MaxLength(10)]
        public string DescricaoEspecie { get; set; }

        [Column("NR_PARCELAS")]
        public int NumeroParcelas { get; set; }

        [Column("NR_PARCELA")]
        public int NumeroParcela { get; set; }

        [Column("DT_VENCIMENTO")]
        public DateTime DataVencimento { get; set; }

        [Column("DT_PROROGACAO")]
        public DateTime? DataProrogacao { get; set; }

        [Column("VL_PARCELA")]
        public decimal ValorParcela { get; set; }

        [Column("VL_SALDO")]
        public decimal ValorSaldo { get; set; }

        [Column("VL_PAGO")]
        public decimal? ValorPago { get; set; }

        [Column("VL_DESCONTO")]
        public decimal? ValorDesconto { get; set; }

        [Column("VL_JURO")]
        public decimal? ValorJuro { get; set; }

        [Column("VL_PAGAMENTO")]
        public decimal? ValorPagamento { get; set; }

        [Column("DT_PAGAMENTO")]
        public DateTime? DataPagamento { get; set; }

        [Column("DS_CONTA_CORRENTE")]
        [MaxLength(100)]
        public string DescricaoContaCorrente { get; set; }

        [Column("CD_CONTA_CORRENTE")]
        public int? CodigoContaCorrente { get; set; }

        [Column("NR_ATRASO")]
        public int? NumeroAtraso { get; set; }

        [Column("CD_GRUPO")]
        public int? CodigoGrupo { get; set; }

        [Column("VL_TITULO")]
        public decimal ValorTitulo { get; set; }

        [Column("CD_ID")]
        public int CodigoId { get; set; }

        /// <summary>
        /// CD_MOEDA may be null, but VL_COTACAO and VL_TITULO_MOEDA below are non-nullable
        /// decimals, so every row must supply them even when no currency code is present.
        /// </summary>
        [Column("CD_MOEDA")]
        public int? CodigoMoeda { get; set; }

        [Column("VL_COTACAO")]
        public decimal ValorCotacao { get; set; }

        [Column("VL_TITULO_MOEDA")]
        public decimal ValorTituloMoeda { get; set; }

        [Column("DS_PORTADOR")]
        [MaxLength(50)]
        public string DescricaoPortador { get; set; }

        [Column("CD_ENTRADA_COMPRA")]
        public int? CodigoEntradaCompra { get; set; }

        /// <summary>
        /// Read as a non-nullable bool, so the column must be bit-compatible and never NULL;
        /// X_AUTORIZADO_EXTENSO further down is a separate string column of at most 3 characters.
        /// </summary>
        [Column("X_AUTORIZADO")]
        public bool BoolAutorizado { get; set; }

        [Column("DS_OBS_BAIXA")]
        [MaxLength(500)]
        public string DescricaoObsBaixa { get; set; }

        [Column("DS_OBS")]
        [MaxLength(2000)]
        public string DescricaoObs { get; set; }

        [Column("CD_ORIGEM_DADOS")]
        public int? CodigoOrigemDados { get; set; }

        [Column("DS_FORMA_PAGAMENTO")]
        [MaxLength(100)]
        public string DescricaoFormaPagamento { get; set; }

        [Column("CD_ITEM")]
        public int? CodigoItem { get; set; }

        [Column("DT_ACEITE_BOLETO")]
        public DateTime? DataAceiteBoleto { get; set; }

        [Column("CD_ID_BAIXA")]
        public int? CodigoIdBaixa { get; set; }

        [Column("DS_REFERENTE")]
        [MaxLength(300)]
        public string DescricaoReferente { get; set; }

        [Column("CD_NOTA_EMITIDA")]
        public int? CodigoNotaEmitida { get; set; }

        [Column("DS_CODIGO_BARRA")]
        [MaxLength(50)]
        public string DescricaoCodigoBarra { get; set; }

        [Column("DS_LINHA_DIGITAVEL")]
        [MaxLength(100)]
        public string DescricaoLinhaDigitavel { get; set; }

        [Column("DS_CODIGO_BARRA_LINHA_DIGITAVEL")]
        [MaxLength(100)]
        public string DescricaoCodigoBarraLinhaDigitavel { get; set; }

        /// <summary>
        /// Unlike VL_MULTA, these two adjustment amounts are non-nullable, so each row must carry a
        /// value, zero included.
        /// </summary>
        [Column("VL_OUTROS_ACRESCIMOS_CP")]
        public decimal ValorOutrosAcrescimosCp { get; set; }

        [Column("VL_OUTRAS_DEDUCOES_CP")]
        public decimal ValorOutrasDeducoesCp { get; set; }

        [Column("VL_MULTA")]
        public decimal? ValorMulta { get; set; }

        [Column("DT_LANCAMENTO")]
        public DateTime DataLancamento { get; set; }

        /// <summary>
        /// From here on the strings are initialized to string.Empty, so instances created with new
        /// start empty, while the earlier strings such as DescricaoObs start as null.
        /// </summary>
        [Column("DS_FORNECEDOR")]
        [MaxLength(100)]
        public string DescricaoFornecedor { get; set; } = string.Empty;

        [Column("DS_ORIGEM")]
        [MaxLength(3)]
        public string DescricaoOrigem { get; set; } = string.Empty;

        [Column("DS_ABREVIACAO_CARTEIRA")]
        [MaxLength(5)]
        public string DescricaoAbreviacaoCarteira { get; set; } = string.Empty;

        [Column("DS_FANTASIA")]
        [MaxLength(100)]
        public string DescricaoFantasia { get; set; } = string.Empty;

        [Column("X_AUTORIZADO_EXTENSO")]
        [MaxLength(3)]
        public string BoolAutorizadoExtenso { get; set; } = string.Empty;

        [Column("DS_CARTEIRA")]
        [MaxLength(50)]
        public string DescricaoCarteira { get; set; } = string.Empty;
    }
}
