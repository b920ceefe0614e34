/*
 * Carries one record of system-wide default settings: a key code, the creating and updating user
 * codes and timestamps, and a long list of on/off flags, numeric option codes, percentages, file
 * paths and scheduling values. It has no methods, so it only holds values. Every rule about those
 * values comes from its attributes, which mark the key and user codes and cap the lengths of the
 * path strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Api.Empresarial.Application.Dto.Interfaces;

namespace Api.Empresarial.Application.Dto.Commom
{
    public class ConfiguracoPadraoSistemaDto : IDto
    {
        /// <summary>
        /// The key has a private setter, so System.Text.Json skips it by default and a posted
        /// Codigo is ignored. It stays 0 unless it is set inside the class or by reflection.
        /// </summary>
        [Key]
        [Required]
        public int Codigo { get; private set; }

        /// <summary>
        /// Required cannot detect an omitted non-nullable int: a missing CodigoUsuario or
        /// CodigoUsuarioAt deserializes to 0, and 0 satisfies the attribute.
        /// </summary>
        [Required]
        public int CodigoUsuario { get; set; }

        [Required]
        public int CodigoUsuarioAt { get; set; }

        /// <summary>
        /// Each Bool* flag is a plain bool that is false on a new instance and when a payload omits
        /// it, so an omitted flag reads as switched off.
        /// </summary>
        public bool BoolUsaAtalhoMenu { get; set; }

        /// <summary>
        /// Both timestamps take the local clock when the instance is constructed, not when it is
        /// saved. A payload that supplies them overwrites the default, and one that omits them
        /// keeps the construction time.
        /// </summary>
        public DateTime DataCadastro { get; set; } = DateTime.Now;

        public DateTime DataAtualizacao { get; set; } = DateTime.Now;

        public bool BoolIdentificacaoMaterialObs { get; set; }

        public bool BoolPesquisaCodigoIdentificacaoVinculados { get; set; }

        public bool BoolBloqueiaFormaPagamentoPesquisaTabelaPreco { get; set; }

        public bool BoolAtualizaValoresAlterarFormaPagamentoTabelaPreco { get; set; }

        /// <summary>
        /// Numero* option codes are ints with no range check here, and an omitted one reads as 0.
        /// </summary>
        public int NumeroFormatoLetras { get; set; }

        public bool BoolNovoRegistroGravarDetalhamento { get; set; }

        public bool BoolPermitirItemDuplicado { get; set; }

        public bool BoolPermitirProdutoMesmoCodigoBarra { get; set; }

        public bool BoolExibirEstoquePesquisaMateriais { get; set; }

        public bool BoolMostrarTodosProdutosPromocao { get; set; }

        public bool BoolBloquearDescontoCabecalhoItem { get; set; }

        public bool BoolPermitirProdutoMesmoCodigoIdentificacao { get; set; }

        public bool BoolZerarDecontoItem { get; set; }

        public bool BoolRecalcularCustoContagem { get; set; }

        public bool BoolExibirContasDependentesPesquisaCtb { get; set; }

        public bool BoolGerarLoteConsumoIgualLoteProduzidoOrdemProducao { get; set; }

        public int NumeroFiltroPadraoMontagemCarga { get; set; }

        public bool BoolPermitirItemDuplicadoEntradas { get; set; }

        public int NumeroMetodoConferenciaProdutos { get; set; }

        public bool BoolConferenciaProdutos { get; set; }

        /// <summary>
        /// The three ABC percentages are independent decimals, and nothing here makes them add up
        /// to a total; a value such as 12.5 is stored exactly.
        /// </summary>
        public decimal PorcentagemCurvaAbcA { get; set; }

        public decimal PorcentagemCurvaAbcB { get; set; }

        public decimal PorcentagemCurvaAbcC { get; set; }

        public bool BoolConferenciaProdutosNfEntrada { get; set; }

        public bool BoolConferenciaProdutosNfEntradaTrf { get; set; }

        public bool BoolConferenciaProdutosNfVenda { get; set; }

        public bool BoolConferenciaProdutosContagem { get; set; }

        public bool BoolConferenciaProdutosPdv { get; set; }

        public bool BoolDigitarQuantidadeConferenciaProdutos { get; set; }

        public int NumeroMetodoConferenciaProdutosNfEntrada { get; set; }

        public int NumeroMetodoConferenciaProdutosNfEntradaTrf { get; set; }

        public int NumeroMetodoConferenciaProdutosNfVenda { get; set; }

        public int NumeroMetodoConferenciaProdutosPdv { get; set; }

        public int NumeroMetodoConferenciaProdutosOutrasNf { get; set; }

        public int NumeroMetodoConferenciaProdutosContagem { get; set; }

        public bool BoolClassificacaoClienteObrigatorio { get; set; }

        public bool BoolContabilizaBaixaOutraFilial { get; set; }

        public bool BoolLibExtNeg { get; set; }

        public bool BoolExibirAdiantamentoTodasFiliais { get; set; }

        public bool BoolExibirItensDevolucaoCupom { get; set; }

        public bool BoolPermitirDevolucaoParcialCupom { get; set; }

        public bool BoolContaCorrenteObrigatoriaRelFinanceiroExtrato { get; set; }

        public bool BoolPermitirCodIdentificacaoIgualDetalhamento { get; set; }

        public bool BoolPermitirCodIdentificacaoIgualCodbarraDetalhamento { get; set; }

        public bool BoolUtilizarDescontoQuantidade { get; set; }

        public bool BoolBloquearRegistrosEmEdicao { get; set; }

        public int NumeroMapaLocalizacao { get; set; }

        public bool BoolRatearDescontoProdutoPromocao { get; set; }

        /// <summary>
        /// The path strings have no initializer, so they hold null until assigned. MaxLength 150 is
        /// checked only when annotation validation runs, and longer text is never truncated.
        /// </summary>
        [MaxLength(150)]
        public string DescricaoCaminhoImportarNfe { get; set; }

        public bool BoolPermitirEntidadeDuplicada { get; set; }

        public bool BoolControlarEstoqueServicos { get; set; }

        public bool BoolPermitirAlterarClienteLancamentosSaida { get; set; }

        public bool BoolEnviarEmailTransportador { get; set; }

        public bool ValorXAtualizarTabelaPrecoAlterarVendaProduto { get; set; }

        public bool BoolConfiguraColunaGridPesquisa { get; set; }

        public bool BoolContabilizar { get; set; }

        public bool BoolAtualizarContaContabilAtualizarEntidade { get; set; }

        public bool BoolValidarDescontoMarca { get; set; }

        public bool BoolVendedorVisualizaSomentePedidosProprios { get; set; }

        public bool BoolValidarFilialProdutoPromocao { get; set; }

        public bool BoolVendedorVisualizaSomenteNotaVendaProprios { get; set; }

        public bool BoolExibirProdutoInativoConsultaEstoque { get; set; }

        public bool BoolVendedorVisualizaSomenteOrcamentosProprios { get; set; }

        public bool BoolAtualizarObservacaoItemSerie { get; set; }

        public bool BoolGrupoClienteObrigatorio { get; set; }

        public bool BoolPermissaoUsuarioFilial { get; set; }

        public bool BoolImprimirBoletoGerarDanfe { get; set; }

        /// <summary>
        /// The copy count accepts 0 or negative values here, since no range is enforced.
        /// </summary>
        public int NumeroCopiasGerarDanfe { get; set; }

        public int NumeroPadraoConfiguracaoColunasPesquisas { get; set; }

        public bool BoolSugerirDataLancamentoDesdobramento { get; set; }

        public bool BoolGravarCodigoVendedorExternoCadastroNovoCliente { get; set; }

        public bool BoolValidarClientesFilial { get; set; }

        public bool BoolEnviarEmailNotasFaturamento { get; set; }

        public bool BoolGravarSerieAoDigitar { get; set; }

        public bool BoolEmailClienteObrigatorio { get; set; }

        public bool BoolDddTelefoneClienteObrigatorio { get; set; }

        [MaxLength(150)]
        public string DescricaoCaminhoImportarCte { get; set; }

        public bool BoolValidarNaturezaSaidaGradeTributaria { get; set; }

        public int NumeroPadraoOrdenacaoEstoquePesquisaMateriais { get; set; }

        public int NumeroTempoMesesCalculoSugestaoCompra { get; set; }

        public bool BoolCriarContaContabilPlanoTodasEmpresas { get; set; }

        public bool BoolValidarEntidadesEspecificasMaterial { get; set; }

        public bool DataXVerificarLimiteProdutoPfAntesVencimentoPf { get; set; }

        public bool BoolValidarPessoasAutorizadas { get; set; }

        public bool BoolPermiteAlterarVeiculosNovos { get; set; }

        public int NumeroMetodoPeriodoContabil { get; set; }

        public bool BoolSugerirAlmoxarifadoConsultaEstoque { get; set; }

        [MaxLength(150)]
        public string DescricaoCaminhoExportarNfse { get; set; }

        public bool BoolDesdobramentoCustoObrigatorio { get; set; }

        public bool BoolGeraCodigoBarrasProdutosNovos { get; set; }

        public bool BoolBloquearLctoDiasVendaVencido { get; set; }

        public int BoolUtilizaCustoMedioMatrizInventario { get; set; }

        public bool BoolEnviarNomeFantasiaEmailNotaFiscal { get; set; }

        public bool BoolPermitirMultiplosLogins { get; set; }

        public bool BoolInformarMotivoAlteracaoPrecoVenda { get; set; }

        public bool BoolUsaOptionsConsultaEstoque { get; set; }

        /// <summary>
        /// Hour fields such as this are plain ints with no range check, and an omitted value reads
        /// as 0.
        /// </summary>
        public int NumeroHoraExecutarIntegracaoBasf { get; set; }

        public bool BoolAjusteidentity { get; set; }

        public bool BoolAjusteindice { get; set; }

        public int NumeroHoraExecutarAjustes { get; set; }

        public bool BoolBackupAutomatico { get; set; }

        public int NumeroHoraExecutarBackup { get; set; }

        public int NumeroDiasManterBackup { get; set; }

        /// <summary>
        /// The backup server path allows up to 250 characters, the longest cap in this class.
        /// </summary>
        [MaxLength(250)]
        public string DescricaoCaminhoServidorBackup { get; set; }

        public int NumeroHoraExecutarIntegracaoBayer { get; set; }

        /// <summary>
        /// In this nullable pair, a null interval or a null last-integration date means the value
        /// was never set, which differs from 0 or DateTime.MinValue.
        /// </summary>
        public int? NumeroIntervaloEz { get; set; }

        public DateTime? DataUltimaIntegracaoEz { get; set; }

        public int NumeroHoraExecutarAuditoria { get; set; }

        public bool BoolClienteSimplificadoBloquearVendasAPrazo { get; set; }

        public bool BoolUtilizarCodigoInternoImportacaoXml { get; set; }

        public bool BoolContaGerencialObrigatoria { get; set; }

        public bool BoolLocalizarNaturezaAutomaticamente { get; set; }

        public bool BoolContabilizaTransferenciaFilialContas { get; set; }

        /// <summary>
        /// No lower bound applies, so 0 is accepted as the number of search records.
        /// </summary>
        public int NumeroRegistrosPesquisaProduto { get; set; }

        public bool BoolAtualizarMoedaAutomaticamente { get; set; }

        public bool BoolAtualizarValoresMoedaContratoAutomaticamente { get; set; }

        /// <summary>
        /// As with the other DateTime? fields here, null means that no date was recorded.
        /// </summary>
        public DateTime? DataAtualizacaoCotacao { get; set; }

        public bool BoolEnviarEmailResponderParaTodos { get; set; }

        /// <summary>
        /// The DANFE output directory has the shortest path cap in the class, 100 characters.
        /// </summary>
        [MaxLength(100)]
        public string DescricaoDiretorioGeracaoArquivosDanfe { get; set; }

        public int? DataHorarioGeracaoArquivosDanfe { get; set; }

        public DateTime? DataGeracaoArquivos { get; set; }

        public bool BoolUnidadeProdutivaObrigatoria { get; set; }

        /// <summary>
        /// This is the only nullable bool in the class: it can be true, false or null, so readers
        /// must handle the unset case.
        /// </summary>
        public bool? BoolFecharServerApp { get; set; }

        public bool BoolMovimentarEstoqueImportarNfce { get; set; }

        public bool BoolAbrirDesdobramentoCustoImportacaoXml { get; set; }

        public DateTime? DataIntervaloGeracaoArquivos { get; set; }
    }
}
