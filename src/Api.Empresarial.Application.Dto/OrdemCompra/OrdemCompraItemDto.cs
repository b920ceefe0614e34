/*
 * Describes one purchase order line: the material and its unit, the quantity and prices in local
 * and foreign currency, per-item tax bases, rates and amounts, unit conversion, discounts, cost
 * and delivery. It only stores these figures and computes none of them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Api.Empresarial.Application.Dto.Interfaces;

namespace Api.Empresarial.Application.Dto.OrdemCompra
{
    public class OrdemCompraItemDto : IDto
    {
        /// <summary>
        /// The private setter means payloads cannot assign the key, and a new instance holds 0.
        /// </summary>
        [Key]
        [Required]
        public int Codigo { get; private set; }

        /// <summary>
        /// Serialized as codigoOrdemCompra, so a payload that sends codigoLancamento is not matched
        /// and the field stays 0.
        /// </summary>
        [JsonPropertyName("codigoOrdemCompra")]
        [Required]
        public int CodigoLancamento { get; set; }

        public int CodigoItem { get; set; }

        public int CodigoMaterial { get; set; }

        /// <summary>
        /// An omitted user code deserializes to 0 and still passes Required, and the same holds for
        /// CodigoUsuarioAt.
        /// </summary>
        [Required]
        public int CodigoUsuario { get; set; }

        [Required]
        public int CodigoUsuarioAt { get; set; }

        /// <summary>
        /// Stamped with the local time at construction unless the payload supplies a value.
        /// </summary>
        public DateTime DataCadastro { get; set; } = DateTime.Now;

        public DateTime DataAtualizacao { get; set; } = DateTime.Now;

        /// <summary>
        /// Quantities and amounts are decimal, so a quantity such as 2.5 is kept exactly.
        /// </summary>
        public decimal NumeroQuantidade { get; set; }

        public decimal ValorUnitario { get; set; }

        public decimal ValorTotal { get; set; }

        public decimal AliquotaIcms { get; set; }

        public decimal AliquotaIpi { get; set; }

        public int? CodigoCentroCusto { get; set; }

        public decimal PorcentagemReducao { get; set; }

        [MaxLength(500)]
        public string? DescricaoObs { get; set; }

        /// <summary>
        /// Defaults to empty rather than null, and the 200-character cap is checked only by
        /// annotation validation.
        /// </summary>
        [MaxLength(200)]
        public string DescricaoMaterial { get; set; } = string.Empty;

        public decimal ValorUnitarioMoeda { get; set; }

        public decimal ValorTotalMoeda { get; set; }

        public decimal ValorBaseIcms { get; set; }

        public decimal ValorBaseIpi { get; set; }

        public decimal ValorIcms { get; set; }

        public decimal ValorIcmsSubst { get; set; }

        public decimal ValorIpi { get; set; }

        public decimal ValorFrete { get; set; }

        public decimal ValorOutras { get; set; }

        /// <summary>
        /// The unit text is capped at 5 characters under validation, so a 6-character unit fails.
        /// </summary>
        [MaxLength(5)]
        public string DescricaoUnidade { get; set; } = string.Empty;

        public decimal ValorCusto { get; set; }

        public decimal AliquotaFunrural { get; set; }

        public decimal ValorFunrural { get; set; }

        public decimal ValorPis { get; set; }

        public decimal ValorCofins { get; set; }

        public decimal PorcentagemPis { get; set; }

        public decimal PorcentagemCofins { get; set; }

        public decimal NumeroMargemSituacaoTributaria { get; set; }

        public decimal ValorFreteap { get; set; }

        public decimal ValorFreteapPis { get; set; }

        public decimal ValorFreteapCofins { get; set; }

        public decimal ValorFreteapIcms { get; set; }

        public decimal AliquotaIcmsSubst { get; set; }

        public decimal ValorBaseIcmsSubst { get; set; }

        public int? CodigoClassificacaoEntidade { get; set; }

        public decimal ValorBasePis { get; set; }

        public decimal ValorBaseCofins { get; set; }

        public int? CodigoContaGerencial { get; set; }

        public int? CodigoUnidadeConversao { get; set; }

        public decimal NumeroQuantidadeConvertida { get; set; }

        public decimal ValorUnitarioConvertido { get; set; }

        public decimal ValorDesconto { get; set; }

        public decimal PorcentagemDesconto { get; set; }

        public decimal ValorDescontoItem { get; set; }

        public int? CodigoCme { get; set; }

        [MaxLength(100)]
        public string? DescricaoCme { get; set; }

        /// <summary>
        /// Nullable text of at most 3 characters.
        /// </summary>
        [MaxLength(3)]
        public string? CodigoSittributaria { get; set; }

        public DateTime? DataEntrega { get; set; }

        public int? CodigoOrdemServico { get; set; }

        /// <summary>
        /// Balances are nullable decimals, so null means no balance was supplied, which differs
        /// from 0.
        /// </summary>
        public decimal? NumeroSaldo { get; set; }

        public decimal? NumeroSaldoConvertido { get; set; }
    }
}
