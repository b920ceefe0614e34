/*
 * Represents a sales order header passed between layers: references to customer, seller, payment,
 * freight and branch, issue and delivery dates, monetary totals broken down by tax, and optional
 * links to loads, vehicles, quotes and outside systems. It holds state only; validation comes from
 * the data annotations, and the two audit timestamps are filled from the local clock when the
 * object is created. The status fields use enumerations from the domain layer, so their allowed
 * values are defined there.
 */
using Api.Empresarial.Application.Dto.Interfaces;
using Api.Empresarial.Domain.Business.Enumeradores;
using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Application.Dto.Pedido
{
    public class PedidoDto : IDto
    {
        /// <summary>
        /// Codigo has a private setter that nothing here calls, so a fresh instance reports 0.
        /// </summary>
        [Key]
        [Required]
        public int Codigo { get; private set; }
        [Required]
        public int CodigoCarteira { get; set; }
        [Required]
        public int CodigoFormaPagamento { get; set; }
        [Required]
        public int CodigoFrete { get; set; }
        [Required]
        public int CodigoCliente { get; set; }
        [Required]
        public int CodigoUsuario { get; set; }
        [Required]
        public int CodigoUsuarioAt { get; set; }
        /// <summary>
        /// CodigoStatus is a non-nullable enum, so an omitted value becomes the enum's zero value
        /// and still satisfies [Required].
        /// </summary>
        [Required]
        public StatusLancamento CodigoStatus { get; set; }
        [Required]
        public int CodigoVendedor { get; set; }
        /// <summary>
        /// DataEmissao and DataEntrega are non-nullable, so an absent date shows up as
        /// DateTime.MinValue rather than null.
        /// </summary>
        [Required]
        public DateTime DataEmissao { get; set; }
        [Required]
        public DateTime DataEntrega { get; set; }
        [Required]
        public int CodigoEmpresa { get; set; }
        [Required]
        public int CodigoFilial { get; set; }
        public int NumeroItens { get; set; }
        /// <summary>
        /// Money fields are decimal, which keeps cent amounts exact; none is computed here, so
        /// ValorTotal is whatever the producer set and is not derived from ValorProdutos,
        /// ValorFrete or ValorDesconto.
        /// </summary>
        public decimal ValorFrete { get; set; }
        public decimal ValorTotal { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorProdutos { get; set; }
        public decimal ValorBaseIcms { get; set; }
        public decimal ValorBaseIcmsSubst { get; set; }
        public decimal ValorBaseIpi { get; set; }
        public decimal ValorIcms { get; set; }
        public decimal ValorIcmsSubst { get; set; }
        public decimal ValorIpi { get; set; }
        public decimal ValorPis { get; set; }
        public decimal ValorCofins { get; set; }
        public decimal ValorPreEmprego { get; set; }
        /// <summary>
        /// NumeroQuantidade is a double, unlike the decimal item quantities, so summing item
        /// quantities into it needs an explicit conversion and keeps only about 15 significant
        /// digits.
        /// </summary>
        public double NumeroQuantidade { get; set; }
        public decimal ValorOutras { get; set; }
        public decimal ValorMateriais { get; set; }
        public decimal ValorServicos { get; set; }
        public decimal ValorInss { get; set; }
        public decimal ValorCsll { get; set; }
        public decimal ValorPisServicos { get; set; }
        public decimal ValorCofinsServicos { get; set; }
        public decimal ValorImpostoRetidoServicos { get; set; }
        public decimal ValorIss { get; set; }
        public decimal ValorIrrf { get; set; }
        public decimal ValorBaseIss { get; set; }
        public decimal ValorCotacao { get; set; }
        public decimal ValorDescontoItens { get; set; }
        /// <summary>
        /// PorcentagemDesconto and ValorDesconto are stored independently, so a 10 percent discount
        /// on 200.00 shows 20.00 only if the producer writes both values.
        /// </summary>
        public decimal PorcentagemDesconto { get; set; }
        public decimal NumeroPesoBruto { get; set; }
        public decimal NumeroPesoLiquido { get; set; }
        public int CodigoOrigem { get; set; }
        public decimal NumeroQuilometragemInicial { get; set; }
        public decimal NumeroQuilometragemFinal { get; set; }
        public decimal ValorFreteFob { get; set; }
        public decimal ValorFreteUnitario { get; set; }
        public decimal ValorDescontoPisCofins { get; set; }
        public int NumeroItemEnderecoEntregaNf { get; set; }
        public decimal ValorDescontoServico { get; set; }
        public int? CodigoMoeda { get; set; }
        [MaxLength(1500)]
        public string? DescricaoObs { get; set; }
        [MaxLength(200)]
        public string? DescricaoDestino { get; set; }
        public int? NumeroOrdemCarga { get; set; }
        public DateTime? DataCarregamento { get; set; }
        [MaxLength(100)]
        public string? DescricaoAtencao { get; set; }
        public int? CodigoTransportador { get; set; }
        [MaxLength(100)]
        public string? NumeroOrdemCompra { get; set; }
        public int? CodigoTransportadorRedespacho { get; set; }
        [MaxLength(30)]
        public string? DescricaoClassificacao { get; set; }
        public int? CodigoPrazoEntrega { get; set; }
        public int? CodigoNegociador { get; set; }
        [MaxLength(50)]
        public string? DescricaoValidade { get; set; }
        [MaxLength(50)]
        public string? DescricaoImpostos { get; set; }
        [MaxLength(600)]
        public string? DescricaoObsInterna { get; set; }
        public int? CodigoVendedorIndicador { get; set; }
        public int? CodigoUsuarioAutorizouDesconto { get; set; }
        public int? CodigoUsuarioAutorizouCredito { get; set; }
        public int? CodigoVeiculo { get; set; }
        public int? CodigoPedidoMobile { get; set; }
        public int? CodigoUsuarioAutorizouRestricao { get; set; }
        public int? CodigoOrcamento { get; set; }
        public DateTime? HoraEntrega { get; set; }
        public int? CodigoOrdemServico { get; set; }
        public int? CodigoPedidoWeb { get; set; }
        public int? CodigoObra { get; set; }
        public int? CodigoOrigemDados { get; set; }
        public int? CodigoUsuarioEditandoRegistro { get; set; }
        public int? NumeroRegistroBloqueadoEdicao { get; set; }
        public int? CodigoLancamentoOrigem { get; set; }
        public int? CodigoCentroCusto { get; set; }
        public int? CodigoTipoPedido { get; set; }
        [MaxLength(100)]
        public string? DescricaoDescontoCascata { get; set; }
        public int? CodigoIntegracao { get; set; }
        public int? CodigoUsuarioAutorizouOcRepetida { get; set; }
        public int? CodigoEntidadeAutorizada { get; set; }
        public int? CodigoTabelaPreco { get; set; }
        [MaxLength(50)]
        public string? NumeroNumeroDispositivoMobile { get; set; }
        public int? CodigoPedidoidEz { get; set; }
        [MaxLength(500)]
        public string? CodigoProtocoloEz { get; set; }
        public int? CodigoEvento { get; set; }
        /// <summary>
        /// ValorFcpSt is the only nullable money field on the header, so it alone can tell "not
        /// informed" apart from zero.
        /// </summary>
        public decimal? ValorFcpSt { get; set; }
        public int? CodigoUltimaClassificacao { get; set; }
        public int? CodigoEntidadeIntermediador { get; set; }
        public int? CodigoIntermediadorPagamento { get; set; }
        public bool BoolIntegracaoMercus { get; set; }
        /// <summary>
        /// StatusCalculoImpostoApi has no [Required], but as a non-nullable enum it always holds a
        /// value, starting at the enum's zero value.
        /// </summary>
        public StatusCalculoImpostoPedidoApi StatusCalculoImpostoApi { get; set; }
        /// <summary>
        /// Both timestamps come from DateTime.Now at construction, in local time; input that
        /// supplies them replaces these defaults.
        /// </summary>
        public DateTime DataCadastro { get; set; } = DateTime.Now;
        public DateTime DataAtualizacao { get; set; } = DateTime.Now;
    }
}
