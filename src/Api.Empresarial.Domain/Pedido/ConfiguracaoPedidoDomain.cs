/*
 * Maps rows of the TBL_CONFIGURACOES_PEDIDOS table to an Entity Framework Core entity through data
 * annotations alone, with no logic of its own. Each auto-property's [Column] attribute fixes the
 * column it binds to, so a property can be renamed freely, but editing a Column string remaps it
 * and must match the database. Value kinds follow the column prefixes: CD_ and NR_ columns are int
 * or int?, X_ columns are mostly bool, DT_ columns are DateTime or DateTime?, and DS_ columns are
 * strings. Whether a property is nullable decides whether EF Core can read a NULL from that
 * column.
 */
using Api.Empresarial.Domain.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Pedido
{
    /// <summary>
    /// [Table] replaces EF Core's default naming from the class or DbSet name, so queries and
    /// inserts for this entity go to TBL_CONFIGURACOES_PEDIDOS.
    /// </summary>
    [Table("TBL_CONFIGURACOES_PEDIDOS")]
    public class ConfiguracaoPedidoDomain : IDomain
    {
        #region Propriedades

        /// <summary>
        /// [Key] makes Codigo the primary key. As a single int key, EF Core by convention treats it
        /// as generated on insert, so new instances normally leave it at 0 and receive the
        /// generated value after SaveChanges.
        /// </summary>
        [Key]
        [Column("CD_CONFIGURACAO")]
        public int Codigo { get; set; }

        /// <summary>
        /// [ForeignKey] on this scalar property ties it to the navigation named in the attribute,
        /// while the int itself is what gets stored in CD_EMPRESA.
        /// </summary>
        [Column("CD_EMPRESA")]
        [ForeignKey("EmpresaDomain")]
        public int CodigoEmpresa { get; set; }

        /// <summary>
        /// Same pattern as CodigoEmpresa, with the int stored in CD_FILIAL.
        /// </summary>
        [Column("CD_FILIAL")]
        [ForeignKey("EmpresaFilialDomain")]
        public int CodigoFilial { get; set; }

        /// <summary>
        /// Unlike the codes above, CD_CARTEIRA, CD_FORMA_PAGAMENTO and CD_FRETE carry no
        /// [ForeignKey], so EF Core treats them as plain ints and builds no relationship for them.
        /// </summary>
        [Column("CD_CARTEIRA")]
        public int CodigoCarteira { get; set; }

        [Column("CD_FORMA_PAGAMENTO")]
        public int CodigoFormaPagamento { get; set; }

        [Column("CD_FRETE")]
        public int CodigoFrete { get; set; }

        /// <summary>
        /// The int? type lets CD_MOEDA hold NULL, which reads back as null. The non-nullable int
        /// codes above fail to materialize when their column holds NULL.
        /// </summary>
        [Column("CD_MOEDA")]
        public int? CodigoMoeda { get; set; }

        [Column("CD_USUARIO")]
        [ForeignKey("UsuarioAuthenticationDomain")]
        public int CodigoUsuario { get; set; }

        [Column("CD_USUARIOAT")]
        [ForeignKey("UsuarioAuthenticationDomain")]
        public int CodigoUsuarioAt { get; set; }

        /// <summary>
        /// Non-nullable DateTime: if never assigned, it stays DateTime.MinValue, and EF Core sends
        /// that value on insert.
        /// </summary>
        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }

        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }

        /// <summary>
        /// NR_ columns hold numeric settings that this class neither interprets nor range-checks;
        /// they are stored and read as raw ints.
        /// </summary>
        [Column("NR_TELA_PEDIDO_PENDENTE_ABRIR")]
        public int NumeroTelaPedidoPendenteAbrir { get; set; }

        [Column("NR_METODO_VALOR_UNITARIO_FATURAMENTO")]
        public int NumeroMetodoValorUnitarioFaturamento { get; set; }

        /// <summary>
        /// Each X_ flag maps to a non-nullable bool, so an unset flag is saved as false, and a NULL
        /// in the column raises an error on read.
        /// </summary>
        [Column("X_USA_RESTRICAO")]
        public bool IsUsaRestricao { get; set; }

        [Column("X_RESTRICAO_PR_DESCONTO_ITEM_FORMA_PAGAMENTO")]
        public bool IsRestricaoPorcentagemDescontoItemFormaPagamento { get; set; }

        [Column("X_OBS_CARTEIRA_NF")]
        public bool IsObsCarteiraNf { get; set; }

        [Column("X_OBS_FORMA_PAGAMENTO_NF")]
        public bool IsObsFormaPagamentoNf { get; set; }

        [Column("X_OBS_VENDEDOR_NF")]
        public bool IsObsVendedorNf { get; set; }

        [Column("X_CALCULA_DESCONTO")]
        public bool IsCalculaDesconto { get; set; }

        [Column("X_ENVIAR_EMAIL")]
        public bool IsEnviarEmail { get; set; }

        [Column("X_VALIDA_ESTOQUE")]
        public bool IsValidaEstoque { get; set; }

        [Column("X_GERAR_ITENS_ORDEM_ALFABETICA")]
        public bool IsGerarItensOrdemAlfabetica { get; set; }

        /// <summary>
        /// Both series codes are nullable, so either one may be left unset as null.
        /// </summary>
        [Column("CD_SERIE_PADRAO_NF")]
        public int? CodigoSeriePadraoNf { get; set; }

        [Column("CD_SERIE_PADRAO_NFS")]
        public int? CodigoSeriePadraoNfs { get; set; }

        /// <summary>
        /// Plain int count with no bounds enforced here, so zero and negative values pass through
        /// unchanged.
        /// </summary>
        [Column("NR_REGISTROS_HISTORICO_ULTIMAS_VENDAS_PEDIDOS")]
        public int NumeroRegistrosHistoricoUltimasVendasPedidos { get; set; }

        [Column("X_EXIBIR_ITENS_PESQUISA")]
        public bool IsExibirItensPesquisa { get; set; }

        [Column("X_EXIBIR_DADOS_ESTOQUE")]
        public bool IsExibirDadosEstoque { get; set; }

        [Column("X_FINALIZA_ORDEM_PRODUCAO_GERADA")]
        public bool IsFinalizaOrdemProducaoGerada { get; set; }

        [Column("X_ATUALIZA_VALOR_VENDA_ALTERA_FORMA_PAGAMENTO")]
        public bool IsAtualizaValorVendaAlteraFormaPagamento { get; set; }

        [Column("X_AGRUPAR_PRODUTOS_IMPORTACAO")]
        public bool IsAgruparProdutosImportacao { get; set; }

        [Column("X_EXPORTAR_OBS_ORDEM_PRODUCAO")]
        public bool IsExportarObsOrdemProducao { get; set; }

        [Column("X_PERMITIR_ITEM_VALOR_ZERO")]
        public bool IsPermitirItemValorZero { get; set; }

        [Column("X_PERMITIR_SERVICO_VALOR_ZERO")]
        public bool IsPermitirServicoValorZero { get; set; }

        /// <summary>
        /// [MaxLength(100)] sizes the column when EF Core builds the schema and feeds
        /// data-annotation validation. EF Core does not itself reject longer strings on
        /// SaveChanges.
        /// </summary>
        [Column("DS_TIPO_ITEM_ORDEM_PRODUTO")]
        [MaxLength(100)]
        public string DescricaoTipoItemOrdemProduto { get; set; }

        [Column("X_OBSERVACAO_OBRIGATORIA_WEB")]
        public bool IsObservacaoObrigatoriaWeb { get; set; }

        [Column("X_USA_CUSTO_MEDIO_IMPORTAR_OUTRAS_NF")]
        public bool IsUsaCustoMedioImportarOutrasNf { get; set; }

        [Column("X_INFORMA_VALOR_UNITARIO_FRETE_PEDIDO_WEB")]
        public bool IsInformaValorUnitarioFretePedidoWeb { get; set; }

        [Column("X_USA_MODELO_PEDIDO_WEB")]
        public bool IsUsaModeloPedidoWeb { get; set; }

        [Column("X_USA_COMANDO_PEDIDO_WEB")]
        public bool IsUsaComandoPedidoWeb { get; set; }

        [Column("X_BLOQUEAR_TELA_AUTORIZACAO_PENDENTE")]
        public bool IsBloquearTelaAutorizacaoPendente { get; set; }

        [Column("X_ATUALIZA_VALOR_VENDA_ALTERA_CARTEIRA")]
        public bool IsAtualizaValorVendaAlteraCarteira { get; set; }

        [Column("X_GERAR_PARCELAS_DT_ENTREGA")]
        public bool IsGerarParcelasDataEntrega { get; set; }

        [Column("X_EXIBIR_PEDIDOS_STATUS_PERDIDO_IMPORTACAO")]
        public bool IsExibirPedidosStatusPerdidoImportacao { get; set; }

        [Column("X_VALIDAR_SALDO_IMPORTACAO_PARCIAL")]
        public bool IsValidarSaldoImportacaoParcial { get; set; }

        [Column("X_VALIDA_ESTOQUE_QUANTIDADE_PEDIDO_ANTERIOR")]
        public bool IsValidaEstoqueQuantidadePedidoAnterior { get; set; }

        [Column("X_EXPORTAR_PARCELAS_NF")]
        public bool IsExportarParcelasNf { get; set; }

        [Column("X_EXPORTAR_CODIGO_PEDIDO_OBS_NF")]
        public bool IsExportarCodigoPedidoObsNf { get; set; }

        [Column("X_ATUALIZA_VEICULO_MONTAGEM_CARGA")]
        public bool IsAtualizaVeiculoMontagemCarga { get; set; }

        [Column("X_ADICIONAR_EMAIL_ENTIDADE_OBS_NF")]
        public bool IsAdicionarEmailEntidadeObsNf { get; set; }

        [Column("X_EXIBIR_CONSULTA_ESTOQUE_LOTES")]
        public bool IsExibirConsultaEstoqueLotes { get; set; }

        [Column("X_VALIDAR_VENDAS_APRAZO")]
        public bool IsValidarVendasAprazo { get; set; }

        [Column("X_EXPORTAR_OBS_ITEM")]
        public bool IsExportarObsItem { get; set; }

        [Column("X_PERMITIR_FATURAR_PEDIDO_OP_PENDENTE")]
        public bool IsPermitirFaturarPedidoOpPendente { get; set; }

        [Column("X_ZERAR_DESCONTO_ALTERAR_FORMA_PAGAMENTO")]
        public bool IsZerarDescontoAlterarFormaPagamento { get; set; }

        [Column("X_ATUALIZA_TRANSPORTADOR_MONTAGEM_CARGA")]
        public bool IsAtualizaTransportadorMontagemCarga { get; set; }

        [Column("CD_ALMOXARIFADO_PADRAO")]
        public int? CodigoAlmoxarifadoPadrao { get; set; }

        [Column("X_FATURAMENTO_RAPIDO")]
        public bool IsFaturamentoRapido { get; set; }

        [Column("X_ATUALIZA_REGRA_OBS_GERAR_NF")]
        public bool IsAtualizaRegraObsGerarNf { get; set; }

        [Column("X_EXIBIR_OUTRAS_NF_FATURAMENTO_AGRUPADO")]
        public bool IsExibirOutrasNfFaturamentoAgrupado { get; set; }

        [Column("X_GRAVAR_OBS_ITEM_ORDEM_PRODUCAO")]
        public bool IsGravarObsItemOrdemProducao { get; set; }

        [Column("X_GERAR_SALDO_INTEGRAL")]
        public bool IsGerarSaldoIntegral { get; set; }

        [Column("X_OBRIGATORIO_INFORMAR_TIPO_PEDIDO")]
        public bool IsObrigatorioInformarTipoPedido { get; set; }

        [Column("CD_TIPO_PEDIDO_PADRAO")]
        public int? CodigoTipoPedidoPadrao { get; set; }

        [Column("X_VALIDAR_MELHOR_DIA_FORMA_PAGAMENTO")]
        public bool IsValidarMelhorDiaFormaPagamento { get; set; }

        [Column("X_OBRIGATORIO_INFORMAR_NUMERO_ORDEM_ENTREGA")]
        public bool IsObrigatorioInformarNumeroOrdemEntrega { get; set; }

        [Column("X_GERAR_PARCELAS_IMPRESSAO")]
        public bool IsGerarParcelasImpressao { get; set; }

        [Column("X_GERAR_OBSERVACAO_REGRA_AUTOMATICO")]
        public bool IsGerarObservacaoRegraAutomatico { get; set; }

        [Column("X_GERAR_REQUISICAO_IMPORTAR_COTEPE")]
        public bool IsGerarRequisicaoImportarCotepe { get; set; }

        [Column("X_OBRIGATORIO_INFORMAR_DATA_ENTREGA_ITENS")]
        public bool IsObrigatorioInformarDataEntregaItens { get; set; }

        [Column("X_OBRIGATORIO_INFORMAR_TRANSPORTADOR")]
        public bool IsObrigatorioInformarTransportador { get; set; }

        [Column("X_SOLICITA_BLOQUEIO_PENDENCIA_FINANCEIRA")]
        public bool IsSolicitaBloqueioPendenciaFinanceira { get; set; }

        [Column("X_EXIBE_ESTOQUE_ALMOXARIFADO_PEDIDO_RAPIDO")]
        public bool IsExibeEstoqueAlmoxarifadoPedidoRapido { get; set; }

        [Column("X_EXIBIR_ADIANTAMENTO_CLIENTE")]
        public bool IsExibirAdiantamentoCliente { get; set; }

        [Column("X_UTILIZA_INTEGRACAO_EZ")]
        public bool IsUtilizaIntegracaoEz { get; set; }

        /// <summary>
        /// DS_USUARIO_EZ through DS_CHAVE_API_NOTA are plain string properties with length limits
        /// of 150 or 100. Values are read and written exactly as given, with no transformation in
        /// this class.
        /// </summary>
        [Column("DS_USUARIO_EZ")]
        [MaxLength(150)]
        public string DescricaoUsuarioEz { get; set; }

        [Column("DS_SENHA_EZ")]
        [MaxLength(150)]
        public string DescricaoSenhaEz { get; set; }

        [Column("DS_CHAVE_API")]
        [MaxLength(100)]
        public string DescricaoChaveApi { get; set; }

        [Column("DS_CHAVE_APLICACAO")]
        [MaxLength(100)]
        public string DescricaoChaveAplicacao { get; set; }

        [Column("DS_CHAVE_API_NOTA")]
        [MaxLength(100)]
        public string DescricaoChaveApiNota { get; set; }

        /// <summary>
        /// NumeroTipoIntegracao is required while NumeroIntervaloIntegracao is nullable, so only
        /// the interval may be absent.
        /// </summary>
        [Column("NR_TIPO_INTEGRACAO")]
        public int NumeroTipoIntegracao { get; set; }

        [Column("NR_INTERVALO_INTEGRACAO")]
        public int? NumeroIntervaloIntegracao { get; set; }

        /// <summary>
        /// The four DT_ULTIMA_INTEGRACAO_*_ECOMMERCE timestamps are nullable, so null marks a row
        /// whose column holds no date at all.
        /// </summary>
        [Column("DT_ULTIMA_INTEGRACAO_PRODUTO_ECOMMERCE")]
        public DateTime? DataUltimaIntegracaoProdutoEcommerce { get; set; }

        [Column("DT_ULTIMA_INTEGRACAO_ESTOQUE_ECOMMERCE")]
        public DateTime? DataUltimaIntegracaoEstoqueEcommerce { get; set; }

        [Column("DT_ULTIMA_INTEGRACAO_PRECO_ECOMMERCE")]
        public DateTime? DataUltimaIntegracaoPrecoEcommerce { get; set; }

        [Column("DT_ULTIMA_INTEGRACAO_PEDIDO_ECOMMERCE")]
        public DateTime? DataUltimaIntegracaoPedidoEcommerce { get; set; }

        [Column("CD_ENTIDADE_INTERMEDIADORA")]
        public int? CodigoEntidadeIntermediadora { get; set; }

        /// <summary>
        /// When nullable reference types are enabled, string? marks these two columns as optional,
        /// which is how EF Core decides they may hold NULL; the other strings here lack the
        /// annotation.
        /// </summary>
        [Column("DS_MOBILE_CHAVE_APLICACAO")]
        [MaxLength(60)]
        public string? DescricaoMobileChaveAplicacao { get; set; }

        [Column("DS_MOBILE_CHAVE_EMPRESA")]
        [MaxLength(60)]
        public string? DescricaoMobileChaveEmpresa { get; set; }

        [Column("X_AMBIENTE_MOBILE")]
        public bool IsAmbienteMobile { get; set; }

        /// <summary>
        /// Despite the X_ prefix, this column maps to an int rather than a bool, so it can carry
        /// values other than 0 and 1.
        /// </summary>
        [Column("X_INTEGRACAO_AUTOMATIZADA")]
        public int NumeroIntegracaoAutomatizada { get; set; }

        [Column("DT_INTEGRACAO_AUTOMATIZADA_MOBILE")]
        public DateTime? DataIntegracaoAutomatizadaMobile { get; set; }

        [Column("X_IMPORTAR_ITENS_CSV")]
        public bool IsImportarItensCsv { get; set; }

        [Column("NR_PLATAFORMA_INTEGRACAO")]
        public int NumeroPlataformaIntegracao { get; set; }

        /// <summary>
        /// DS_USUARIO_PLUGTO and DS_SENHA_PLUGTO get a 50-character [MaxLength], shorter than the
        /// 150 of the Ez pair.
        /// </summary>
        [Column("DS_USUARIO_PLUGTO")]
        [MaxLength(50)]
        public string DescricaoUsuarioPlugto { get; set; }

        [Column("DS_SENHA_PLUGTO")]
        [MaxLength(50)]
        public string DescricaoSenhaPlugto { get; set; }

        [Column("NR_STATUS_PEDIDO_INTEGRACAO")]
        public int NumeroStatusPedidoIntegracao { get; set; }

        [Column("X_INTEGRAR_GRADE_TRIBUTARIA")]
        public bool IsIntegrarGradeTributaria { get; set; }

        [Column("X_INTEGRAR_CODIGO_INTELIGENTE_MATERIAL")]
        public bool IsIntegrarCodigoInteligenteMaterial { get; set; }

        [Column("X_ENVIA_BLOQUEIO")]
        public bool IsEnviaBloqueio { get; set; }

        /// <summary>
        /// This is the last mapped column. EF Core maps every public property here unless it is
        /// marked [NotMapped], so any property added after it needs a matching column in
        /// TBL_CONFIGURACOES_PEDIDOS.
        /// </summary>
        [Column("X_PROCESSAR_IMPOSTOS_PEDIDOS_APIEMPRESARIAL_SERVERAPP")]
        public bool IsProcessarImpostosPedidosApiEmpresarialServerApp { get; set; }

        #endregion Propriedades
    }
}
