using Api.Empresarial.Application.Dto.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Application.Dto.Financeiro
{
    /// <summary>
    /// Modelo de Transferência de dados para a <see cref="Api.Empresarial.Domain.Business.Financeiro.FinanceiroTituloAReceberParcela"/>
    /// </summary>
    public class FinanceiroTituloAReceberParcelaDto : IDto
    {

        #region Chaves Primárias Compostas e Únicas

        /// <summary>
        /// Chave Primária Composta do Título Por Parcela, criada com a junção dos campos
        /// CodigoId (herdado da Entidade Base), CodigoLancamento e NumeroParcela
        /// </summary>
        [Key]
        [Required]
        public int CodigoLancamento { get; set; }
        
        /// <summary>
        /// Chave Primária Composta do Título Por Parcela, criada com a junção dos campos
        /// CodigoId (herdado da Entidade Base), CodigoLancamento e NumeroParcela
        /// </summary>
        [Key]
        [Required]
        public int NumeroParcela { get; set; }

        /// <summary>
        /// Código auto-gerado pelo ORM.
        /// </summary>
        /// <remarks>
        /// <see cref="EntityBase.CodigoId"/>
        /// </remarks>
        public int? CodigoId { get; private set; }

        #endregion

        #region Propriedades de auditoria.

        /// <summary>
        /// Código do usuário responsável pela inclusão do registro.
        /// </summary>
        /// <remarks>
        /// ATENÇÃO: esta propriedade devem possuir exatamente o mesmo comportamento na base de dados.
        /// Confira as seguintes classes System.Annotations: [Key], [ForeingKey] [NotMapped], [MaxLength], [Required]
        /// </remarks>
        [Required]
        public int CodigoUsuario { get; set; }

        /// <summary>
        /// Código do último usuário responsável pela atualização do registro.
        /// </summary>
        [Required]
        public int CodigoUsuarioAt { get; set; }

        /// <summary>
        /// Data e tempo em que o layout é originalmente cadastrado no sistema.
        /// </summary>
        public DateTime DataCadastro { get; set; } = DateTime.Now;

        /// <summary>
        /// Data e tempo em que o registro é atualizado no sistema.
        /// </summary>
        public DateTime DataAtualizacao { get; set; } = DateTime.Now;

        #endregion

        /// <summary>
        /// FK para a tabela Sync.Usuario
        /// </summary>
        public int? CodigoUsuarioAutorizou { get; set; }

        #region Propriedades da tabela Girafa

        /// <summary>
        /// A non-nullable DateTime always has a value, so [Required] cannot reject an unset due
        /// date; it arrives as DateTime.MinValue.
        /// </summary>
        [Required]
        public DateTime DataVencimento { get; set; }
        /// <summary>
        /// No precision or range is declared on these amounts, unlike the DECIMAL(12,2) note on
        /// ValorAcrescimo. Nothing in this class ties ValorSaldo to ValorParcela.
        /// </summary>
        public decimal ValorParcela { get; set; }
        public decimal ValorSaldo { get; set; }
        public int NumeroAtraso { get; set; }
        public bool BoolGerouRemessa { get; set; }
        public bool BoolDescontado { get; set; }
        public bool BoolEndosso { get; set; }
        public bool BoolSemLucro { get; set; }
        public bool BoolCartorio { get; set; }
        public bool BoolProtestado { get; set; }
        public decimal ValorParcelaMoeda { get; set; }
        public bool BoolSpc { get; set; }
        public bool BoolSerasa { get; set; }
        public bool BoolBoletoAgrupado { get; set; }
        public bool BoolSustado { get; set; }
        /// <summary>
        /// No rule here keeps the status flags consistent with each other. For example, BoolBaixado
        /// and BoolCancelado can both be true.
        /// </summary>
        public bool BoolBaixado { get; set; }
        public bool BoolAutorizado { get; set; }
        public bool BoolCancelado { get; set; }
        public bool BoolChequeDevolvido { get; set; }
        public bool BoolDevolvido { get; set; }
        public bool BoolProcedimentoCobranca { get; set; }
        public decimal ValorParcelaOriginalTituloAgrupado { get; set; }
        public decimal ValorTituloOriginal { get; set; }
        public decimal ValorJurosCalculado { get; set; }
        public decimal ValorMultaCalculado { get; set; }
        public decimal ValorParcelaOriginal { get; set; }
        public decimal ValorDescontoCalculado { get; set; }
        public bool BoolPrimeiraCarta { get; set; }
        public bool BoolSegundaCarta { get; set; }
        public decimal ValorComissaoParcela { get; set; }
        public decimal ValorParcelaOriginalBaixaTitulos { get; set; }
        public decimal ValorSaldoOriginalBaixaTitulos { get; set; }
        public decimal ValorJurosCalculadoBaixaTitulos { get; set; }
        public decimal ValorMultaCalculadoBaixaTitulos { get; set; }
        public bool BoolGerarOcorrenciaAlteracaoVencimento { get; set; }
        public bool BoolGerouRemessaOcorrencia { get; set; }
        public bool BoolLiquidacaoDesconto { get; set; }
        /// <summary>
        /// This date is nullable, so unlike DataVencimento it can be absent.
        /// </summary>
        public DateTime? DataProrogacao { get; set; }
        public int? CodigoContaCorrente { get; set; }
        public long? NumeroNossoNumero { get; set; }
        public int? CodigoConvenio { get; set; }
        public int? CodigoUsuarioGerouRemessa { get; set; }
        public DateTime? DataGeracaoRemessa { get; set; }
        public int? CodigoCarteira { get; set; }
        public DateTime? DataAtualizouSituacao { get; set; }
        /// <summary>
        /// MaxLength here and below accepts null and counts characters only when a string is
        /// present; a 251-character value fails this limit.
        /// </summary>
        [MaxLength(250)]
        public string? DescricaoParcelaExtenso { get; set; }
        [MaxLength(100)]
        public string? DescricaoIntervalosVencimentos { get; set; }
        public int? CodigoUsuarioGerouBoleto { get; set; }
        public int? CodigoPdvStandalone { get; set; }
        [MaxLength(50)]
        public string? NumeroSerieStandalone { get; set; }
        [MaxLength(500)]
        public string? DescricaoObs { get; set; }
        [MaxLength(20)]
        public string? DescricaoBordero { get; set; }
        [MaxLength(100)]
        public string? NumeroLinhaDigitavel { get; set; }
        [MaxLength(50)]
        public string? NumeroCodigoBarras { get; set; }
        public int? CodigoLancamentoAgrupado { get; set; }
        /// <summary>
        /// As a nullable bool, null is a third state, distinct from false, and it is the default.
        /// </summary>
        public bool? BoolEmExecucao { get; set; }

        /// <summary>
        /// DECIMAL(12,2)
        /// </summary>
        public decimal? ValorAcrescimo { get; set; }
        public int? NumeroByteNossoNumero { get; set; }
        public DateTime? DataVencParcelaOriginal { get; set; }
        /// <summary>
        /// The limit is at most 3 characters, so a four-character value fails validation.
        /// </summary>
        [MaxLength(3)]
        public string? DescricaoNumeroParcelaTributario { get; set; }
        public int? CodigoCaixa { get; set; }
        /// <summary>
        /// This property is declared non-nullable but initialized with null!, so it reads null
        /// until assigned. It has no MaxLength, so any length passes.
        /// </summary>
        public string DescricaoLinkBoleto { get; set; } = null!;
        public int? CodigoIdPedidoMundipagg { get; set; }

        #endregion
    }
}
