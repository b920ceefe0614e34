/*
 * Maps one daily current-account ledger row of TBL_FINANCEIRO_CONTA_CORRENTE_LANCAMENTOS_DIARIOS
 * to an entity. Each property is bound to a column by [Column], and several are linked to related
 * entities by [ForeignKey] names. Amounts are split into separate entry and exit fields. Optional
 * links, such as cheque, invoice, service order or currency, are nullable.
 */
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Financeiro
{
    [Table("TBL_FINANCEIRO_CONTA_CORRENTE_LANCAMENTOS_DIARIOS")]
    public class FinanceiroContaCorrenteLancamentoDiarioDomain : IDomain
    {
        /// <summary>
        /// Here Codigo (CD_LANCAMENTO) is the primary key, unlike in the split-cost entity, where
        /// CD_LANCAMENTO is a plain column.
        /// </summary>
        [Key]
        [Column("CD_LANCAMENTO")]
        public int Codigo { get; set; }
        [Column("CD_ENTIDADE")]
        [ForeignKey("EntidadeDomain")]
        public int CodigoEntidade { get; set; }
        /// <summary>
        /// The entry and exit accounts are both optional and are separate from the required
        /// CodigoContaCorrente.
        /// </summary>
        [Column("CD_CONTA_ENTRADA")]
        public int? CodigoContaEntrada { get; set; }
        [Column("CD_CONTA_SAIDA")]
        public int? CodigoContaSaida { get; set; }
        [Column("CD_EMPRESA")]
        [ForeignKey("EmpresaDomain")]
        public int CodigoEmpresa { get; set; }
        [Column("CD_FILIAL")]
        [ForeignKey("EmpresaFiliaiDomain")]
        public int CodigoFilial { get; set; }
        [Column("CD_CONTA_CORRENTE")]
        [ForeignKey("FinanceiroContaCorrenteDomain")]
        public int CodigoContaCorrente { get; set; }
        [Column("CD_PDV")]
        [ForeignKey("PdvDomain")]
        public int? CodigoPdv { get; set; }
        [Column("CD_USUARIO")]
        [ForeignKey("UsuarioDomain")]
        public int CodigoUsuario { get; set; }
        [Column("CD_USUARIOAT")]
        [ForeignKey("UsuarioDomain")]
        public int CodigoUsuarioAt { get; set; }
        [Column("CD_HISTORICO")]
        [ForeignKey("ContabilHistoricoDomain")]
        public int CodigoHistorico { get; set; }
        [Column("DT_LANCAMENTO")]
        public DateTime DataLancamento { get; set; }
        [Column("DT_CONTABIL")]
        public DateTime DataContabil { get; set; }
        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }
        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }
        [Column("DS_REFERENTE")]
        [MaxLength(100)]
        public string? DescricaoReferente { get; set; }
        [Column("DS_OBS")]
        [MaxLength(1500)]
        public string? DescricaoObs { get; set; }
        [Column("NR_CHEQUE")]
        public int? NumeroCheque { get; set; }
        /// <summary>
        /// ValorEntrada and ValorSaida are non-nullable and default to 0. This class has no rule
        /// that keeps just one of them non-zero or non-negative.
        /// </summary>
        [Column("VL_ENTRADA")]
        public decimal ValorEntrada { get; set; }
        [Column("VL_SAIDA")]
        public decimal ValorSaida { get; set; }
        /// <summary>
        /// The reconciliation date, its server-side counterpart and the reconciling user are all
        /// nullable. This class sets none of them.
        /// </summary>
        [Column("DT_CONCILIACAO")]
        public DateTime? DataConciliacao { get; set; }
        [Column("DT_CONCILIACAO_SERVER")]
        public DateTime? DataConciliacaoServer { get; set; }
        [Column("CD_USUARIO_CONCILIACAO")]
        [ForeignKey("UsuarioDomain")]
        public int? CodigoUsuarioConciliacao { get; set; }
        [Column("CD_NOTA_FATURAMENTO")]
        public int? CodigoNotaFaturamento { get; set; }
        [Column("CD_ENTRADA_COMPRA")]
        public int? CodigoEntradaCompra { get; set; }
        [Column("CD_CONTA_GERENCIAL")]
        public int? CodigoContaGerencial { get; set; }
        /// <summary>
        /// A long is used here, unlike the int codes elsewhere, so values above int.MaxValue
        /// (2,147,483,647) fit.
        /// </summary>
        [Column("CD_CHAVE_QUESTOR_TRIBUTARIO")]
        public long? CodigoChaveQuestorTributario { get; set; }
        /// <summary>
        /// The enum is non-nullable. An unassigned instance holds the enum's zero value, and EF
        /// stores its underlying number by default.
        /// </summary>
        [Column("CD_STATUS_INTEGRACAO_QUESTOR")]
        public StatusLancamento CodigoStatusIntegracaoQuestor { get; set; }
        [Column("CD_CONHECIMENTO")]
        [ForeignKey("TransporteConhecimentoFreteDomain")]
        public int? CodigoConhecimento { get; set; }
        [Column("DS_ESPECIE")]
        [MaxLength(10)]
        public string? DescricaoEspecie { get; set; }
        /// <summary>
        /// NumeroDocumento is text (up to 20 characters), not a number, and starts as an empty
        /// string so it is never null.
        /// </summary>
        [Column("NR_DOCUMENTO")]
        [MaxLength(20)]
        public string NumeroDocumento { get; set; } = string.Empty;
        [Column("CD_LANCAMENTO_STANDALONE")]
        public int? CodigoLancamentoStandalone { get; set; }
        [Column("CD_MOEDA")]
        [ForeignKey("FinanceiroMoedaDomain")]
        public int? CodigoMoeda { get; set; }
        [Column("CD_NOTA")]
        [ForeignKey("NotaEmitidaDomain")]
        public int? CodigoNota { get; set; }
        [Column("CD_PDV_STANDALONE")]
        public int? CodigoPdvStandalone { get; set; }
        [Column("NR_SERIE_STANDALONE")]
        [MaxLength(50)]
        public string? NumeroSerieStandalone { get; set; }
        [Column("NR_SERIE_ECF")]
        [MaxLength(50)]
        public string? NumeroSerieEcf { get; set; }
        [Column("CD_ORIGEM_DADOS")]
        public int? CodigoOrigemDados { get; set; }
        [Column("CD_LANCAMENTO_ORIGEM")]
        public int? CodigoLancamentoOrigem { get; set; }
        [Column("CD_ORDEM_SERVICO")]
        [ForeignKey("OrdemServicoDomain")]
        public int? CodigoOrdemServico { get; set; }
        /// <summary>
        /// The DS_MD5_* columns hold strings of up to 50 characters. A hex MD5 digest is 32
        /// characters long, so it fits.
        /// </summary>
        [Column("DS_MD5_DT_LANCAMENTO")]
        [MaxLength(50)]
        public string? DescricaoMd5DtLancamento { get; set; }
        [Column("DS_MD5_VL_LANCAMENTO")]
        [MaxLength(50)]
        public string? DescricaoMd5VlLancamento { get; set; }
        [Column("CD_TABELA_CONTABIL")]
        public int? CodigoTabelaContabil { get; set; }
        /// <summary>
        /// The discount is nullable. Null and 0 are different stored states.
        /// </summary>
        [Column("VL_DESCONTO")]
        public decimal? ValorDesconto { get; set; }
        [Column("CD_CONVERSAO")]
        public int? CodigoConversao { get; set; }
        [Column("CD_CAIXA")]
        [ForeignKey("__NOME_ENTIDADE_ESTRANGEIRA__")]
        public int? CodigoCaixa { get; set; }
    }
}
