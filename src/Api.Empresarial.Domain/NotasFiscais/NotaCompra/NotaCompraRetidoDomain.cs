/*
 * Maps the withheld-tax record of a purchase entry note to TBL_COMPRAS_NOTAFISCAL_ENTRADA_RETIDO.
 * Each row is tied to an item code, the note's code and a nature. The body repeats one block per
 * tax (INSS, ISSQN, IRRF, PIS, COFINS and CSLL), each with a base, a rate, an amount and a
 * nullable payment date. IRRF, PIS, COFINS and CSLL also carry a nullable retained-tax code and a
 * nullable variation, which INSS and ISSQN lack. A combined PIS/COFINS/CSLL total and its
 * retention purpose close the record.
 */
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Domain.Business.Interfaces;
using Api.Empresarial.Domain.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.NotasFiscais.NotaCompra
{
    /// <summary>
    /// Tabela de impostos retidos feitos na nota
    /// </summary>
    [Table("TBL_COMPRAS_NOTAFISCAL_ENTRADA_RETIDO")]
    public class NotaCompraRetidoDomain : IDomain, ILancamentoItem
    {
        [Key]
        [Column("CD_ID")]
        public int Codigo { get; set; }

        [Column("CD_ITEM")]
        public int CodigoItem { get; set; }

        /// <summary>
        /// The property is named CodigoLancamento but maps to CD_ENTRADA: the Column attribute, not
        /// the property name, fixes the column. The class also implements ILancamentoItem alongside
        /// IDomain.
        /// </summary>
        [Column("CD_ENTRADA")]
        [ForeignKey(nameof(Api.Empresarial.Domain.NotasFiscais.NotaCompra.NotaCompraDomain))]
        public int CodigoLancamento { get; set; }

        [Column("CD_NATUREZA")]
        [ForeignKey(nameof(Api.Empresarial.Domain.Material.NaturezaDomain))]
        public int CodigoNatureza { get; set; }

        /// <summary>
        /// Natureza is required (int), while the accounting table link is optional (int?), so a row
        /// without that link stores null.
        /// </summary>
        [Column("CD_TABELA_CONTABIL")]
        [ForeignKey("TabelaContabilDomain")]
        public int? CodigoTabelaContabil { get; set; }

        [Column("CD_USUARIO")]
        [ForeignKey(nameof(Api.Empresarial.Domain.UsuarioAuthenticationDomain))]
        public int CodigoUsuario { get; set; }

        [Column("CD_USUARIOAT")]
        [ForeignKey(nameof(Api.Empresarial.Domain.UsuarioAuthenticationDomain))]
        public int CodigoUsuarioAt { get; set; }

        [Column("VL_CONTABIL")]
        public decimal ValorContabil { get; set; }

        [Column("VL_BASE_CALCULO_INSS")]
        public decimal ValorBaseCalculoInss { get; set; }

        /// <summary>
        /// Rates use a Percentual prefix in C# but AL_ columns in the table, so trace data by
        /// column name rather than property name.
        /// </summary>
        [Column("AL_INSS")]
        public decimal PercentualInss { get; set; }

        [Column("VL_INSS")]
        public decimal ValorInss { get; set; }

        /// <summary>
        /// Payment dates are nullable, so a row can be saved with no payment date, holding null
        /// rather than DateTime.MinValue.
        /// </summary>
        [Column("DT_PAGAMENTO_INSS")]
        public DateTime? DataPagamentoInss { get; set; }

        [Column("VL_BASE_CALCULO_ISSQN")]
        public decimal ValorBaseCalculoIssqn { get; set; }

        [Column("AL_ISSQN")]
        public decimal PercentualIssqn { get; set; }

        [Column("VL_ISSQN")]
        public decimal ValorIssqn { get; set; }

        [Column("DT_PAGAMENTO_ISSQN")]
        public DateTime? DataPagamentoIssqn { get; set; }

        [Column("VL_BASE_CALCULO_IRRF")]
        public decimal ValorBaseCalculoIrrf { get; set; }

        [Column("AL_IRRF")]
        public decimal PercentualIrrf { get; set; }

        [Column("VL_IRRF")]
        public decimal ValorIrrf { get; set; }

        [Column("DT_PAGAMENTO_IRRF")]
        public DateTime? DataPagamentoIrrf { get; set; }

        /// <summary>
        /// All four CodigoImpostoRetido keys name ImpostoRetidoDomain as a literal string, and each
        /// tax keeps its own optional link.
        /// </summary>
        [Column("CD_IMPOSTO_RETIDO_IRRF")]
        [ForeignKey("ImpostoRetidoDomain")]
        public int? CodigoImpostoRetidoIrrf { get; set; }

        /// <summary>
        /// A Valor-named property on an NR_ column. A null value means no variation was stored,
        /// which is distinct from zero.
        /// </summary>
        [Column("NR_VARIACAO_IRRF")]
        public decimal? ValorVariacaoIrrf { get; set; }

        [Column("VL_BASE_CALCULO_PIS")]
        public decimal ValorBaseCalculoPis { get; set; }

        [Column("AL_PIS")]
        public decimal PercentualPis { get; set; }

        [Column("VL_PIS")]
        public decimal ValorPis { get; set; }

        [Column("DT_PAGAMENTO_PIS")]
        public DateTime? DataPagamentoPis { get; set; }

        [Column("CD_IMPOSTO_RETIDO_PIS")]
        [ForeignKey("ImpostoRetidoDomain")]
        public int? CodigoImpostoRetidoPis { get; set; }

        [Column("NR_VARIACAO_PIS")]
        public decimal? ValorVariacaoPis { get; set; }

        [Column("VL_BASE_CALCULO_COFINS")]
        public decimal ValorBaseCalculoCofins { get; set; }

        [Column("AL_COFINS")]
        public decimal PercentualCofins { get; set; }

        [Column("VL_COFINS")]
        public decimal ValorCofins { get; set; }

        [Column("DT_PAGAMENTO_COFINS")]
        public DateTime? DataPagamentoCofins { get; set; }


        [Column("CD_IMPOSTO_RETIDO_COFINS")]
        [ForeignKey("ImpostoRetidoDomain")]
        public int? CodigoImpostoRetidoCofins { get; set; }

        [Column("NR_VARIACAO_COFINS")]
        public decimal? ValorVariacaoCofins { get; set; }

        [Column("VL_BASE_CALCULO_CSLL")]
        public decimal ValorBaseCalculoCsll { get; set; }

        [Column("AL_CSLL")]
        public decimal PercentualCsll { get; set; }

        [Column("VL_CSLL")]
        public decimal ValorCsll { get; set; }

        [Column("DT_PAGAMENTO_CSLL")]
        public DateTime? DataPagamentoCsll { get; set; }


        [Column("CD_IMPOSTO_RETIDO_CSLL")]
        [ForeignKey("ImpostoRetidoDomain")]
        public int? CodigoImpostoRetidoCsll { get; set; }

        [Column("NR_VARIACAO_CSLL")]
        public decimal? ValorVariacaoCsll { get; set; }

        /// <summary>
        /// Stored as its own column. Nothing in this class derives it from ValorPis, ValorCofins
        /// and ValorCsll, so it changes only when it is set directly.
        /// </summary>
        [Column("VL_TOTAL_PIS_COFINS_CSSL")]
        public decimal ValorTotalPisCofinsCssl { get; set; }

        /// <summary>
        /// An enum property on a numeric NR_ column. It holds whichever
        /// FinalidadeRetencaoPisCofinsCssl value is assigned and is 0 when unset.
        /// </summary>
        [Column("NR_FINALIDADE_RETENCAO")]
        public FinalidadeRetencaoPisCofinsCssl FinalidadeRetencaoPisCofinsCssl { get; set; }

        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }

        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }
    }
}
