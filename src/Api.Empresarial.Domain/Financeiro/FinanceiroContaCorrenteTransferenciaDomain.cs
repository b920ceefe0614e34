/*
 * Maps one row of TBL_FINANCEIRO_CONTA_CORRENTE_TRANSFERENCIAS through EF data annotations. The
 * row records an amount moving from an outgoing current account to an incoming one. Table names
 * the table, Column gives each column name, Key marks the primary key, and ForeignKey ties code
 * columns to related entities. The class holds no behaviour, so whatever creates or saves it
 * supplies every value. Reconciliation has separate nullable columns for the origin side and the
 * destination side, so one side can hold a reconciliation while the other side's columns stay
 * null.
 */
#region Bibliotecas

using System;
using Api.Empresarial.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#endregion

namespace Api.Empresarial.Domain.Financeiro
{
    [Table("TBL_FINANCEIRO_CONTA_CORRENTE_TRANSFERENCIAS")]
    public class FinanceiroContaCorrenteTransferenciaDomain
    {
        /// <summary>
        /// Single int primary key; by EF Core convention a key of this shape is generated by the
        /// database on insert.
        /// </summary>
        [Key]
        [Column("CD_TRANSFERENCIA")]
        public int CodigoTransferencia { get; set; }

        [Column("CD_EMPRESA")]
        [ForeignKey("EmpresaDomain")]
        public int CodigoEmpresa { get; set; }

        [Column("CD_FILIAL")]
        [ForeignKey("EmpresaFiliaiDomain")]
        public int CodigoFilial { get; set; }

        /// <summary>
        /// Account the amount leaves; CodigoContaCorrenteEntrada below holds the receiving account,
        /// and both are current-account codes.
        /// </summary>
        [Column("CD_CONTA_CORRENTE_SAIDA")]
        [ForeignKey("FinanceiroContaCorrenteDomain")]
        public int CodigoContaCorrenteSaida { get; set; }

        [Column("CD_CONTA_CORRENTE_ENTRADA")]
        [ForeignKey("FinanceiroContaCorrenteDomain")]
        public int CodigoContaCorrenteEntrada { get; set; }

        [Column("CD_HISTORICO")]
        [ForeignKey("ContabilHistoricoDomain")]
        public int CodigoHistorico { get; set; }

        [Column("CD_ENTIDADE")]
        [ForeignKey("EntidadeDomain")]
        public int CodigoEntidade { get; set; }

        [Column("CD_USUARIO")]
        [ForeignKey("UsuarioDomain")]
        public int CodigoUsuario { get; set; }

        [Column("CD_USUARIOAT")]
        [ForeignKey("UsuarioDomain")]
        public int CodigoUsuarioAt { get; set; }

        [Column("CD_OPERACAO")]
        public int CodigoOperacao { get; set; }

        /// <summary>
        /// Non-nullable DateTime maps to a required column, and an unset value in the object is
        /// DateTime.MinValue rather than null.
        /// </summary>
        [Column("DT_TRANSFERENCIA")]
        public DateTime DataTransferencia { get; set; }

        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }

        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }

        /// <summary>
        /// Non-nullable long, so a transfer with no such key still carries 0 in the object.
        /// </summary>
        [Column("CD_CHAVE_QUESTOR_TRIBUTARIO")]
        public long CodigoChaveQuestorTributario { get; set; }

        /// <summary>
        /// Transfer amount as a non-nullable decimal that defaults to 0 in a new object; no sign or
        /// range is enforced here.
        /// </summary>
        [Column("VL_TRANSFERENCIA")]
        public decimal ValorTransferencia { get; set; }

        /// <summary>
        /// Nullable, so a transfer without a cheque or document number stores NULL instead of 0.
        /// </summary>
        [Column("NR_CHEQUE")]
        public int? NumeroCheque { get; set; }

        [Column("NR_DOCUMENTO")]
        public int? NumeroDocumento { get; set; }

        /// <summary>
        /// string? marks these text columns as optional, so null is an expected value when reading
        /// them.
        /// </summary>
        [Column("DS_REFERENTE")]
        public string? DescricaoReferente { get; set; }

        [Column("DS_OBS")]
        public string? DescricaoObs { get; set; }

        /// <summary>
        /// Origin-side reconciliation: the date, the server-side date and the reconciling user stay
        /// null until that side is reconciled.
        /// </summary>
        [Column("DT_CONCILIACAO_ORIGEM")]
        public DateTime? DataConciliacaoOrigem { get; set; }

        [Column("DT_CONCILIACAO_SERVER_ORIGEM")]
        public DateTime? DataConciliacaoServidorOrigem { get; set; }

        [Column("CD_USUARIO_CONCILIACAO_ORIGEM")]
        [ForeignKey("UsuarioDomain")]
        public int? CodigoUsuarioConciliacaoOrigem { get; set; }

        /// <summary>
        /// Destination-side reconciliation; it mirrors the origin trio and is filled independently
        /// of it.
        /// </summary>
        [Column("DT_CONCILIACAO_DESTINO")]
        public DateTime? DataConciliacaoDestino { get; set; }

        [Column("DT_CONCILIACAO_SERVER_DESTINO")]
        public DateTime? DataConciliacaoServidorDestino { get; set; }

        [Column("CD_USUARIO_CONCILIACAO_DESTINO")]
        [ForeignKey("UsuarioDomain")]
        public int? CodigoUsuarioConciliacaoDestino { get; set; }

        [Column("CD_STATUS_INTEGRACAO_QUESTOR")]
        public int? CodigoStatusIntegracaoQuestor { get; set; }

        /// <summary>
        /// Nullable link codes to other records, none carrying a ForeignKey attribute here.
        /// </summary>
        [Column("CD_TRANSFERENCIA_STANDALONE")]
        public int? CodigoTransferenciaStandalone { get; set; }

        [Column("CD_NOTA")]
        public int? CodigoNota { get; set; }

        [Column("NR_SERIE_STANDALONE")]
        public string? NumeroSerieStandalone { get; set; }

        [Column("NR_SERIE_ECF")]
        public string? NumeroSerieEcf { get; set; }

        [Column("CD_ORIGEM_DADOS")]
        public int? CodigoOrigemDados { get; set; }

        [Column("CD_LANCAMENTO_ORIGEM")]
        public int? CodigoLancamentoOrigem { get; set; }

        [Column("CD_ENTRADA_COMPRA")]
        public int? CodigoEntradaCompra { get; set; }

        [Column("CD_TABELA_CONTABIL")]
        public int? CodigoTabelaContabil { get; set; }

        [Column("CD_CAIXA")]
        public int? CodigoCaixa { get; set; }

        /// <summary>
        /// Currency code and the amount in that currency; both are nullable, so a transfer can
        /// carry neither.
        /// </summary>
        [Column("CD_MOEDA")]
        public int? CodigoMoeda { get; set; }

        [Column("VL_MOEDA")]
        public decimal? ValorMoeda { get; set; }

        [Column("NR_CHAVE_NFE")]
        public string? NumeroChaveNfe { get; set; }
    }
}
