/*
 * Carries a receivable title between layers as a flat set of properties with no behavior of its
 * own. Its only rules come from DataAnnotations attributes: Key marks CodigoLancamento as the
 * identity, Required marks mandatory fields and MaxLength caps string lengths. Nullable ints and
 * dates model optional links, while non-nullable ones always hold a value, zero or
 * DateTime.MinValue when unset.
 */
using Api.Empresarial.Application.Dto.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Application.Dto.Financeiro
{
    /// <summary>
    /// Modelo de Transferência de dados para a <see cref="Api.Empresarial.Domain.Business.Financeiro.FinanceiroTituloAReceber"/>
    /// </summary>
    public class FinanceiroTituloAReceberDto : IDto
    {
        #region Chaves Únicas

        /// <summary>
        /// The setter is private, so code outside this class cannot assign the key; a new instance
        /// keeps 0 until it is set from inside the class or through reflection.
        /// </summary>
        [Key]
        [Required]
        public int CodigoLancamento { get; private set; }
        #endregion

        /// <summary>
        /// Required on a non-nullable int or DateTime never fails, because the attribute rejects
        /// only null and empty strings; an unset CodigoEmpresa of 0 passes validation, so a zero
        /// here is not caught by the attribute.
        /// </summary>
        [Required]
        public int CodigoEmpresa { get; set; }
        [Required]
        public int CodigoFilial { get; set; }
        [Required]
        public int CodigoCliente { get; set; }
        [Required]
        public int CodigoCarteira { get; set; }
        [Required]
        public int CodigoFormaPagamento { get; set; }
        [Required]
        public DateTime DataEmissao { get; set; }
        [Required]
        public DateTime DataLancamento { get; set; }
        public int NumeroParcelas { get; set; }
        /// <summary>
        /// Unlike the audit dates in the sibling DTOs, DataCadastro and DataAtualizacao have no
        /// initializer, so an unset value is DateTime.MinValue rather than the current time.
        /// </summary>
        public DateTime DataCadastro { get; set; }
        [Required]
        public int CodigoUsuario { get; set; }
        public DateTime DataAtualizacao { get; set; }
        [Required]
        public int CodigoUsuarioAt { get; set; }
        public decimal ValorTitulo { get; set; }
        public bool BoolGerouParcelas { get; set; }
        public bool BoolMovimentaLimiteCredito { get; set; }
        public decimal ValorCotacao { get; set; }
        public decimal ValorTituloMoeda { get; set; }
        public decimal ValorCartaoCredito { get; set; }
        public decimal ValorCartaoDebito { get; set; }
        public bool BoolBoletoAgrupado { get; set; }
        /// <summary>
        /// Nullable codes such as CodigoPortador stay null when the title has no such link; null,
        /// not 0, is the absent case.
        /// </summary>
        public int? CodigoPortador { get; set; }
        public bool BoolDevolucaoNf { get; set; }
        public int? CodigoNotaFaturamento { get; set; }
        public int? CodigoPdv { get; set; }
        public decimal ValorParcelaOriginal { get; set; }
        public decimal ValorTituloOriginal { get; set; }
        public decimal ValorParcelaOriginalBaixaTitulos { get; set; }
        public decimal ValorSaldoOriginalBaixaTitulos { get; set; }
        public int? CodigoContaCredito { get; set; }
        public int? CodigoContaDebito { get; set; }
        public int? CodigoVendedor { get; set; }

        /// <summary>
        /// MaxLength is checked only when the object is validated, and a null string passes it; the
        /// null! initializer still leaves these values null, while a 2001-character observation
        /// would fail.
        /// </summary>
        [MaxLength(2000)]
        public string? DescricaoObs { get; set; } = null!;
        [MaxLength(100)]
        public string? DescricaoReferente { get; set; } = null!;
        [MaxLength(10)]
        public string? DescricaoEspecie { get; set; } = null!;
        [MaxLength(20)]
        public string? NumeroDocumento { get; set; } = null!;
        public int? CodigoNotaEmitida { get; set; }
        [MaxLength(100)]
        public string? NumeroChaveNfe { get; set; } = null!;
        public int? CodigoCereais { get; set; }
        public int? CodigoHistorico { get; set; }
        public int? CodigoMoeda { get; set; }
        public int? CodigoConhecimento { get; set; }
        [MaxLength(10)]
        public string? NumeroTipoTransacaoTef { get; set; } = null!;
        public int? CodigoLancamentoStandalone { get; set; }
        public int? CodigoGnre { get; set; }
        public int? CodigoAvalista { get; set; }
        [MaxLength(50)]
        public string? NumeroSitefNsu { get; set; } = null!;
        public int? CodigoOrigemDados { get; set; }
        public int? CodigoImportacao { get; set; }
        public int? CodigoPdvStandalone { get; set; }
        [MaxLength(50)]
        public string? NumeroSerieStandalone { get; set; } = null!;
        /// <summary>
        /// Typed as long, unlike the int codes, so it can hold numbers above 2,147,483,647.
        /// </summary>
        public long? NumeroNumeroNfse { get; set; }
        public int? CodigoLancamentoOrigem { get; set; }
        public int? CodigoFuncionario { get; set; }
        public int? CodigoConvenio { get; set; }
        public int? CodigoContaGerencial { get; set; }
        [MaxLength(50)]
        public string? DescricaoMd5DtLancamento { get; set; } = null!;
        [MaxLength(50)]
        public string? DescricaoMd5VlLancamento { get; set; } = null!;
        [MaxLength(20)]
        public string? NumeroContrato { get; set; } = null!;
        public int? CodigoTabelaContabil { get; set; }
        public int? CodigoIdCotaCapital { get; set; }
        public DateTime? DataCompetencia { get; set; }
        public int? CodigoConhecimentoOs { get; set; }
        public int? CodigoRegistroIntegracao { get; set; }
        public int? NumeroOrigemIntegracao { get; set; }
        public int? CodigoPagamento { get; set; }
        public int? CodigoTipoDocumentoFer { get; set; }
    }
}
