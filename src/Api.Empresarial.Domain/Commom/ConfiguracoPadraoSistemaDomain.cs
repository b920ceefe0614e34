/*
 * Describes one row of TBL_CONFIGURACOES_PADRAO_SISTEMA as plain data for a mapper that reads
 * DataAnnotations attributes. Each public auto-property is tied to one column by [Column], and
 * Codigo, marked [Key], identifies the row. The class has no logic. It fixes only names, CLR
 * types, nullability and, for the string properties, maximum lengths, and it checks no value
 * beyond that. Property names differ from column names, so LINQ queries use the property names
 * while raw SQL against the table must use the column names.
 */
using Api.Empresarial.Domain.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Commom
{
    /// <summary>
    /// Maps the class to this exact table name instead of one derived from the class name, so
    /// renaming the class does not change which table is read or written.
    /// </summary>
    [Table("TBL_CONFIGURACOES_PADRAO_SISTEMA")]
    public class ConfiguracoPadraoSistemaDomain : IDomain
    {
        /// <summary>
        /// Codigo alone forms the primary key. Two instances with the same Codigo stand for the
        /// same row, and an update or delete made through the mapper is matched on this value only.
        /// </summary>
        [Key]
        [Column("CD_CONFIGURACAO")]
        public int Codigo { get; set; }

        /// <summary>
        /// CodigoUsuario and CodigoUsuarioAt are plain int columns. No foreign key or navigation
        /// property is declared, so nothing in this class links them to another table or loads
        /// related data.
        /// </summary>
        [Column("CD_USUARIO")]
        public int CodigoUsuario { get; set; }

        [Column("CD_USUARIOAT")]
        public int CodigoUsuarioAt { get; set; }

        /// <summary>
        /// Every non-nullable bool in the class defaults to false on a new instance and cannot hold
        /// NULL. A row saved from a fresh object therefore has all these options switched off
        /// unless each one is set first.
        /// </summary>
        [Column("X_USA_ATALHO_MENU")]
        public bool BoolUsaAtalhoMenu { get; set; }

        /// <summary>
        /// Non-nullable DateTime with no default declared here. A new instance starts at
        /// DateTime.MinValue and is saved with that value unless the caller sets it.
        /// </summary>
        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }

        /// <summary>
        /// Follows the same rule as DataCadastro. No property setter here refreshes it when other
        /// fields change, so whoever updates the row has to set it explicitly.
        /// </summary>
        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }

        [Column("X_IDENTIFICACAO_MATERIAL_OBS")]
        public bool BoolIdentificacaoMaterialObs { get; set; }

        [Column("X_PESQUISA_CODIGO_IDENTIFICACAO_VINCULADOS")]
        public bool BoolPesquisaCodigoIdentificacaoVinculados { get; set; }

        [Column("X_BLOQUEIA_FORMA_PAGAMENTO_PESQUISA_TABELA_PRECO")]
        public bool BoolBloqueiaFormaPagamentoPesquisaTabelaPreco { get; set; }

        [Column("X_ATUALIZA_VALORES_ALTERAR_FORMA_PAGAMENTO_TABELA_PRECO")]
        public bool BoolAtualizaValoresAlterarFormaPagamentoTabelaPreco { get; set; }

        /// <summary>
        /// Plain int with no enum or range attached. The class accepts any value, including the 0
        /// of a new instance, and gives no meaning to the numbers.
        /// </summary>
        [Column("NR_FORMATO_LETRAS")]
        public int NumeroFormatoLetras { get; set; }

        [Column("X_NOVO_REGISTRO_GRAVAR_DETALHAMENTO")]
        public bool BoolNovoRegistroGravarDetalhamento { get; set; }

        [Column("X_PERMITIR_ITEM_DUPLICADO")]
        public bool BoolPermitirItemDuplicado { get; set; }

        [Column("X_PERMITIR_PRODUTO_MESMO_CODIGO_BARRA")]
        public bool BoolPermitirProdutoMesmoCodigoBarra { get; set; }

        [Column("X_EXIBIR_ESTOQUE_PESQUISA_MATERIAIS")]
        public bool BoolExibirEstoquePesquisaMateriais { get; set; }

        [Column("X_MOSTRAR_TODOS_PRODUTOS_PROMOCAO")]
        public bool BoolMostrarTodosProdutosPromocao { get; set; }

        [Column("X_BLOQUEAR_DESCONTO_CABECALHO_ITEM")]
        public bool BoolBloquearDescontoCabecalhoItem { get; set; }

        [Column("X_PERMITIR_PRODUTO_MESMO_CODIGO_IDENTIFICACAO")]
        public bool BoolPermitirProdutoMesmoCodigoIdentificacao { get; set; }

        [Column("X_ZERAR_DECONTO_ITEM")]
        public bool BoolZerarDecontoItem { get; set; }

        [Column("X_RECALCULAR_CUSTO_CONTAGEM")]
        public bool BoolRecalcularCustoContagem { get; set; }

        [Column("X_EXIBIR_CONTAS_DEPENDENTES_PESQUISA_CTB")]
        public bool BoolExibirContasDependentesPesquisaCtb { get; set; }

        [Column("X_GERAR_LOTE_CONSUMO_IGUAL_LOTE_PRODUZIDO_ORDEM_PRODUCAO")]
        public bool BoolGerarLoteConsumoIgualLoteProduzidoOrdemProducao { get; set; }

        [Column("NR_FILTRO_PADRAO_MONTAGEM_CARGA")]
        public int NumeroFiltroPadraoMontagemCarga { get; set; }

        [Column("X_PERMITIR_ITEM_DUPLICADO_ENTRADAS")]
        public bool BoolPermitirItemDuplicadoEntradas { get; set; }

        /// <summary>
        /// Seven NumeroMetodoConferenciaProdutos columns exist: this one with no suffix and one
        /// each for NfEntrada, NfEntradaTrf, NfVenda, Pdv, OutrasNf and Contagem. Each is a
        /// separate int set independently. This class does not tie any of them to the matching
        /// BoolConferenciaProdutos flag.
        /// </summary>
        [Column("NR_METODO_CONFERENCIA_PRODUTOS")]
        public int NumeroMetodoConferenciaProdutos { get; set; }

        [Column("X_CONFERENCIA_PRODUTOS")]
        public bool BoolConferenciaProdutos { get; set; }

        /// <summary>
        /// The three ABC percentages are independent decimal columns with no [Range] or precision
        /// declared here. Nothing at this level keeps them between 0 and 100 or makes them add up.
        /// For example, 80, 15 and 5 are stored as set, and so are 80, 30 and 5.
        /// </summary>
        [Column("PR_CURVA_ABC_A")]
        public decimal PorcentagemCurvaAbcA { get; set; }

        [Column("PR_CURVA_ABC_B")]
        public decimal PorcentagemCurvaAbcB { get; set; }

        [Column("PR_CURVA_ABC_C")]
        public decimal PorcentagemCurvaAbcC { get; set; }

        [Column("X_CONFERENCIA_PRODUTOS_NF_ENTRADA")]
        public bool BoolConferenciaProdutosNfEntrada { get; set; }

        [Column("X_CONFERENCIA_PRODUTOS_NF_ENTRADA_TRF")]
        public bool BoolConferenciaProdutosNfEntradaTrf { get; set; }

        [Column("X_CONFERENCIA_PRODUTOS_NF_VENDA")]
        public bool BoolConferenciaProdutosNfVenda { get; set; }

        [Column("X_CONFERENCIA_PRODUTOS_CONTAGEM")]
        public bool BoolConferenciaProdutosContagem { get; set; }

        [Column("X_CONFERENCIA_PRODUTOS_PDV")]
        public bool BoolConferenciaProdutosPdv { get; set; }

        [Column("X_DIGITAR_QUANTIDADE_CONFERENCIA_PRODUTOS")]
        public bool BoolDigitarQuantidadeConferenciaProdutos { get; set; }

        [Column("NR_METODO_CONFERENCIA_PRODUTOS_NF_ENTRADA")]
        public int NumeroMetodoConferenciaProdutosNfEntrada { get; set; }

        [Column("NR_METODO_CONFERENCIA_PRODUTOS_NF_ENTRADA_TRF")]
        public int NumeroMetodoConferenciaProdutosNfEntradaTrf { get; set; }

        [Column("NR_METODO_CONFERENCIA_PRODUTOS_NF_VENDA")]
        public int NumeroMetodoConferenciaProdutosNfVenda { get; set; }

        [Column("NR_METODO_CONFERENCIA_PRODUTOS_PDV")]
        public int NumeroMetodoConferenciaProdutosPdv { get; set; }

        [Column("NR_METODO_CONFERENCIA_PRODUTOS_OUTRAS_NF")]
        public int NumeroMetodoConferenciaProdutosOutrasNf { get; set; }

        [Column("NR_METODO_CONFERENCIA_PRODUTOS_CONTAGEM")]
        public int NumeroMetodoConferenciaProdutosContagem { get; set; }

        [Column("X_CLASSIFICACAO_CLIENTE_OBRIGATORIO")]
        public bool BoolClassificacaoClienteObrigatorio { get; set; }

        [Column("X_CONTABILIZA_BAIXA_OUTRA_FILIAL")]
        public bool BoolContabilizaBaixaOutraFilial { get; set; }

        [Column("X_LIB_EXT_NEG")]
        public bool BoolLibExtNeg { get; set; }

        [Column("X_EXIBIR_ADIANTAMENTO_TODAS_FILIAIS")]
        public bool BoolExibirAdiantamentoTodasFiliais { get; set; }

        [Column("X_EXIBIR_ITENS_DEVOLUCAO_CUPOM")]
        public bool BoolExibirItensDevolucaoCupom { get; set; }

        [Column("X_PERMITIR_DEVOLUCAO_PARCIAL_CUPOM")]
        public bool BoolPermitirDevolucaoParcialCupom { get; set; }

        [Column("X_CONTA_CORRENTE_OBRIGATORIA_REL_FINANCEIRO_EXTRATO")]
        public bool BoolContaCorrenteObrigatoriaRelFinanceiroExtrato { get; set; }

        [Column("X_PERMITIR_COD_IDENTIFICACAO_IGUAL_DETALHAMENTO")]
        public bool BoolPermitirCodIdentificacaoIgualDetalhamento { get; set; }

        [Column("X_PERMITIR_COD_IDENTIFICACAO_IGUAL_CODBARRA_DETALHAMENTO")]
        public bool BoolPermitirCodIdentificacaoIgualCodbarraDetalhamento { get; set; }

        [Column("X_UTILIZAR_DESCONTO_QUANTIDADE")]
        public bool BoolUtilizarDescontoQuantidade { get; set; }

        [Column("X_BLOQUEAR_REGISTROS_EM_EDICAO")]
        public bool BoolBloquearRegistrosEmEdicao { get; set; }

        [Column("NR_MAPA_LOCALIZACAO")]
        public int NumeroMapaLocalizacao { get; set; }

        [Column("X_RATEAR_DESCONTO_PRODUTO_PROMOCAO")]
        public bool BoolRatearDescontoProdutoPromocao { get; set; }

        /// <summary>
        /// Validators that honor [MaxLength(150)] reject a longer path: 151 characters fails and
        /// 150 passes. The string has no [Required], so null passes the annotations.
        /// </summary>
        [Column("DS_CAMINHO_IMPORTAR_NFE")]
        [MaxLength(150)]
        public string DescricaoCaminhoImportarNfe { get; set; }

        [Column("X_PERMITIR_ENTIDADE_DUPLICADA")]
        public bool BoolPermitirEntidadeDuplicada { get; set; }

        [Column("X_CONTROLAR_ESTOQUE_SERVICOS")]
        public bool BoolControlarEstoqueServicos { get; set; }

        [Column("X_PERMITIR_ALTERAR_CLIENTE_LANCAMENTOS_SAIDA")]
        public bool BoolPermitirAlterarClienteLancamentosSaida { get; set; }

        [Column("X_ENVIAR_EMAIL_TRANSPORTADOR")]
        public bool BoolEnviarEmailTransportador { get; set; }

        [Column("X_ATUALIZAR_TABELA_PRECO_ALTERAR_VL_VENDA_PRODUTO")]
        public bool ValorXAtualizarTabelaPrecoAlterarVendaProduto { get; set; }

        [Column("X_CONFIGURA_COLUNA_GRID_PESQUISA")]
        public bool BoolConfiguraColunaGridPesquisa { get; set; }

        [Column("X_CONTABILIZAR")]
        public bool BoolContabilizar { get; set; }

        [Column("X_ATUALIZAR_CONTA_CONTABIL_ATUALIZAR_ENTIDADE")]
        public bool BoolAtualizarContaContabilAtualizarEntidade { get; set; }

        [Column("X_VALIDAR_DESCONTO_MARCA")]
        public bool BoolValidarDescontoMarca { get; set; }

        [Column("X_VENDEDOR_VISUALIZA_SOMENTE_PEDIDOS_PROPRIOS")]
        public bool BoolVendedorVisualizaSomentePedidosProprios { get; set; }

        [Column("X_VALIDAR_FILIAL_PRODUTO_PROMOCAO")]
        public bool BoolValidarFilialProdutoPromocao { get; set; }

        [Column("X_VENDEDOR_VISUALIZA_SOMENTE_NOTA_VENDA_PROPRIOS")]
        public bool BoolVendedorVisualizaSomenteNotaVendaProprios { get; set; }

        [Column("X_EXIBIR_PRODUTO_INATIVO_CONSULTA_ESTOQUE")]
        public bool BoolExibirProdutoInativoConsultaEstoque { get; set; }

        [Column("X_VENDEDOR_VISUALIZA_SOMENTE_ORCAMENTOS_PROPRIOS")]
        public bool BoolVendedorVisualizaSomenteOrcamentosProprios { get; set; }

        [Column("X_ATUALIZAR_OBSERVACAO_ITEM_SERIE")]
        public bool BoolAtualizarObservacaoItemSerie { get; set; }

        [Column("X_GRUPO_CLIENTE_OBRIGATORIO")]
        public bool BoolGrupoClienteObrigatorio { get; set; }

        [Column("X_PERMISSAO_USUARIO_FILIAL")]
        public bool BoolPermissaoUsuarioFilial { get; set; }

        [Column("X_IMPRIMIR_BOLETO_GERAR_DANFE")]
        public bool BoolImprimirBoletoGerarDanfe { get; set; }

        /// <summary>
        /// No lower bound is declared. A copy count of 0, or a negative one, is accepted by this
        /// class, so anything reading the value has to handle those cases.
        /// </summary>
        [Column("NR_COPIAS_GERAR_DANFE")]
        public int NumeroCopiasGerarDanfe { get; set; }

        /// <summary>
        /// Another int-coded option whose allowed values are not defined in this class. A new
        /// instance stores 0 here.
        /// </summary>
        [Column("NR_PADRAO_CONFIGURACAO_COLUNAS_PESQUISAS")]
        public int NumeroPadraoConfiguracaoColunasPesquisas { get; set; }

        [Column("X_SUGERIR_DATA_LANCAMENTO_DESDOBRAMENTO")]
        public bool BoolSugerirDataLancamentoDesdobramento { get; set; }

        [Column("X_GRAVAR_CODIGO_VENDEDOR_EXTERNO_CADASTRO_NOVO_CLIENTE")]
        public bool BoolGravarCodigoVendedorExternoCadastroNovoCliente { get; set; }

        [Column("X_VALIDAR_CLIENTES_FILIAL")]
        public bool BoolValidarClientesFilial { get; set; }

        [Column("X_ENVIAR_EMAIL_NOTAS_FATURAMENTO")]
        public bool BoolEnviarEmailNotasFaturamento { get; set; }

        [Column("X_GRAVAR_SERIE_AO_DIGITAR")]
        public bool BoolGravarSerieAoDigitar { get; set; }

        [Column("X_EMAIL_CLIENTE_OBRIGATORIO")]
        public bool BoolEmailClienteObrigatorio { get; set; }

        [Column("X_DDD_TELEFONE_CLIENTE_OBRIGATORIO")]
        public bool BoolDddTelefoneClienteObrigatorio { get; set; }

        /// <summary>
        /// Has the same 150-character limit as the NF-e import path. The two limits are declared
        /// separately, so changing one leaves the other unchanged.
        /// </summary>
        [Column("DS_CAMINHO_IMPORTAR_CTE")]
        [MaxLength(150)]
        public string DescricaoCaminhoImportarCte { get; set; }

        [Column("X_VALIDAR_NATUREZA_SAIDA_GRADE_TRIBUTARIA")]
        public bool BoolValidarNaturezaSaidaGradeTributaria { get; set; }

        [Column("NR_PADRAO_ORDENACAO_ESTOQUE_PESQUISA_MATERIAIS")]
        public int NumeroPadraoOrdenacaoEstoquePesquisaMateriais { get; set; }

        /// <summary>
        /// A count with no bounds declared. Zero or a negative number is stored exactly as given.
        /// </summary>
        [Column("NR_TEMPO_MESES_CALCULO_SUGESTAO_COMPRA")]
        public int NumeroTempoMesesCalculoSugestaoCompra { get; set; }

        [Column("X_CRIAR_CONTA_CONTABIL_PLANO_TODAS_EMPRESAS")]
        public bool BoolCriarContaContabilPlanoTodasEmpresas { get; set; }

        [Column("X_VALIDAR_ENTIDADES_ESPECIFICAS_MATERIAL")]
        public bool BoolValidarEntidadesEspecificasMaterial { get; set; }

        [Column("X_VERIFICAR_LIMITE_PRODUTO_PF_ANTES_DT_VENCIMENTO_PF")]
        public bool DataXVerificarLimiteProdutoPfAntesVencimentoPf { get; set; }

        [Column("X_VALIDAR_PESSOAS_AUTORIZADAS")]
        public bool BoolValidarPessoasAutorizadas { get; set; }

        [Column("X_PERMITE_ALTERAR_VEICULOS_NOVOS")]
        public bool BoolPermiteAlterarVeiculosNovos { get; set; }

        [Column("NR_METODO_PERIODO_CONTABIL")]
        public int NumeroMetodoPeriodoContabil { get; set; }

        [Column("X_SUGERIR_ALMOXARIFADO_CONSULTA_ESTOQUE")]
        public bool BoolSugerirAlmoxarifadoConsultaEstoque { get; set; }

        [Column("DS_CAMINHO_EXPORTAR_NFSE")]
        [MaxLength(150)]
        public string DescricaoCaminhoExportarNfse { get; set; }

        /// <summary>
        /// An ordinary bool flag like the others. Setting it changes only this column, and no other
        /// property here reacts to it.
        /// </summary>
        [Column("X_DESDOBRAMENTO_CUSTO_OBRIGATORIO")]
        public bool BoolDesdobramentoCustoObrigatorio { get; set; }

        [Column("X_GERA_CODIGO_BARRAS_PRODUTOS_NOVOS")]
        public bool BoolGeraCodigoBarrasProdutosNovos { get; set; }

        [Column("X_BLOQUEAR_LCTO_DIAS_VENDA_VENCIDO")]
        public bool BoolBloquearLctoDiasVendaVencido { get; set; }

        [Column("X_UTILIZA_CUSTO_MEDIO_MATRIZ_INVENTARIO")]
        public int BoolUtilizaCustoMedioMatrizInventario { get; set; }

        [Column("X_ENVIAR_NOME_FANTASIA_EMAIL_NOTA_FISCAL")]
        public bool BoolEnviarNomeFantasiaEmailNotaFiscal { get; set; }

        [Column("X_PERMITIR_MULTIPLOS_LOGINS")]
        public bool BoolPermitirMultiplosLogins { get; set; }

        [Column("X_INFORMAR_MOTIVO_ALTERACAO_PRECO_VENDA")]
        public bool BoolInformarMotivoAlteracaoPrecoVenda { get; set; }

        [Column("X_USA_OPTIONS_CONSULTA_ESTOQUE")]
        public bool BoolUsaOptionsConsultaEstoque { get; set; }

        /// <summary>
        /// The NumeroHoraExecutar properties are non-nullable ints, so every row carries a value
        /// for each, and a new instance carries 0. No range is declared, so this class does not
        /// bound them.
        /// </summary>
        [Column("NR_HORA_EXECUTAR_INTEGRACAO_BASF")]
        public int NumeroHoraExecutarIntegracaoBasf { get; set; }

        [Column("X_AJUSTEIDENTITY")]
        public bool BoolAjusteidentity { get; set; }

        [Column("X_AJUSTEINDICE")]
        public bool BoolAjusteindice { get; set; }

        [Column("NR_HORA_EXECUTAR_AJUSTES")]
        public int NumeroHoraExecutarAjustes { get; set; }

        [Column("X_BACKUP_AUTOMATICO")]
        public bool BoolBackupAutomatico { get; set; }

        [Column("NR_HORA_EXECUTAR_BACKUP")]
        public int NumeroHoraExecutarBackup { get; set; }

        /// <summary>
        /// Accepts 0 or negative values. The class does not relate it to BoolBackupAutomatico, so a
        /// value is stored even when that flag is false.
        /// </summary>
        [Column("NR_DIAS_MANTER_BACKUP")]
        public int NumeroDiasManterBackup { get; set; }

        /// <summary>
        /// The longest string limit in the class, at 250 characters. The import and export paths
        /// allow 150, and the DANFE directory allows 100.
        /// </summary>
        [Column("DS_CAMINHO_SERVIDOR_BACKUP")]
        [MaxLength(250)]
        public string DescricaoCaminhoServidorBackup { get; set; }

        [Column("NR_HORA_EXECUTAR_INTEGRACAO_BAYER")]
        public int NumeroHoraExecutarIntegracaoBayer { get; set; }

        /// <summary>
        /// NumeroIntervaloEz and DataUltimaIntegracaoEz are nullable, so their columns may hold
        /// NULL. Readers must test HasValue before using .Value, which throws
        /// InvalidOperationException when empty.
        /// </summary>
        [Column("NR_INTERVALO_EZ")]
        public int? NumeroIntervaloEz { get; set; }

        [Column("DT_ULTIMA_INTEGRACAO_EZ")]
        public DateTime? DataUltimaIntegracaoEz { get; set; }

        [Column("NR_HORA_EXECUTAR_AUDITORIA")]
        public int NumeroHoraExecutarAuditoria { get; set; }

        [Column("X_CLIENTE_SIMPLIFICADO_BLOQUEAR_VENDAS_A_PRAZO")]
        public bool BoolClienteSimplificadoBloquearVendasAPrazo { get; set; }

        [Column("X_UTILIZAR_CODIGO_INTERNO_IMPORTACAO_XML")]
        public bool BoolUtilizarCodigoInternoImportacaoXml { get; set; }

        [Column("X_CONTA_GERENCIAL_OBRIGATORIA")]
        public bool BoolContaGerencialObrigatoria { get; set; }

        [Column("X_LOCALIZAR_NATUREZA_AUTOMATICAMENTE")]
        public bool BoolLocalizarNaturezaAutomaticamente { get; set; }

        [Column("X_CONTABILIZA_TRANSFERENCIA_FILIAL_CONTAS")]
        public bool BoolContabilizaTransferenciaFilialContas { get; set; }

        /// <summary>
        /// No bound is declared, so 0 or a negative number is stored as given.
        /// </summary>
        [Column("NR_REGISTROS_PESQUISA_PRODUTO")]
        public int NumeroRegistrosPesquisaProduto { get; set; }

        [Column("X_ATUALIZAR_MOEDA_AUTOMATICAMENTE")]
        public bool BoolAtualizarMoedaAutomaticamente { get; set; }

        [Column("X_ATUALIZAR_VALORES_MOEDA_CONTRATO_AUTOMATICAMENTE")]
        public bool BoolAtualizarValoresMoedaContratoAutomaticamente { get; set; }

        /// <summary>
        /// Null means the column holds no value, unlike DataAtualizacao, which always carries one.
        /// A new instance starts as null.
        /// </summary>
        [Column("DT_ATUALIZACAO_COTACAO")]
        public DateTime? DataAtualizacaoCotacao { get; set; }

        [Column("X_ENVIAR_EMAIL_RESPONDER_PARA_TODOS")]
        public bool BoolEnviarEmailResponderParaTodos { get; set; }

        /// <summary>
        /// Limited to 100 characters, shorter than the other path properties. A directory string
        /// that would fit their 150 can still fail validation here.
        /// </summary>
        [Column("DS_DIRETORIO_GERACAO_ARQUIVOS_DANFE")]
        [MaxLength(100)]
        public string DescricaoDiretorioGeracaoArquivosDanfe { get; set; }

        /// <summary>
        /// Typed as int?, so it maps to a nullable integer column. Code reading it gets a whole
        /// number or null, not a DateTime.
        /// </summary>
        [Column("DT_HORARIO_GERACAO_ARQUIVOS_DANFE")]
        public int? DataHorarioGeracaoArquivosDanfe { get; set; }

        [Column("DT_GERACAO_ARQUIVOS")]
        public DateTime? DataGeracaoArquivos { get; set; }

        [Column("X_UNIDADE_PRODUTIVA_OBRIGATORIA")]
        public bool BoolUnidadeProdutivaObrigatoria { get; set; }

        /// <summary>
        /// A nullable bool gives three states. A test written as == true treats null like false,
        /// while != false treats null like true, so each reader has to pick one deliberately.
        /// </summary>
        [Column("X_FECHAR_SERVER_APP")]
        public bool? BoolFecharServerApp { get; set; }

        /// <summary>
        /// A non-nullable flag that defaults to false. It sits beside the nullable
        /// BoolFecharServerApp, but only that one can be null.
        /// </summary>
        [Column("X_MOVIMENTAR_ESTOQUE_IMPORTAR_NFCE")]
        public bool BoolMovimentarEstoqueImportarNfce { get; set; }

        [Column("X_ABRIR_DESDOBRAMENTO_CUSTO_IMPORTACAO_XML")]
        public bool BoolAbrirDesdobramentoCustoImportacaoXml { get; set; }

        /// <summary>
        /// Like the other nullable date columns, it is null on a new instance, so a row can be
        /// saved without ever setting it.
        /// </summary>
        [Column("DT_INTERVALO_GERACAO_ARQUIVOS")]
        public DateTime? DataIntervaloGeracaoArquivos { get; set; }
    }
}
