/*
 * Transfers a purchase order header: its parties, payment and freight, tax totals, approval and
 * rejection data, vehicles, driver and audit stamps. The item and installment DTOs in the same
 * namespace expose a codigoOrdemCompra JSON field that links them to an order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Application.Dto.Interfaces;

namespace Api.Empresarial.Application.Dto.OrdemCompra
{
    public class OrdemCompraDto : IDto
    {
        /// <summary>
        /// The key has a private setter, so System.Text.Json ignores a posted Codigo by default,
        /// and a newly built instance holds 0.
        /// </summary>
        [Key]
        [Required]
        public int Codigo { get; private set; }

        public int CodigoFilial { get; set; }

        public int CodigoEmpresa { get; set; }

        public int CodigoEntidade { get; set; }

        /// <summary>
        /// A plain StatusLancamento defaults to the enum's 0 value when omitted, and it is read as
        /// a number unless a string converter is configured.
        /// </summary>
        public StatusLancamento CodigoStatus { get; set; }

        public int? CodigoFormaPagamento { get; set; }

        public int? CodigoCarteira { get; set; }

        public int CodigoFrete { get; set; }

        /// <summary>
        /// Required cannot catch an omitted int: a missing CodigoUsuario deserializes to 0, which
        /// passes, and the same holds for CodigoUsuarioAt.
        /// </summary>
        [Required]
        public int CodigoUsuario { get; set; }

        [Required]
        public int CodigoUsuarioAt { get; set; }

        public int? CodigoPrazoEntrega { get; set; }

        public int? CodigoTransportador { get; set; }

        /// <summary>
        /// Length caps such as 100 here apply only when DataAnnotations validation runs, and
        /// nothing truncates a longer value.
        /// </summary>
        [MaxLength(100)]
        public string? DescricaoSolicitante { get; set; }

        [MaxLength(300)]
        public string? DescricaoReferente { get; set; }

        [MaxLength(50)]
        public string? DescricaoImpostos { get; set; }

        [MaxLength(50)]
        public string? DescricaoAtencao { get; set; }

        [MaxLength(5000)]
        public string? DescricaoObs { get; set; }

        /// <summary>
        /// Both timestamps default to the local time at construction. A payload that sends them
        /// replaces the default, and one that omits them keeps the construction time.
        /// </summary>
        public DateTime DataCadastro { get; set; } = DateTime.Now;

        public DateTime DataAtualizacao { get; set; } = DateTime.Now;

        /// <summary>
        /// Money and tax fields are decimal, so base-10 amounts such as 0.10 + 0.20 sum to exactly
        /// 0.30.
        /// </summary>
        public decimal ValorFrete { get; set; }

        public int? CodigoCotacao { get; set; }

        public int? CodigoUsuarioAutorizou { get; set; }

        public DateTime? DataAutorizacao { get; set; }

        public int? CodigoModalidade { get; set; }

        [MaxLength(100)]
        public string? DescricaoMotivoReprovado { get; set; }

        public DateTime? DataRecebimento { get; set; }

        public decimal ValorCotacao { get; set; }

        public int? CodigoMoeda { get; set; }

        public DateTime? DataEmissao { get; set; }

        public DateTime? DataEntregaPrevista { get; set; }

        public int? NumeroNotaFiscalCompra { get; set; }

        public decimal ValorOutras { get; set; }

        public decimal ValorBaseIcms { get; set; }

        public decimal ValorIcms { get; set; }

        public decimal ValorIcmsSubst { get; set; }

        public decimal ValorIpi { get; set; }

        public decimal ValorMateriais { get; set; }

        public decimal ValorBaseIpi { get; set; }

        public int NumeroItens { get; set; }

        public decimal ValorTotal { get; set; }

        public decimal ValorFreteap { get; set; }

        public decimal AliquotaIcmsFreteap { get; set; }

        public decimal ValorBaseIcmsSubst { get; set; }

        public int? CodigoUsuarioReprovou { get; set; }

        public DateTime? DataReprovacao { get; set; }

        public int? CodigoVeiculo { get; set; }

        public int? CodigoObra { get; set; }

        public int? CodigoOrigemDados { get; set; }

        [MaxLength(100)]
        public string? DescricaoTransportadorDigitado { get; set; }

        [MaxLength(100)]
        public string? DescricaoVeiculoDigitado { get; set; }

        public int? CodigoUsuarioEditandoRegistro { get; set; }

        public int? NumeroRegistroBloqueadoEdicao { get; set; }

        public int? CodigoLancamentoOrigem { get; set; }

        public decimal ValorDesconto { get; set; }

        public int? CodigoMotorista { get; set; }

        public int? CodigoVeiculoDois { get; set; }

        public int? CodigoVeiculoTres { get; set; }

        [MaxLength(130)]
        public string? DescricaoMotoristaDigitado { get; set; }

        [MaxLength(100)]
        public string? DescricaoVeiculoDoisDigitado { get; set; }

        [MaxLength(100)]
        public string? DescricaoVeiculoTresDigitado { get; set; }

        /// <summary>
        /// Null means that no earlier status was recorded, unlike CodigoStatus, which falls back to
        /// 0.
        /// </summary>
        public StatusLancamento? CodigoStatusAnterior { get; set; }

        [MaxLength(100)]
        public string? DescricaoOrdemTrabalho { get; set; }

        [MaxLength(100)]
        public string? DescricaoNroControle { get; set; }

        public int? CodigoContaContabil { get; set; }

        public int? CodigoDepartamento { get; set; }

        [MaxLength(20)]
        public string? NumeroNotaEmpenho { get; set; }

        /// <summary>
        /// Starts as an empty string rather than null, but as a string? it still accepts null from
        /// callers or from JSON.
        /// </summary>
        [MaxLength(100)]
        public string? DescricaoComprador { get; set; } = string.Empty;
    }
}
