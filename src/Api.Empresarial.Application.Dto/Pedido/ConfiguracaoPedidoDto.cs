/*
 * Carries the order settings of one company and branch between layers as a flat set of flags,
 * optional codes, numeric settings, integration credentials and last-integration dates, with no
 * logic of its own. The data annotations are the only rules: [Key] marks Codigo as the identifier,
 * [Required] marks the core reference codes, and [MaxLength] caps the text fields. The two audit
 * timestamps are taken from the local clock when an instance is built, and a value supplied from
 * input replaces them.
 */
using Api.Empresarial.Application.Dto.Interfaces;
using Api.Empresarial.Domain.Business.Enumeradores;
using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Application.Dto.Pedido
{
    public class ConfiguracaoPedidoDto : IDto
    {
        /// <summary>
        /// Only this class can assign Codigo, and nothing here does, so a newly built instance
        /// reports 0.
        /// </summary>
        [Key]
        [Required]
        public int Codigo { get; private set; }
        /// <summary>
        /// The [Required] int codes are value types, so validation never sees them as missing: a
        /// field left out of the input arrives as 0 and still passes.
        /// </summary>
        [Required]
        public int CodigoEmpresa { get; set; }
        [Required]
        public int CodigoFilial { get; set; }
        [Required]
        public int CodigoCarteira { get; set; }
        [Required]
        public int CodigoFormaPagamento { get; set; }
        [Required]
        public int CodigoFrete { get; set; }
        /// <summary>
        /// Nullable codes such as this one keep "not chosen" (null) apart from an actual code,
        /// which the plain int fields above cannot do.
        /// </summary>
        public int? CodigoMoeda { get; set; }
        [Required]
        public int CodigoUsuario { get; set; }
        [Required]
        public int CodigoUsuarioAt { get; set; }
        /// <summary>
        /// Plain int settings start at 0 and have no range attribute, so any integer, negatives
        /// included, is accepted here.
        /// </summary>
        public int NumeroTelaPedidoPendenteAbrir { get; set; }
        public int NumeroMetodoValorUnitarioFaturamento { get; set; }
        /// <summary>
        /// Each Is* flag defaults to false, so a configuration built without input has every
        /// boolean option switched off.
        /// </summary>
        public bool IsUsaRestricao { get; set; }
        public bool IsRestricaoPorcentagemDescontoItemFormaPagamento { get; set; }
        public bool IsObsCarteiraNf { get; set; }
        public bool IsObsFormaPagamentoNf { get; set; }
        public bool IsObsVendedorNf { get; set; }
        public bool IsCalculaDesconto { get; set; }
        public bool IsEnviarEmail { get; set; }
        public bool IsValidaEstoque { get; set; }
        public bool IsGerarItensOrdemAlfabetica { get; set; }
        public int? CodigoSeriePadraoNf { get; set; }
        public int? CodigoSeriePadraoNfs { get; set; }
        public int NumeroRegistrosHistoricoUltimasVendasPedidos { get; set; }
        public bool IsExibirItensPesquisa { get; set; }
        public bool IsExibirDadosEstoque { get; set; }
        public bool IsFinalizaOrdemProducaoGerada { get; set; }
        public bool IsAtualizaValorVendaAlteraFormaPagamento { get; set; }
        public bool IsAgruparProdutosImportacao { get; set; }
        public bool IsExportarObsOrdemProducao { get; set; }
        public bool IsPermitirItemValorZero { get; set; }
        public bool IsPermitirServicoValorZero { get; set; }
        /// <summary>
        /// [MaxLength] counts characters and lets null through, so an absent description is valid
        /// while a 101-character one fails validation.
        /// </summary>
        [MaxLength(100)]
        public string? DescricaoTipoItemOrdemProduto { get; set; }
        public bool IsObservacaoObrigatoriaWeb { get; set; }
        public bool IsUsaCustoMedioImportarOutrasNf { get; set; }
        public bool IsInformaValorUnitarioFretePedidoWeb { get; set; }
        public bool IsUsaModeloPedidoWeb { get; set; }
        public bool IsUsaComandoPedidoWeb { get; set; }
        public bool IsBloquearTelaAutorizacaoPendente { get; set; }
        public bool IsAtualizaValorVendaAlteraCarteira { get; set; }
        public bool IsGerarParcelasDataEntrega { get; set; }
        public bool IsExibirPedidosStatusPerdidoImportacao { get; set; }
        public bool IsValidarSaldoImportacaoParcial { get; set; }
        public bool IsValidaEstoqueQuantidadePedidoAnterior { get; set; }
        public bool IsExportarParcelasNf { get; set; }
        public bool IsExportarCodigoPedidoObsNf { get; set; }
        public bool IsAtualizaVeiculoMontagemCarga { get; set; }
        public bool IsAdicionarEmailEntidadeObsNf { get; set; }
        public bool IsExibirConsultaEstoqueLotes { get; set; }
        public bool IsValidarVendasAprazo { get; set; }
        public bool IsExportarObsItem { get; set; }
        public bool IsPermitirFaturarPedidoOpPendente { get; set; }
        public bool IsZerarDescontoAlterarFormaPagamento { get; set; }
        public bool IsAtualizaTransportadorMontagemCarga { get; set; }
        public int? CodigoAlmoxarifadoPadrao { get; set; }
        public bool IsFaturamentoRapido { get; set; }
        public bool IsAtualizaRegraObsGerarNf { get; set; }
        public bool IsExibirOutrasNfFaturamentoAgrupado { get; set; }
        public bool IsGravarObsItemOrdemProducao { get; set; }
        public bool IsGerarSaldoIntegral { get; set; }
        public bool IsObrigatorioInformarTipoPedido { get; set; }
        public int? CodigoTipoPedidoPadrao { get; set; }
        public bool IsValidarMelhorDiaFormaPagamento { get; set; }
        public bool IsObrigatorioInformarNumeroOrdemEntrega { get; set; }
        public bool IsGerarParcelasImpressao { get; set; }
        public bool IsGerarObservacaoRegraAutomatico { get; set; }
        public bool IsGerarRequisicaoImportarCotepe { get; set; }
        public bool IsObrigatorioInformarDataEntregaItens { get; set; }
        public bool IsObrigatorioInformarTransportador { get; set; }
        public bool IsSolicitaBloqueioPendenciaFinanceira { get; set; }
        public bool IsExibeEstoqueAlmoxarifadoPedidoRapido { get; set; }
        public bool IsExibirAdiantamentoCliente { get; set; }
        /// <summary>
        /// The credential and key strings in this group are ordinary properties limited only by
        /// length, so they are validated and serialized like any other field of the class.
        /// </summary>
        public bool IsUtilizaIntegracaoEz { get; set; }
        [MaxLength(150)]
        public string? DescricaoUsuarioEz { get; set; }
        [MaxLength(150)]
        public string? DescricaoSenhaEz { get; set; }
        [MaxLength(100)]
        public string? DescricaoChaveApi { get; set; }
        [MaxLength(100)]
        public string? DescricaoChaveAplicacao { get; set; }
        [MaxLength(100)]
        public string? DescricaoChaveApiNota { get; set; }
        /// <summary>
        /// NumeroTipoIntegracao and the interval below are plain numbers with no meaning or range
        /// attached in this class; a null interval stays distinct from 0.
        /// </summary>
        public int NumeroTipoIntegracao { get; set; }
        public int? NumeroIntervaloIntegracao { get; set; }
        /// <summary>
        /// The four integration dates are nullable, so null means no date has been recorded for
        /// that kind of integration, rather than DateTime.MinValue.
        /// </summary>
        public DateTime? DataUltimaIntegracaoProdutoEcommerce { get; set; }
        public DateTime? DataUltimaIntegracaoEstoqueEcommerce { get; set; }
        public DateTime? DataUltimaIntegracaoPrecoEcommerce { get; set; }
        public DateTime? DataUltimaIntegracaoPedidoEcommerce { get; set; }
        public int? CodigoEntidadeIntermediadora { get; set; }
        /// <summary>
        /// The two mobile keys allow at most 60 characters each, shorter than the 100-character
        /// keys above.
        /// </summary>
        [MaxLength(60)]
        public string? DescricaoMobileChaveAplicacao { get; set; }
        [MaxLength(60)]
        public string? DescricaoMobileChaveEmpresa { get; set; }
        public bool IsAmbienteMobile { get; set; }
        public int NumeroIntegracaoAutomatizada { get; set; }
        public DateTime? DataIntegracaoAutomatizadaMobile { get; set; }
        public bool IsImportarItensCsv { get; set; }
        public int NumeroPlataformaIntegracao { get; set; }
        [MaxLength(50)]
        public string? DescricaoUsuarioPlugto { get; set; }
        [MaxLength(50)]
        public string? DescricaoSenhaPlugto { get; set; }
        public int NumeroStatusPedidoIntegracao { get; set; }
        public bool IsIntegrarGradeTributaria { get; set; }
        public bool IsIntegrarCodigoInteligenteMaterial { get; set; }
        public bool IsEnviaBloqueio { get; set; }
        public bool IsProcessarImpostosPedidosApiEmpresarialServerApp { get; set; }
        /// <summary>
        /// DateTime.Now is read once per property at construction, in local time; the two reads are
        /// separate, so the values can differ by a few ticks, and input that sets these properties
        /// overrides both.
        /// </summary>
        public DateTime DataCadastro { get; set; } = DateTime.Now;
        public DateTime DataAtualizacao { get; set; } = DateTime.Now;
    }
}
