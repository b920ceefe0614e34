/*
 * Maps one row of the TBL_COMPRAS_NOTAFISCAL_ENTRADA table for an object-relational mapper. Each
 * property is bound to a column by its Column attribute, and the key, foreign-key and length rules
 * come from annotations. Whether a column may be NULL follows from whether the CLR type is
 * nullable. The class holds no logic, so totals, taxes and flags are stored exactly as assigned
 * and nothing here keeps them consistent with each other.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Domain.Interfaces;


namespace Api.Empresarial.Domain.NotasFiscais.NotaCompra;

/// <summary>
/// Codigo is the single key, and under the usual mapper conventions an int key left at 0 counts as
/// not yet assigned, so the database supplies it on insert.
/// </summary>
[Table("TBL_COMPRAS_NOTAFISCAL_ENTRADA")]
public class NotaCompraDomain : IDomain
{
    // PK //
    [Key]
    [Column("CD_ENTRADA")]
    public int Codigo { get; set; }

    // FK //

    [Column("CD_FILIAL")]
    [ForeignKey("EmpresaFiliaiDomain")]
    public int CodigoFilial { get; set; }

    /// <summary>
    /// A ForeignKey attribute on a scalar property names the navigation property it pairs with, so
    /// the string must match a navigation property name for the mapper to build the relationship.
    /// </summary>
    [Column("CD_EMPRESA")]
    [ForeignKey("EmpresaDomain")]
    public int CodigoEmpresa { get; set; }

    [Column("CD_FORNECEDOR")]
    [ForeignKey("EntidadeDomain")]
    public int CodigoFornecedor { get; set; }

    /// <summary>
    /// A plain int key such as CodigoFornecedor makes its relationship required, while int? here
    /// lets the row leave CodigoTransportador as NULL.
    /// </summary>
    [Column("CD_TRANSPORTADOR")]
    [ForeignKey("EntidadeDomain")]
    public int? CodigoTransportador { get; set; }

    [Column("CD_CARTEIRA")]
    [ForeignKey("FinanceiroCarteiraDomain")]
    public int CodigoCarteira { get; set; }

    [Column("CD_FORMA_PAGAMENTO")]
    [ForeignKey("FinanceiroFormaPagamentoDomain")]
    public int CodigoFormaPagamento { get; set; }

    [Column("CD_FRETE")]
    [ForeignKey("FreteDomain")]
    public int CodigoFrete { get; set; }

    [Column("CD_SINTEGRA")]
    [ForeignKey("SintegraDocumentoDomain")]
    public int CodigoSintegra { get; set; }

    [Column("CD_USUARIO")]
    [ForeignKey("UsuarioDomain")]
    public int CodigoUsuario { get; set; }

    /// <summary>
    /// Neither user code has a default, so a new instance holds 0 in both until they are set.
    /// </summary>
    [Column("CD_USUARIOAT")]
    [ForeignKey("UsuarioDomain")]
    public int CodigoUsuarioAt { get; set; }

    // FIM FK //

    [Column("DT_EMISSAO")]
    public DateTime DataEmissao { get; set; }

    /// <summary>
    /// A non-nullable DateTime cannot be NULL, so if one is never set it keeps DateTime.MinValue
    /// and is written with that value.
    /// </summary>
    [Column("DT_ENTRADA")]
    public DateTime DataEntrada { get; set; }

    [Column("DT_CADASTRO")]
    public DateTime DataCadastro { get; set; }

    [Column("DT_ATUALIZACAO")]
    public DateTime DataAtualizacao { get; set; }




    /// <summary>
    /// MaxLength sets the column size the mapper assumes and is checked by DataAnnotations
    /// validation, but the setter does not shorten longer values.
    /// </summary>
    [Column("DS_SERIE")]
    [MaxLength(10)]
    public string DescricaoSerie { get; set; }


    [Column("DS_SUBSERIE")]
    [MaxLength(10)]
    public string DescricaoSubserie { get; set; }


    /// <summary>
    /// These strings have no initializer, so they start as null on a new instance.
    /// </summary>
    [Column("DS_OBS")]
    [MaxLength(1500)]
    public string DescricaoObs { get; set; }


    /// <summary>
    /// NumeroParcelas may be NULL, while BoolGerouParcelas further down is a plain bool, and
    /// nothing in this class ties the two together.
    /// </summary>
    [Column("NR_PARCELAS")]
    public int? NumeroParcelas { get; set; }


    [Column("NR_CHAVE_NFE")]
    [MaxLength(100)]
    public string NumeroChaveNfe { get; set; }


    [Column("NR_ITENS")]
    public int NumeroItens { get; set; }

    /// <summary>
    /// Money fields typed decimal default to 0 rather than NULL, so a missing amount cannot be told
    /// apart from a real zero.
    /// </summary>
    [Column("VL_FRETEAP")]
    public decimal ValorFreteap { get; set; }

    [Column("VL_FRETENF")]
    public decimal ValorFretenf { get; set; }

    [Column("VL_SEGURO")]
    public decimal ValorSeguro { get; set; }

    [Column("VL_OUTRAS")]
    public decimal ValorOutras { get; set; }

    [Column("VL_DESCONTO")]
    public decimal ValorDesconto { get; set; }

    [Column("VL_BASE_ICMS")]
    public decimal ValorBaseIcms { get; set; }

    [Column("VL_BASE_ICMS_SUBST")]
    public decimal ValorBaseIcmsSubst { get; set; }

    [Column("VL_FUNRURAL")]
    public decimal ValorFunrural { get; set; }

    [Column("Vl_ICMS")]
    public decimal ValorIcms { get; set; }

    [Column("Vl_ICMS_SUBST")]
    public decimal ValorIcmsSubst { get; set; }

    [Column("Vl_IPI")]
    public decimal ValorIpi { get; set; }

    [Column("VL_MATERIAIS")]
    public decimal ValorMateriais { get; set; }

    /// <summary>
    /// ValorTotal is stored, not computed from the component values, so callers that change a
    /// component must update it themselves.
    /// </summary>
    [Column("VL_TOTAL")]
    public decimal ValorTotal { get; set; }

    [Column("VL_BASE_IPI")]
    public decimal ValorBaseIpi { get; set; }

    [Column("VL_BASE_FUNRURAL")]
    public decimal ValorBaseFunrural { get; set; }

    [Column("X_GEROU_PARCELAS")]
    public bool BoolGerouParcelas { get; set; }

    [Column("CD_ORDEM_COMPRA")]
    [ForeignKey("CompraOrdemCompraDomain")]
    public int? CodigoOrdemCompra { get; set; }

    [Column("CD_LISTA_SERVICO")]
    [ForeignKey("ServicoListaServicoDomain")]
    public int? CodigoListaServico { get; set; }

    [Column("CD_MENSAGEM")]
    [ForeignKey("MensagenDomain")]
    public int? CodigoMensagem { get; set; }

    [Column("VL_PIS")]
    public decimal ValorPis { get; set; }

    [Column("VL_COFINS")]
    public decimal ValorCofins { get; set; }

    [Column("CD_NOTA_EMITIDA")]
    [ForeignKey("NotaEmitidaDomain")]
    public int? CodigoNotaEmitida { get; set; }

    [Column("DT_RECEBIMENTO_NF")]
    public DateTime? DataRecebimentoNf { get; set; }

    [Column("VL_DESCONTO_ITENS")]
    public decimal ValorDescontoItens { get; set; }

    [Column("CD_FORNECEDOR_DESTINO_FRETE")]
    [ForeignKey("EntidadeDomain")]
    public int? CodigoFornecedorDestinoFrete { get; set; }

    /// <summary>
    /// StatusLancamento is stored as its underlying integer by default, and
    /// CodigoStatusIntegracaoQuestor reuses the same enum type.
    /// </summary>
    [Column("CD_STATUS")]
    public StatusLancamento CodigoStatus { get; set; }

    [Column("NR_PLACA")]
    [MaxLength(20)]
    public string NumeroPlaca { get; set; }

    /// <summary>
    /// long? allows key values beyond the int range and also allows NULL.
    /// </summary>
    [Column("CD_CHAVE_QUESTOR_TRIBUTARIO")]
    public long? CodigoChaveQuestorTributario { get; set; }

    [Column("CD_STATUS_INTEGRACAO_QUESTOR")]
    public StatusLancamento CodigoStatusIntegracaoQuestor { get; set; }

    [Column("CD_MOEDA")]
    [ForeignKey("FinanceiroMoedaDomain")]
    public int? CodigoMoeda { get; set; }

    [Column("VL_COTACAO")]
    public decimal ValorCotacao { get; set; }

    [Column("AL_ICMS_FRETEAP")]
    public decimal AliquotaIcmsFreteap { get; set; }

    [Column("VL_OUTRAS_DESPESAS")]
    public decimal ValorOutrasDespesas { get; set; }

    /// <summary>
    /// This column has no ForeignKey attribute, unlike CodigoNotaEmitidaDevolucao below, so no
    /// relationship is declared for it by attribute.
    /// </summary>
    [Column("CD_NOTA_FATURAMENTO_DEVOLUCAO")]
    public int? CodigoNotaFaturamentoDevolucao { get; set; }

    [Column("CD_NOTA_EMITIDA_DEVOLUCAO")]
    [ForeignKey("NotaEmitidaDomain")]
    public int? CodigoNotaEmitidaDevolucao { get; set; }

    [Column("X_CONFERIDO")]
    public bool BoolConferido { get; set; }

    [Column("VL_TOTAL_ST_GUIA")]
    public decimal ValorTotalStGuia { get; set; }

    [Column("CD_OBRA")]
    [ForeignKey("ObraDomain")]
    public int? CodigoObra { get; set; }

    [Column("CD_IMPORTACAO")]
    public int? CodigoImportacao { get; set; }

    [Column("CD_ORIGEM_DADOS")]
    [ForeignKey("OrigemDadoDomain")]
    public int? CodigoOrigemDados { get; set; }

    [Column("NR_REGISTRO_BLOQUEADO_EDICAO")]
    public int? NumeroRegistroBloqueadoEdicao { get; set; }

    [Column("CD_USUARIO_EDITANDO_REGISTRO")]
    public int? CodigoUsuarioEditandoRegistro { get; set; }

    [Column("X_GRAVOU_XML_FTP")]
    public bool BoolGravouXmlFtp { get; set; }

    [Column("CD_ESTADO_CONSUMO_MATERIAL")]
    [ForeignKey("EnderecoEstadoDomain")]
    public int? CodigoEstadoConsumoMaterial { get; set; }

    /// <summary>
    /// This is the only string declared as string?, which marks null as an expected value for it
    /// under nullable reference types.
    /// </summary>
    [Column("NR_NSU_NFE")]
    [MaxLength(20)]
    public string? NumeroNsuNfe { get; set; }

    [Column("CD_LANCAMENTO_ORIGEM")]
    public int? CodigoLancamentoOrigem { get; set; }

    [Column("VL_ICMS_ST_GNRE")]
    public decimal ValorIcmsStGnre { get; set; }

    [Column("VL_BASE_ICMS_ST_GNRE")]
    public decimal ValorBaseIcmsStGnre { get; set; }

    [Column("CD_PORTADOR")]
    [ForeignKey("FinanceiroPortadorDomain")]
    public int? CodigoPortador { get; set; }

    [Column("VL_ICMS_SUBST_GRADE")]
    public decimal ValorIcmsSubstGrade { get; set; }

    [Column("VL_BASE_ICMS_SUBST_GRADE")]
    public decimal ValorBaseIcmsSubstGrade { get; set; }

    [Column("CD_TIPODOCUMENTO")]
    [ForeignKey("TipoDocumentoDomain")]
    public int? CodigoTipodocumento { get; set; }

    /// <summary>
    /// NumeroQuantidade is a double and so holds binary floating-point values, while the weights
    /// and amounts use decimal.
    /// </summary>
    [Column("NR_QUANTIDADE")]
    public double NumeroQuantidade { get; set; }

    [Column("NR_PESO_BRUTO")]
    public decimal NumeroPesoBruto { get; set; }

    [Column("NR_PESO_LIQUIDO")]
    public decimal NumeroPesoLiquido { get; set; }

    [Column("VL_ICMS_SUBST_NAO_SOMAR_TOTAL_NF")]
    public decimal ValorIcmsSubstNaoSomarTotalNf { get; set; }

    [Column("NR_ORDEM_CARREGAMENTO")]
    [MaxLength(100)]
    public string NumeroOrdemCarregamento { get; set; }

    [Column("DT_HORA_LCTO")]
    public DateTime? DataHoraLcto { get; set; }

    [Column("NR_TIPO_CTE")]
    public int NumeroTipoCte { get; set; }

    [Column("CD_TABELA_CONTABIL")]
    public int? CodigoTabelaContabil { get; set; }

    /// <summary>
    /// bool? gives three states, true, false and NULL, unlike the plain bool flags, which default
    /// to false.
    /// </summary>
    [Column("X_ENTREGA_FUTURA")]
    public bool? BoolEntregaFutura { get; set; }

    [Column("NR_TIPO_ENTREGA_FUTURA")]
    public int? NumeroTipoEntregaFutura { get; set; }

    [Column("CD_CIDADE_ORIGEM")]
    [ForeignKey("EnderecoCidadeDomain")]
    public int? CodigoCidadeOrigem { get; set; }

    [Column("CD_CIDADE_DESTINO")]
    [ForeignKey("EnderecoCidadeDomain")]
    public int? CodigoCidadeDestino { get; set; }

    /// <summary>
    /// ValorFcpSt and ValorIcmsMono are decimal? and can be NULL, while ValorFcpIcms falls back to
    /// 0.
    /// </summary>
    [Column("VL_FCP_ST")]
    public decimal? ValorFcpSt { get; set; }

    [Column("VL_FCP_ICMS")]
    public decimal ValorFcpIcms { get; set; }

    [Column("NR_TRANSPORTE_SIPROQUIM")]
    public int NumeroTransporteSiproquim { get; set; }

    [Column("NR_ARMAZENAMENTO_SIPROQUIM")]
    public int NumeroArmazenamentoSiproquim { get; set; }

    [Column("CD_ENDERECO_ARMAZENAMENTO_SIPROQUIM")]
    public int? CodigoEnderecoArmazenamentoSiproquim { get; set; }

    [Column("NR_NOTA_LIQUIDACAO")]
    [MaxLength(20)]
    public string NumeroNotaLiquidacao { get; set; }

    [Column("VL_ICMS_MONO")]
    public decimal? ValorIcmsMono { get; set; }

    /// <summary>
    /// DescricaoEspecie and NumeroDocumento start as empty strings, so a new instance never holds
    /// null in them unless null is assigned.
    /// </summary>
    [Column("DS_ESPECIE")]
    [MaxLength(10)]
    public string DescricaoEspecie { get; set; } = string.Empty;

    [Column("NR_DOCUMENTO")]
    [MaxLength(20)]
    public string NumeroDocumento { get; set; } = string.Empty;

}
