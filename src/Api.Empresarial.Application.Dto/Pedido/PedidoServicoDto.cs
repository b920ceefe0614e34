/*
 * Describes one service line of a sales order: the service and its text, the seller and referring
 * seller, nature and CFOP, the quantity and prices in local and foreign currency, area-based
 * pricing, discount, commission and tax figures. It links to the order through the JSON field
 * codigoPedido, and having no methods, it only stores the figures it is given.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Api.Empresarial.Application.Dto.Interfaces;

namespace Api.Empresarial.Application.Dto.Pedido
{
    public class PedidoServicoDto : IDto
    {
        [Key]
        [Required]
        public int Codigo { get; private set; }

        /// <summary>
        /// Sent and read as codigoPedido, not codigoLancamento.
        /// </summary>
        [JsonPropertyName("codigoPedido")]
        [Required]
        public int CodigoLancamento { get; set; }

        public int CodigoItem { get; set; }

        public int? CodigoCme { get; set; }

        /// <summary>
        /// CodigoServico and CodigoVendedor are plain ints that read 0 when omitted, while
        /// CodigoCme and CodigoVendedorIndicador are nullable.
        /// </summary>
        public int CodigoServico { get; set; }

        public int CodigoVendedor { get; set; }

        [Required]
        public int CodigoUsuario { get; set; }

        [Required]
        public int CodigoUsuarioAt { get; set; }

        [MaxLength(100)]
        public string? DescricaoCme { get; set; }

        [MaxLength(100)]
        public string? DescricaoNatureza { get; set; }

        [MaxLength(10)]
        public string? DescricaoCfop { get; set; }

        /// <summary>
        /// Defaults to an empty string, and the 1000-character cap applies only under annotation
        /// validation.
        /// </summary>
        [MaxLength(1000)]
        public string DescricaoServico { get; set; } = string.Empty;

        [MaxLength(5)]
        public string DescricaoUnidade { get; set; } = string.Empty;

        public decimal NumeroQuantidade { get; set; }

        public decimal ValorUnitario { get; set; }

        public decimal ValorTotal { get; set; }

        /// <summary>
        /// ISS, PIS, COFINS, IRRF, INSS and CSLL each have separate base, rate and amount decimals,
        /// and the withheld amounts sit in their own Retido fields; none of them is derived from
        /// another here.
        /// </summary>
        public decimal ValorBaseIss { get; set; }

        public decimal AliquotaIss { get; set; }

        public decimal AliquotaPis { get; set; }

        public decimal AliquotaCofins { get; set; }

        public decimal ValorIss { get; set; }

        public decimal ValorPis { get; set; }

        public decimal ValorCofins { get; set; }

        public decimal ValorComissao { get; set; }

        public decimal PorcentagemComissao { get; set; }

        public decimal ValorInss { get; set; }

        public decimal ValorIssRetido { get; set; }

        public decimal ValorIrrf { get; set; }

        public DateTime DataCadastro { get; set; } = DateTime.Now;

        public DateTime DataAtualizacao { get; set; } = DateTime.Now;

        [MaxLength(500)]
        public string? DescricaoInfoAdicionalNfe { get; set; }

        public decimal AliquotaIrrf { get; set; }

        public decimal AliquotaInss { get; set; }

        public decimal AliquotaCsll { get; set; }

        public decimal ValorCsll { get; set; }

        public decimal ValorInssRetido { get; set; }

        public decimal ValorCsllRetido { get; set; }

        public decimal ValorPisRetido { get; set; }

        public decimal ValorCofinsRetido { get; set; }

        public decimal ValorIrrfRetido { get; set; }

        public decimal ValorBasePis { get; set; }

        public decimal ValorBaseCofins { get; set; }

        public decimal ValorBaseIrrf { get; set; }

        public decimal ValorBaseCsll { get; set; }

        public decimal ValorBaseInss { get; set; }

        [MaxLength(500)]
        public string? DescricaoObs { get; set; }

        /// <summary>
        /// The Moeda fields hold the foreign-currency counterparts of the unit and total values.
        /// </summary>
        public decimal ValorUnitarioMoeda { get; set; }

        public decimal ValorTotalMoeda { get; set; }

        public int? CodigoTabelaPreco { get; set; }

        public int? CodigoVendedorIndicador { get; set; }

        [MaxLength(200)]
        public string? DescricaoMotivoVlUnitario { get; set; }

        /// <summary>
        /// The area-pricing fields (ValorM2, height, width, ValorM2Calculado) are independent
        /// decimals, so the calculated value is stored, not computed by this class.
        /// </summary>
        public decimal ValorM2 { get; set; }

        public decimal NumeroAlturaItem { get; set; }

        public decimal NumeroLarguraItem { get; set; }

        public decimal ValorM2Calculado { get; set; }

        public int? CodigoObra { get; set; }

        public decimal PorcentagemDesconto { get; set; }

        public decimal ValorDesconto { get; set; }
    }
}
