/*
 * Describes one order record as a plain data class mapped to the TBL_PEDIDOS table. Every property
 * carries a Column attribute naming its database column, and the class has no behaviour beyond
 * auto-implemented getters and setters. Non-nullable value types (int, decimal, double, DateTime,
 * bool and the two enums) always hold a value. The int?, DateTime? and decimal? properties can
 * carry NULL. ForeignKey attributes name related entity types either as string literals or through
 * nameof, and MaxLength bounds the string columns. Payment lines for an order live in
 * PedidoFormaPagamentoDomain, whose CodigoLancamento holds this class's Codigo.
 */
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Domain.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Api.Empresarial.Domain.Pedido
{
    /// <summary>
    /// The Table attribute sets the table name explicitly, so the mapping targets TBL_PEDIDOS
    /// instead of a name derived from PedidoDomain.
    /// </summary>
    [Table("TBL_PEDIDOS")]
    public class PedidoDomain : IDomain
    {
        /// <summary>
        /// Key marks Codigo, stored in CD_PEDIDO, as the primary key. This is the value that
        /// PedidoFormaPagamentoDomain.CodigoLancamento carries to tie payment lines to an order.
        /// </summary>
        [Key]
        [Column("CD_PEDIDO")]
        public int Codigo { get; set; }

        [Column("CD_CARTEIRA")]
        public int CodigoCarteira { get; set; }

        [Column("CD_FORMA_PAGAMENTO")]
        [ForeignKey("FinanceiroFormaPagamentoDomain")]
        public int CodigoFormaPagamento { get; set; }

        [Column("CD_FRETE")]
        [ForeignKey("FreteDomain")]
        public int CodigoFrete { get; set; }

        /// <summary>
        /// A string literal in ForeignKey is not checked by the compiler, so renaming the
        /// FinanceiroMoedaDomain type would not update it. The nameof forms used elsewhere would
        /// fail to compile instead.
        /// </summary>
        [Column("CD_MOEDA")]
        [ForeignKey("FinanceiroMoedaDomain")]
        public int? CodigoMoeda { get; set; }

        /// <summary>
        /// nameof(Api.Empresarial.Domain.UsuarioAuthenticationDomain) evaluates to just
        /// "UsuarioAuthenticationDomain", so the attribute receives the same string a literal
        /// would. The full qualification only makes the compiler confirm the type exists.
        /// </summary>
        [Column("CD_USUARIO")]
        [ForeignKey(nameof(Api.Empresarial.Domain.UsuarioAuthenticationDomain))]
        public int CodigoUsuario { get; set; }

        /// <summary>
        /// Names the same target type as CodigoUsuario but is stored in its own column,
        /// CD_USUARIOAT, so the two can hold different user codes.
        /// </summary>
        [Column("CD_USUARIOAT")]
        [ForeignKey(nameof(Api.Empresarial.Domain.UsuarioAuthenticationDomain))]
        public int CodigoUsuarioAt { get; set; }

        /// <summary>
        /// An enum-typed property, so the column value is read as the underlying integer of
        /// StatusLancamento. A stored number with no matching member still loads, because C# allows
        /// enum variables to hold undefined values.
        /// </summary>
        [Column("CD_STATUS")]
        [ForeignKey("StatusGlobalDomain")]
        public StatusLancamento CodigoStatus { get; set; }

        /// <summary>
        /// nameof here yields "EntidadeDomain". CodigoVendedor, CodigoCliente, CodigoTransportador,
        /// CodigoTransportadorRedespacho, CodigoNegociador, CodigoVendedorIndicador,
        /// CodigoEntidadeAutorizada and CodigoIntermediadorPagamento all pass that same string, so
        /// the attribute text alone does not tell these relations apart.
        /// </summary>
        [Column("CD_VENDEDOR")]
        [ForeignKey(nameof(Api.Empresarial.Domain.Entidade.EntidadeDomain))]
        public int CodigoVendedor { get; set; }

        /// <summary>
        /// DateTime is non-nullable, so an order built in code without setting this keeps
        /// DateTime.MinValue rather than an empty value. The same applies to DataEntrega,
        /// DataCadastro and DataAtualizacao.
        /// </summary>
        [Column("DT_EMISSAO")]
        public DateTime DataEmissao { get; set; }

        [Column("DT_ENTREGA")]
        public DateTime DataEntrega { get; set; }

        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }

        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }

        /// <summary>
        /// MaxLength(1500) is the upper bound that DataAnnotations validation checks for DS_OBS. A
        /// null string passes, since no Required attribute is present.
        /// </summary>
        [Column("DS_OBS")]
        [MaxLength(1500)]
        public string DescricaoObs { get; set; }

        [Column("DS_DESTINO")]
        [MaxLength(200)]
        public string DescricaoDestino { get; set; }

        [Column("NR_ITENS")]
        public int NumeroItens { get; set; }

        [Column("VL_FRETE")]
        public decimal ValorFrete { get; set; }

        [Column("VL_TOTAL")]
        public decimal ValorTotal { get; set; }

        /// <summary>
        /// Unlike CodigoVendedor, the client reference is int?, so an order row may have no client
        /// at all.
        /// </summary>
        [Column("CD_CLIENTE")]
        [ForeignKey(nameof(Api.Empresarial.Domain.Entidade.EntidadeDomain))]
        public int? CodigoCliente { get; set; }

        [Column("NR_ORDEM_CARGA")]
        public int? NumeroOrdemCarga { get; set; }

        /// <summary>
        /// DataCarregamento and HoraEntrega are DateTime?, so a NULL column reads back as null
        /// instead of a default date.
        /// </summary>
        [Column("DT_CARREGAMENTO")]
        public DateTime? DataCarregamento { get; set; }

        [Column("CD_EMPRESA")]
        [ForeignKey(nameof(Api.Empresarial.Domain.Empresa.EmpresaDomain))]
        public int CodigoEmpresa { get; set; }

        [Column("CD_FILIAL")]
        [ForeignKey(nameof(Api.Empresarial.Domain.Empresa.EmpresaFilialDomain))]
        public int CodigoFilial { get; set; }

        [Column("DS_ATENCAO")]
        [MaxLength(100)]
        public string DescricaoAtencao { get; set; }

        [Column("VL_DESCONTO")]
        public decimal ValorDesconto { get; set; }

        [Column("CD_TRANSPORTADOR")]
        [ForeignKey(nameof(Api.Empresarial.Domain.Entidade.EntidadeDomain))]
        public int? CodigoTransportador { get; set; }

        [Column("NR_ORDEM_COMPRA")]
        [MaxLength(100)]
        public string NumeroOrdemCompra { get; set; }

        [Column("VL_PRODUTOS")]
        public decimal ValorProdutos { get; set; }

        [Column("VL_BASE_ICMS")]
        public decimal ValorBaseIcms { get; set; }

        [Column("VL_BASE_ICMS_SUBST")]
        public decimal ValorBaseIcmsSubst { get; set; }

        [Column("VL_BASE_IPI")]
        public decimal ValorBaseIpi { get; set; }

        [Column("Vl_ICMS")]
        public decimal ValorIcms { get; set; }

        [Column("Vl_ICMS_SUBST")]
        public decimal ValorIcmsSubst { get; set; }

        [Column("Vl_IPI")]
        public decimal ValorIpi { get; set; }

        [Column("VL_PIS")]
        public decimal ValorPis { get; set; }

        [Column("VL_COFINS")]
        public decimal ValorCofins { get; set; }

        [Column("VL_PRE_EMPREGO")]
        public decimal ValorPreEmprego { get; set; }

        [Column("CD_TRANSPORTADOR_REDESPACHO")]
        [ForeignKey(nameof(Api.Empresarial.Domain.Entidade.EntidadeDomain))]
        public int? CodigoTransportadorRedespacho { get; set; }

        [Column("DS_CLASSIFICACAO")]
        [MaxLength(30)]
        public string DescricaoClassificacao { get; set; }

        /// <summary>
        /// NumeroQuantidade is a double while the monetary columns are decimal. Arithmetic on it
        /// follows binary floating point, where 0.1 + 0.2 gives 0.30000000000000004 rather than
        /// exactly 0.3.
        /// </summary>
        [Column("NR_QUANTIDADE")]
        public double NumeroQuantidade { get; set; }

        [Column("VL_OUTRAS")]
        public decimal ValorOutras { get; set; }

        [Column("CD_PRAZO_ENTREGA")]
        [ForeignKey("PrazoEntregaDomain")]
        public int? CodigoPrazoEntrega { get; set; }

        [Column("VL_MATERIAIS")]
        public decimal ValorMateriais { get; set; }

        [Column("VL_SERVICOS")]
        public decimal ValorServicos { get; set; }

        [Column("VL_INSS")]
        public decimal ValorInss { get; set; }

        [Column("VL_CSLL")]
        public decimal ValorCsll { get; set; }

        [Column("VL_PIS_SERVICOS")]
        public decimal ValorPisServicos { get; set; }

        [Column("VL_COFINS_SERVICOS")]
        public decimal ValorCofinsServicos { get; set; }

        [Column("VL_IMPOSTO_RETIDO_SERVICOS")]
        public decimal ValorImpostoRetidoServicos { get; set; }

        [Column("Vl_ISS")]
        public decimal ValorIss { get; set; }

        [Column("VL_IRRF")]
        public decimal ValorIrrf { get; set; }

        [Column("VL_BASE_ISS")]
        public decimal ValorBaseIss { get; set; }

        [Column("CD_NEGOCIADOR")]
        [ForeignKey(nameof(Api.Empresarial.Domain.Entidade.EntidadeDomain))]
        public int? CodigoNegociador { get; set; }

        [Column("DS_VALIDADE")]
        [MaxLength(50)]
        public string DescricaoValidade { get; set; }

        [Column("DS_IMPOSTOS")]
        [MaxLength(50)]
        public string DescricaoImpostos { get; set; }

        [Column("VL_COTACAO")]
        public decimal ValorCotacao { get; set; }

        [Column("VL_DESCONTO_ITENS")]
        public decimal ValorDescontoItens { get; set; }

        [Column("DS_OBS_INTERNA")]
        [MaxLength(600)]
        public string DescricaoObsInterna { get; set; }

        [Column("PR_DESCONTO")]
        public decimal PorcentagemDesconto { get; set; }

        [Column("CD_VENDEDOR_INDICADOR")]
        [ForeignKey(nameof(Api.Empresarial.Domain.Entidade.EntidadeDomain))]
        public int? CodigoVendedorIndicador { get; set; }

        [Column("CD_USUARIO_AUTORIZOU_DESCONTO")]
        public int? CodigoUsuarioAutorizouDesconto { get; set; }

        [Column("CD_USUARIO_AUTORIZOU_CREDITO")]
        public int? CodigoUsuarioAutorizouCredito { get; set; }

        [Column("CD_VEICULO")]
        public int? CodigoVeiculo { get; set; }

        [Column("CD_PEDIDO_MOBILE")]
        public int? CodigoPedidoMobile { get; set; }

        [Column("CD_USUARIO_AUTORIZOU_RESTRICAO")]
        public int? CodigoUsuarioAutorizouRestricao { get; set; }

        /// <summary>
        /// The nameof makes the compiler verify that Orcamento.OrcamentoDomain exists, yet only
        /// "OrcamentoDomain" reaches the attribute.
        /// </summary>
        [Column("CD_ORCAMENTO")]
        [ForeignKey(nameof(Api.Empresarial.Domain.Orcamento.OrcamentoDomain))]
        public int? CodigoOrcamento { get; set; }

        [Column("HR_ENTREGA")]
        public DateTime? HoraEntrega { get; set; }

        [Column("CD_ORDEM_SERVICO")]
        [ForeignKey("OrdemServicoDomain")]
        public int? CodigoOrdemServico { get; set; }

        [Column("NR_PESO_BRUTO")]
        public decimal NumeroPesoBruto { get; set; }

        [Column("NR_PESO_LIQUIDO")]
        public decimal NumeroPesoLiquido { get; set; }

        [Column("CD_PEDIDO_WEB")]
        public int? CodigoPedidoWeb { get; set; }

        [Column("CD_ORIGEM")]
        public int CodigoOrigem { get; set; }

        [Column("NR_QUILOMETRAGEM_INICIAL")]
        public decimal NumeroQuilometragemInicial { get; set; }

        [Column("NR_QUILOMETRAGEM_FINAL")]
        public decimal NumeroQuilometragemFinal { get; set; }

        [Column("VL_FRETE_FOB")]
        public decimal ValorFreteFob { get; set; }

        [Column("CD_OBRA")]
        [ForeignKey("ObraDomain")]
        public int? CodigoObra { get; set; }

        [Column("CD_ORIGEM_DADOS")]
        [ForeignKey("OrigemDadoDomain")]
        public int? CodigoOrigemDados { get; set; }

        [Column("CD_USUARIO_EDITANDO_REGISTRO")]
        public int? CodigoUsuarioEditandoRegistro { get; set; }

        [Column("NR_REGISTRO_BLOQUEADO_EDICAO")]
        public int? NumeroRegistroBloqueadoEdicao { get; set; }

        [Column("CD_LANCAMENTO_ORIGEM")]
        public int? CodigoLancamentoOrigem { get; set; }

        [Column("VL_FRETE_UNITARIO")]
        public decimal ValorFreteUnitario { get; set; }

        [Column("CD_CENTRO_CUSTO")]
        public int? CodigoCentroCusto { get; set; }

        [Column("CD_TIPO_PEDIDO")]
        [ForeignKey("TipoPedidoDomain")]
        public int? CodigoTipoPedido { get; set; }

        /// <summary>
        /// Stored as free text of at most 100 characters; no parsing of its contents happens in
        /// this class.
        /// </summary>
        [Column("DS_DESCONTO_CASCATA")]
        [MaxLength(100)]
        public string DescricaoDescontoCascata { get; set; }

        [Column("CD_INTEGRACAO")]
        public int? CodigoIntegracao { get; set; }

        [Column("CD_USUARIO_AUTORIZOU_OC_REPETIDA")]
        public int? CodigoUsuarioAutorizouOcRepetida { get; set; }

        [Column("CD_ENTIDADE_AUTORIZADA")]
        [ForeignKey(nameof(Api.Empresarial.Domain.Entidade.EntidadeDomain))]
        public int? CodigoEntidadeAutorizada { get; set; }

        [Column("CD_TABELA_PRECO")]
        public int? CodigoTabelaPreco { get; set; }

        [Column("VL_DESCONTO_PIS_COFINS")]
        public decimal ValorDescontoPisCofins { get; set; }

        [Column("NR_NUMERO_DISPOSITIVO_MOBILE")]
        [MaxLength(50)]
        public string NumeroNumeroDispositivoMobile { get; set; }

        [Column("CD_PEDIDOID_EZ")]
        public int? CodigoPedidoidEz { get; set; }

        [Column("CD_PROTOCOLO_EZ")]
        [MaxLength(500)]
        public string CodigoProtocoloEz { get; set; }

        [Column("CD_EVENTO")]
        public int? CodigoEvento { get; set; }

        /// <summary>
        /// ValorFcpSt is decimal? unlike the other value columns, so a NULL stays distinguishable
        /// from zero here, while the non-nullable decimals default to 0.
        /// </summary>
        [Column("VL_FCP_ST")]
        public decimal? ValorFcpSt { get; set; }

        /// <summary>
        /// A non-nullable int, so an order created without setting it carries 0.
        /// </summary>
        [Column("NR_ITEM_ENDERECO_ENTREGA_NF")]
        public int NumeroItemEnderecoEntregaNf { get; set; }

        [Column("CD_ULTIMA_CLASSIFICACAO")]
        public int? CodigoUltimaClassificacao { get; set; }

        [Column("CD_ENTIDADE_INTERMEDIADOR")]
        public int? CodigoEntidadeIntermediador { get; set; }

        [Column("CD_INTERMEDIADOR_PAGAMENTO")]
        [ForeignKey(nameof(Api.Empresarial.Domain.Entidade.EntidadeDomain))]
        public int? CodigoIntermediadorPagamento { get; set; }

        [Column("VL_DESCONTO_SERVICO")]
        public decimal ValorDescontoServico { get; set; }

        /// <summary>
        /// A bool column that reads false when never set in code.
        /// </summary>
        [Column("X_INTEGRACAO_MERCUS")]
        public bool BoolIntegracaoMercus { get; set; }

        /// <summary>
        /// No ForeignKey here, so the enum value is stored as its integer. An unset property holds
        /// the StatusCalculoImpostoPedidoApi value whose number is 0.
        /// </summary>
        [Column("CD_STATUS_CALCULO_IMPOSTO_API")]
        public StatusCalculoImpostoPedidoApi StatusCalculoImpostoApi { get; set; }

    }
}
