/*
 * Maps one row of TBL_NOTAS_FATURAMENTO to an Entity Framework Core entity using data annotations.
 * Each property names its column, and some also carry a key, length limit or foreign-key
 * attribute. The class has no logic. Totals, taxes, statuses, stored XML and hash strings are all
 * set and read by whatever code loads and saves the entity, and nothing here keeps them consistent
 * with each other. Nullable properties mark columns that may hold NULL. A NULL read into a
 * non-nullable property makes materialization fail, so nullability here must match the table.
 */
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Domain.Interfaces;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.NotasFiscais.NotaVenda
{
    /// <summary>
    /// The table name is given explicitly, so the mapping does not depend on the class name.
    /// Changing this string points the entity at a different table.
    /// </summary>
    [Table("TBL_NOTAS_FATURAMENTO")]
    public class NotaVendaDomain : IDomain
    {
        #region Atributos
        #region Principais
        /// <summary>
        /// Codigo is the single int primary key. By EF Core convention such a key is generated by
        /// the database on insert unless configured otherwise, so new instances are normally added
        /// with Codigo left at 0 and receive the value when saved.
        /// </summary>
        [Key, Column("CD_LANCAMENTO")]
        public int Codigo { get; set; }

        /// <summary>
        /// CodigoEmpresa and CodigoFilial are non-nullable ints, so every row carries a company and
        /// a branch. An instance that never sets them is saved with 0.
        /// </summary>
        [Column("CD_EMPRESA"), ForeignKey("EmpresaDomain")]
        public int CodigoEmpresa { get; set; }

        [Column("CD_FILIAL"), ForeignKey("EmpresaFiliaiDomain")]
        public int CodigoFilial { get; set; }

        /// <summary>
        /// The client is required (int), while the carrier below is optional (int?). A null
        /// CodigoTransportador means no carrier, which differs from a carrier code of 0.
        /// </summary>
        [Column("CD_CLIENTE"), ForeignKey("EntidadeDomain")]
        public int CodigoCliente { get; set; }

        [Column("CD_SERIE")]
        public int CodigoSerie { get; set; }

        [Column("CD_TRANSPORTADOR"), ForeignKey("EntidadeDomain")]
        public int? CodigoTransportador { get; set; }

        /// <summary>
        /// The wallet, payment form and freight codes are non-nullable, so each must hold a value
        /// when the row is written. An unset value goes out as 0.
        /// </summary>
        [Column("CD_CARTEIRA"), ForeignKey("FinanceiroCarteiraDomain")]
        public int CodigoCarteira { get; set; }

        [Column("CD_FORMA_PAGAMENTO"), ForeignKey("FinanceiroFormaPagamentoDomain")]
        public int CodigoFormaPagamento { get; set; }

        [Column("CD_FRETE"), ForeignKey("FreteDomain")]
        public int CodigoFrete { get; set; }

        /// <summary>
        /// Enum properties are stored as their underlying integer by default. Renumbering a
        /// StatusLancamento member therefore changes the meaning of rows already saved.
        /// </summary>
        [Column("CD_STATUS"), ForeignKey("StatusDomain")]
        public StatusLancamento CodigoStatus { get; set; }

        /// <summary>
        /// A new instance starts at StatusNfse's zero value until this is set. Whether a member
        /// with that value exists is decided by the enum, not here.
        /// </summary>
        [Column("CD_STATUS_NFE"), ForeignKey("NfeStatusDomain")]
        public StatusNfse CodigoStatusNfe { get; set; }

        /// <summary>
        /// Nullable, unlike CodigoStatusNfe above. Null means no return status has been stored,
        /// which is distinct from any StatusNfse member.
        /// </summary>
        [Column("CD_STATUS_NFE_RETORNO"), ForeignKey("NfeStatusRetornoDomain")]
        public StatusNfse? CodigoStatusNfeRetorno { get; set; }

        [Column("CD_VENDEDOR"), ForeignKey("EntidadeDomain")]
        public int? CodigoVendedor { get; set; }

        /// <summary>
        /// CodigoUsuario and CodigoUsuarioAt are both required ints. Nothing in this class fills
        /// them, so the caller must supply both on insert and keep CodigoUsuarioAt current on
        /// update.
        /// </summary>
        [Column("CD_USUARIO"), ForeignKey("UsuarioDomain")]
        public int CodigoUsuario { get; set; }

        [Column("CD_USUARIOAT"), ForeignKey("UsuarioDomain")]
        public int CodigoUsuarioAt { get; set; }

        /// <summary>
        /// DataEmissao is non-nullable. If never assigned it holds DateTime.MinValue, which is
        /// written as is.
        /// </summary>
        [Column("DT_EMISSAO")]
        public DateTime DataEmissao { get; set; }

        [Column("DT_SAIDA")]
        public DateTime? DataSaida { get; set; }

        /// <summary>
        /// HoraSaida is a full DateTime, like DataSaida. This class does not separate the date part
        /// from the time part; that is up to the code that fills them.
        /// </summary>
        [Column("HR_SAIDA")]
        public DateTime? HoraSaida { get; set; }

        /// <summary>
        /// MaxLength sets the column size for schema generation and for data-annotation validation.
        /// EF Core's SaveChanges does not itself trim or reject longer strings, so an over-long
        /// value is refused by the database or by a validator, if one runs.
        /// </summary>
        [Column("DS_ESPECIE")]
        [MaxLength(20)]
        public string DescricaoEspecie { get; set; }

        [Column("DS_MARCA")]
        [MaxLength(20)]
        public string DescricaoMarca { get; set; }

        [Column("DS_OBS")]
        [MaxLength(1500)]
        public string DescricaoObs { get; set; }

        [Column("DS_STATUS_RETORNO_NFE")]
        [MaxLength(150)]
        public string DescricaoStatusRetornoNfe { get; set; }

        [Column("DS_DIGEST_VALUE_NFE")]
        [MaxLength(50)]
        public string DescricaoDigestValueNfe { get; set; }

        /// <summary>
        /// DataCadastro and DataAtualizacao are required timestamps. No default or automatic update
        /// is set here, so the saving code must assign them.
        /// </summary>
        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }

        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }

        [Column("DT_GERACAO_NSU")]
        public DateTime? DataGeracaoNsu { get; set; }

        /// <summary>
        /// Binary payload stored as a byte array. Being a reference type, it may be null, and it
        /// has no length limit here.
        /// </summary>
        [Column("IM_CODIGO_BARRAS")]
        public byte[] ImagemCodigoBarras { get; set; }

        /// <summary>
        /// The document number is nullable, so a row can exist before a number is assigned to it.
        /// </summary>
        [Column("NR_DOCUMENTO")]
        public int? NumeroDocumento { get; set; }

        [Column("NR_COMPOE_CHAVE_NFE")]
        [MaxLength(50)]
        public string NumeroCompoeChaveNfe { get; set; }

        [Column("NR_NSU")]
        public int? NumeroNsu { get; set; }

        [Column("NR_ORDEM_COMPRA")]
        [MaxLength(100)]
        public string NumeroOrdemCompra { get; set; }

        /// <summary>
        /// NumeroParcelas is a required int with no range set here. Zero is a storable value.
        /// </summary>
        [Column("NR_PARCELAS")]
        public int NumeroParcelas { get; set; }

        [Column("NR_PLACA")]
        [MaxLength(20)]
        public string NumeroPlaca { get; set; }

        /// <summary>
        /// NumeroQuantidade is a double, unlike the decimal weights and values around it. Binary
        /// floating point cannot hold every decimal fraction exactly, so 0.1 + 0.2 does not compare
        /// equal to 0.3.
        /// </summary>
        [Column("NR_QUANTIDADE")]
        public double NumeroQuantidade { get; set; }

        /// <summary>
        /// Decimal properties carry no precision attribute, so the provider's default decimal type
        /// and scale apply to each of them.
        /// </summary>
        [Column("NR_PESO_BRUTO")]
        public decimal NumeroPesoBruto { get; set; }

        [Column("NR_PESO_LIQUIDO")]
        public decimal NumeroPesoLiquido { get; set; }

        [Column("NR_LOTE_NFE")]
        [MaxLength(50)]
        public string NumeroLoteNfe { get; set; }

        [Column("NR_RECIBO_NFE")]
        [MaxLength(50)]
        public string NumeroReciboNfe { get; set; }

        [Column("NR_CHAVE_NFE")]
        [MaxLength(100)]
        public string NumeroChaveNfe { get; set; }

        [Column("NR_PROTOCOLO_NFE")]
        [MaxLength(50)]
        public string NumeroProtocoloNfe { get; set; }

        [Column("NR_ITENS")]
        public int? NumeroItens { get; set; }

        [Column("VL_FRETE")]
        public decimal ValorFrete { get; set; }

        [Column("VL_SEGURO")]
        public decimal ValorSeguro { get; set; }

        [Column("VL_OUTRAS")]
        public decimal ValorOutras { get; set; }

        [Column("VL_DESCONTO")]
        public decimal ValorDesconto { get; set; }

        /// <summary>
        /// ValorProdutos and ValorTotal are stored fields, not computed ones. Nothing here
        /// recalculates ValorTotal when freight, discount or product values change, so code that
        /// edits a component must update the total too.
        /// </summary>
        [Column("VL_PRODUTOS")]
        public decimal ValorProdutos { get; set; }

        [Column("VL_TOTAL")]
        public decimal ValorTotal { get; set; }

        [Column("VL_BASE_ICMS")]
        public decimal ValorBaseIcms { get; set; }

        [Column("VL_BASE_ICMS_SUBST")]
        public decimal ValorBaseIcmsSubst { get; set; }

        [Column("VL_BASE_IPI")]
        public decimal ValorBaseIpi { get; set; }

        /// <summary>
        /// Column names are passed exactly as written, including the mixed-case Vl_ prefix used by
        /// ValorIcms, ValorIcmsSubst, ValorIpi and ValorIss.
        /// </summary>
        [Column("Vl_ICMS")]
        public decimal ValorIcms { get; set; }

        [Column("Vl_ICMS_SUBST")]
        public decimal ValorIcmsSubst { get; set; }

        [Column("Vl_IPI")]
        public decimal ValorIpi { get; set; }

        [Column("VL_SERVICOS")]
        public decimal ValorServicos { get; set; }

        /// <summary>
        /// ValorIss is nullable, unlike most values. Null means no amount stored, which is
        /// different from 0.
        /// </summary>
        [Column("Vl_ISS")]
        public decimal? ValorIss { get; set; }

        [Column("VL_DESCONTO_ITENS")]
        public decimal ValorDescontoItens { get; set; }

        [Column("VL_IRRF")]
        public decimal ValorIrrf { get; set; }

        [Column("CD_VEICULO"), ForeignKey("EntidadeVeiculoDomain")]
        public int? CodigoVeiculo { get; set; }

        [Column("CD_RECEITUARIO")]
        public int? CodigoReceituario { get; set; }

        [Column("NR_FINALIDADE_NFE")]
        public int NumeroFinalidadeNfe { get; set; }

        [Column("NR_TIPO_NFE")]
        public int NumeroTipoNfe { get; set; }

        /// <summary>
        /// The XML is kept as raw bytes, not text. Readers must decode it with whatever encoding
        /// the writer used.
        /// </summary>
        [Column("IM_XML")]
        public byte[] ImagemXml { get; set; }

        [Column("DT_PROTOCOLO_NFE")]
        public DateTime? DataProtocoloNfe { get; set; }

        [Column("NR_AMBIENTE_NFE")]
        public int? NumeroAmbienteNfe { get; set; }

        [Column("DS_VERSAO_NFE")]
        [MaxLength(50)]
        public string DescricaoVersaoNfe { get; set; }

        [Column("CD_USUARIO_AUTORIZOU_CREDITO")]
        public int? CodigoUsuarioAutorizouCredito { get; set; }

        [Column("CD_CEREAIS"), ForeignKey("CereaiMovimentoEntradaSaidaDomain")]
        public int? CodigoCereais { get; set; }

        [Column("VL_PRE_EMPREGO")]
        public decimal ValorPreEmprego { get; set; }

        [Column("NR_RECEITA_AGRONOMICA")]
        public int? NumeroReceitaAgronomica { get; set; }

        [Column("VL_PIS")]
        public decimal ValorPis { get; set; }

        [Column("VL_COFINS")]
        public decimal ValorCofins { get; set; }

        [Column("IM_BOLETO")]
        public byte[] ImagemBoleto { get; set; }

        [Column("IM_XML_CANCELAMENTO")]
        public byte[] ImagemXmlCancelamento { get; set; }

        /// <summary>
        /// ValorBaseIss is nullable, like ValorIss, while the other tax bases are required
        /// decimals.
        /// </summary>
        [Column("VL_BASE_ISS")]
        public decimal? ValorBaseIss { get; set; }

        [Column("CD_SERIE_NF"), ForeignKey("EmpresaFiliaiSerieNotaDomain")]
        public int? CodigoSerieNf { get; set; }

        [Column("VL_FRETE_FOB")]
        public decimal ValorFreteFob { get; set; }

        [Column("AL_FRETE_FOB")]
        public decimal AliquotaFreteFob { get; set; }

        [Column("VL_ICMS_FRETE_FOB")]
        public decimal ValorIcmsFreteFob { get; set; }

        [Column("DS_LACRES")]
        [MaxLength(60)]
        public string DescricaoLacres { get; set; }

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

        [Column("CD_TRANSPORTADOR_REDESPACHO"), ForeignKey("EntidadeDomain")]
        public int? CodigoTransportadorRedespacho { get; set; }

        [Column("NR_PESO_DESTINO")]
        public decimal NumeroPesoDestino { get; set; }

        [Column("DS_MOTIVO_CANCELAMENTO")]
        [MaxLength(100)]
        public string DescricaoMotivoCancelamento { get; set; }

        [Column("NR_IE_ST")]
        [MaxLength(25)]
        public string NumeroIeSt { get; set; }

        /// <summary>
        /// CodigoPedido is optional, while CodigoSintegra just below is a required int, so every
        /// row must carry a value for it.
        /// </summary>
        [Column("CD_PEDIDO"), ForeignKey("PedidoDomain")]
        public int? CodigoPedido { get; set; }

        [Column("CD_SINTEGRA"), ForeignKey("SintegraDocumentoDomain")]
        public int CodigoSintegra { get; set; }

        /// <summary>
        /// CodigoChaveQuestorTributario uses long, not int, so it can hold values above
        /// Int32.MaxValue (2147483647).
        /// </summary>
        [Column("CD_CHAVE_QUESTOR_TRIBUTARIO")]
        public long? CodigoChaveQuestorTributario { get; set; }

        [Column("CD_STATUS_INTEGRACAO_QUESTOR")]
        public int CodigoStatusIntegracaoQuestor { get; set; }

        /// <summary>
        /// Non-nullable bool flags default to false on a new instance and are written as false
        /// unless set.
        /// </summary>
        [Column("X_GRAVOU_XML_FTP")]
        public bool BoolGravouXmlFtp { get; set; }

        [Column("CD_MOEDA")]
        public int? CodigoMoeda { get; set; }

        [Column("VL_COTACAO")]
        public decimal ValorCotacao { get; set; }

        /// <summary>
        /// Holds at most two characters.
        /// </summary>
        [Column("DS_UF_EMBARQUE_EXPORTACAO")]
        [MaxLength(2)]
        public string DescricaoUfEmbarqueExportacao { get; set; }

        [Column("DS_LOCAL_EMBARQUE_EXPORTACAO")]
        [MaxLength(60)]
        public string DescricaoLocalEmbarqueExportacao { get; set; }

        [Column("NR_PROTOCOLO_NFSE")]
        [MaxLength(50)]
        public string NumeroProtocoloNfse { get; set; }

        [Column("DT_PROTOCOLO_NFSE")]
        public DateTime? DataProtocoloNfse { get; set; }

        [Column("IM_XML_NFSE")]
        public byte[] ImagemXmlNfse { get; set; }

        [Column("IM_XML_NFSE_CANCELAMENTO")]
        public byte[] ImagemXmlNfseCancelamento { get; set; }

        /// <summary>
        /// Holds a separate status for the service-invoice path. It is independent of
        /// CodigoStatusNfe, and nothing here links the two.
        /// </summary>
        [Column("CD_STATUS_NFSE")]
        public StatusNfse CodigoStatusNfse { get; set; }

        [Column("DS_VERIFICACAO_NFSE")]
        [MaxLength(50)]
        public string DescricaoVerificacaoNfse { get; set; }

        [Column("DT_EMISSAO_NFSE")]
        public DateTime? DataEmissaoNfse { get; set; }

        /// <summary>
        /// NumeroNumeroNfse is a long?, a different type from NumeroDocumento (int?).
        /// </summary>
        [Column("NR_NUMERO_NFSE")]
        public long? NumeroNumeroNfse { get; set; }

        /// <summary>
        /// BoolCancelamentoNfse and DataCancelamentoNfse are stored independently, so nothing here
        /// ensures the date is set whenever the flag is true.
        /// </summary>
        [Column("X_CANCELAMENTO_NFSE")]
        public bool BoolCancelamentoNfse { get; set; }

        [Column("DT_CANCELAMENTO_NFSE")]
        public DateTime? DataCancelamentoNfse { get; set; }

        [Column("NR_LOTE_NFSE")]
        public int? NumeroLoteNfse { get; set; }

        [Column("NR_PROTOCOLO_NFE_CANCELAMENTO")]
        [MaxLength(50)]
        public string NumeroProtocoloNfeCancelamento { get; set; }

        [Column("DT_PROTOCOLO_NFE_CANCELAMENTO")]
        public DateTime? DataProtocoloNfeCancelamento { get; set; }

        [Column("DS_VERSAO_NFE_CANCELAMENTO")]
        [MaxLength(50)]
        public string DescricaoVersaoNfeCancelamento { get; set; }

        [Column("CD_ORCAMENTO"), ForeignKey("OrcamentoDomain")]
        public int? CodigoOrcamento { get; set; }

        [Column("CD_ORDEM_SERVICO")]
        public int? CodigoOrdemServico { get; set; }

        [Column("DS_NUMERACAO_VOLUMES")]
        [MaxLength(60)]
        public string DescricaoNumeracaoVolumes { get; set; }

        [Column("CD_MENSAGEM"), ForeignKey("MensagenDomain")]
        public int? CodigoMensagem { get; set; }

        [Column("IM_XML_RETORNO_NFSE")]
        public byte[] ImagemXmlRetornoNfse { get; set; }

        [Column("NR_ORDEM_CARREGAMENTO")]
        [MaxLength(100)]
        public string NumeroOrdemCarregamento { get; set; }

        [Column("VL_DESCONTO_PIS_COFINS")]
        public decimal ValorDescontoPisCofins { get; set; }

        /// <summary>
        /// Percentage stored as a decimal. No range or scale (for example 10 versus 0.10) is fixed
        /// here; readers and writers must agree on one.
        /// </summary>
        [Column("PR_DESCONTO_FINANCEIRO")]
        public decimal PorcentagemDescontoFinanceiro { get; set; }

        [Column("VL_REDUCAO_ALIMENTACAO")]
        public decimal ValorReducaoAlimentacao { get; set; }

        [Column("VL_REDUCAO_TRANSPORTE")]
        public decimal ValorReducaoTransporte { get; set; }

        [Column("VL_REDUCAO_SUBCONTRATADO")]
        public decimal ValorReducaoSubcontratado { get; set; }

        [Column("VL_ICMS_TOTAL_NF")]
        public decimal ValorIcmsTotalNf { get; set; }

        [Column("CD_CONTRATO"), ForeignKey("ContratoGestaoDomain")]
        public int? CodigoContrato { get; set; }

        [Column("CD_TOMADOR_FRETE"), ForeignKey("EntidadeDomain")]
        public int? CodigoTomadorFrete { get; set; }

        [Column("X_NOTA_FISCAL_IMPRESSA")]
        public bool BoolNotaFiscalImpressa { get; set; }

        [Column("X_CONFERIDO")]
        public bool BoolConferido { get; set; }

        [Column("CD_VENDEDOR_INDICADOR"), ForeignKey("EntidadeDomain")]
        public int? CodigoVendedorIndicador { get; set; }

        /// <summary>
        /// Nullable enum, stored as its integer value or NULL.
        /// </summary>
        [Column("CD_STATUS_NFE_RETORNO_EVENTO_CANCELAMENTO")]
        public StatusNfse? CodigoStatusNfeRetornoEventoCancelamento { get; set; }

        [Column("CD_OBRA"), ForeignKey("ObraDomain")]
        public int? CodigoObra { get; set; }

        [Column("CD_IMPORTACAO")]
        public int? CodigoImportacao { get; set; }

        [Column("CD_ORIGEM_DADOS"), ForeignKey("OrigemDadoDomain")]
        public int? CodigoOrigemDados { get; set; }

        [Column("VL_DESCONTO_SERVICOS")]
        public decimal ValorDescontoServicos { get; set; }

        [Column("VL_ACUMULADO_PIS_COFINS_CSLL")]
        public decimal ValorAcumuladoPisCofinsCsll { get; set; }

        /// <summary>
        /// NumeroRegistroBloqueadoEdicao and CodigoUsuarioEditandoRegistro are only stored here. No
        /// locking behaviour is enforced by this class, so any check must be done by the code that
        /// reads them.
        /// </summary>
        [Column("NR_REGISTRO_BLOQUEADO_EDICAO")]
        public int? NumeroRegistroBloqueadoEdicao { get; set; }

        [Column("CD_USUARIO_EDITANDO_REGISTRO")]
        public int? CodigoUsuarioEditandoRegistro { get; set; }

        [Column("VL_PIS_TOTAL_NF")]
        public decimal ValorPisTotalNf { get; set; }

        [Column("VL_COFINS_TOTAL_NF")]
        public decimal ValorCofinsTotalNf { get; set; }

        [Column("CD_MUNICIPIO_SERVICO"), ForeignKey("EnderecoCidadeDomain")]
        public int? CodigoMunicipioServico { get; set; }

        /// <summary>
        /// Each tax-burden field pairs a rate (NumeroAliquota…) with a value (ValorTributos…). The
        /// value is stored, not derived from the rate here.
        /// </summary>
        [Column("NR_ALIQUOTA_TRIBUTOS_NF")]
        public decimal NumeroAliquotaTributosNf { get; set; }

        [Column("VL_TRIBUTOS_NF")]
        public decimal ValorTributosNf { get; set; }

        [Column("CD_ESTADO_CONSUMO_MATERIAL"), ForeignKey("EnderecoEstadoDomain")]
        public int? CodigoEstadoConsumoMaterial { get; set; }

        [Column("CD_USUARIO_CONFIRMOU_ENTREGA")]
        public int? CodigoUsuarioConfirmouEntrega { get; set; }

        [Column("DT_CONFIRMOU_ENTREGA")]
        public DateTime? DataConfirmouEntrega { get; set; }

        [Column("CD_USUARIO_CONFIRMOU_IMPRESSAO")]
        public int? CodigoUsuarioConfirmouImpressao { get; set; }

        [Column("DT_CONFIRMOU_IMPRESSAO")]
        public DateTime? DataConfirmouImpressao { get; set; }

        [Column("VL_IMPOSTO_RETIDO_PRODUTOS")]
        public decimal ValorImpostoRetidoProdutos { get; set; }

        [Column("IM_HTML_NFSE")]
        public byte[] ImagemHtmlNfse { get; set; }

        [Column("CD_LANCAMENTO_ORIGEM")]
        public int? CodigoLancamentoOrigem { get; set; }

        /// <summary>
        /// HoraConfirmouEntrega and HoraConfirmouImpressao are full DateTime values kept apart from
        /// their matching Data… fields. Nothing here keeps each pair in step.
        /// </summary>
        [Column("HR_CONFIRMOU_ENTREGA")]
        public DateTime? HoraConfirmouEntrega { get; set; }

        [Column("HR_CONFIRMOU_IMPRESSAO")]
        public DateTime? HoraConfirmouImpressao { get; set; }

        [Column("CD_CONVENIO"), ForeignKey("ConvenioDomain")]
        public int? CodigoConvenio { get; set; }

        [Column("IM_CODIGO_BARRAS_NFSE")]
        public byte[] ImagemCodigoBarrasNfse { get; set; }

        [Column("VL_MATERIAIS_CONTRATO")]
        public decimal ValorMateriaisContrato { get; set; }

        [Column("NR_QUANTIDADE_PRODUTO_PRINCIPAL_FT")]
        public decimal NumeroQuantidadeProdutoPrincipalFt { get; set; }

        [Column("VL_OUTRAS_DEDUCOES")]
        public decimal ValorOutrasDeducoes { get; set; }

        [Column("VL_IRRF_RETIDO")]
        public decimal ValorIrrfRetido { get; set; }

        [Column("VL_IRRF_RETIDO_CALCULADO")]
        public decimal ValorIrrfRetidoCalculado { get; set; }

        [Column("VL_DESCONTO_FINANCEIRO")]
        public decimal ValorDescontoFinanceiro { get; set; }

        [Column("CD_USUARIO_AUTORIZOU_DESCONTO")]
        public int? CodigoUsuarioAutorizouDesconto { get; set; }

        [Column("CD_PRE_VENDA"), ForeignKey("PdvPreVendaDomain")]
        public int? CodigoPreVenda { get; set; }

        [Column("CD_ENTIDADE_AUTORIZADA"), ForeignKey("EntidadeDomain")]
        public int? CodigoEntidadeAutorizada { get; set; }

        [Column("CD_TABELA_PRECO")]
        public int? CodigoTabelaPreco { get; set; }

        [Column("VL_TOTAL_COMISSAO")]
        public decimal ValorTotalComissao { get; set; }

        [Column("DS_LINK_IMPRESSAO_RPS_NFSE")]
        [MaxLength(250)]
        public string DescricaoLinkImpressaoRpsNfse { get; set; }

        /// <summary>
        /// NumeroItemEnderecoEntregaNf is a required int, so it defaults to 0 when not set.
        /// </summary>
        [Column("NR_ITEM_ENDERECO_ENTREGA_NF")]
        public int NumeroItemEnderecoEntregaNf { get; set; }

        [Column("VL_ICMS_DESONERADO")]
        public decimal ValorIcmsDesonerado { get; set; }

        [Column("DT_COMPETENCIA")]
        public DateTime? DataCompetencia { get; set; }

        [Column("NR_ALIQUOTA_TRIBUTOS_NF_FEDERAL")]
        public decimal NumeroAliquotaTributosNfFederal { get; set; }

        [Column("VL_TRIBUTOS_NF_FEDERAL")]
        public decimal ValorTributosNfFederal { get; set; }

        [Column("NR_ALIQUOTA_TRIBUTOS_NF_ESTADUAL")]
        public decimal NumeroAliquotaTributosNfEstadual { get; set; }

        [Column("VL_TRIBUTOS_NF_ESTADUAL")]
        public decimal ValorTributosNfEstadual { get; set; }

        [Column("NR_ALIQUOTA_TRIBUTOS_NF_MUNICIPAL")]
        public decimal NumeroAliquotaTributosNfMunicipal { get; set; }

        [Column("VL_TRIBUTOS_NF_MUNICIPAL")]
        public decimal ValorTributosNfMunicipal { get; set; }

        [Column("NR_ALIQUOTA_TRIBUTOS_NF_IMPORTADO_FEDERAL")]
        public decimal NumeroAliquotaTributosNfImportadoFederal { get; set; }

        [Column("VL_TRIBUTOS_NF_IMPORTADO_FEDERAL")]
        public decimal ValorTributosNfImportadoFederal { get; set; }

        /// <summary>
        /// DataHoraLcto is nullable and is not assigned anywhere in this class.
        /// </summary>
        [Column("DT_HORA_LCTO")]
        public DateTime? DataHoraLcto { get; set; }

        /// <summary>
        /// Stores several codes in one string of at most 500 characters. The separator and format
        /// are not defined here, so readers and writers must agree on them.
        /// </summary>
        [Column("CD_PRE_VENDAS_IMPORTADAS")]
        [MaxLength(500)]
        public string CodigoPreVendasImportadas { get; set; }

        [Column("VL_ICMS_TOTAL_FCP_UF_DEST")]
        public decimal ValorIcmsTotalFcpUfDest { get; set; }

        [Column("VL_ICMS_TOTAL_UF_DEST")]
        public decimal ValorIcmsTotalUfDest { get; set; }

        [Column("VL_ICMS_TOTAL_UF_REMET")]
        public decimal ValorIcmsTotalUfRemet { get; set; }

        [Column("CD_PEDIDOS_IMPORTADOS")]
        [MaxLength(500)]
        public string CodigoPedidosImportados { get; set; }

        [Column("CD_ORCAMENTOS_IMPORTADOS")]
        [MaxLength(500)]
        public string CodigoOrcamentosImportados { get; set; }

        [Column("CD_ORDENS_SERVICO_IMPORTADOS")]
        [MaxLength(500)]
        public string CodigoOrdensServicoImportados { get; set; }

        /// <summary>
        /// The protocol id and digest value are stored as given, with no format checks.
        /// </summary>
        [Column("NR_ID_PROTOCOLO_NFE")]
        [MaxLength(100)]
        public string NumeroIdProtocoloNfe { get; set; }

        [Column("DS_DIGVAL_PROTOCOLO_NFE")]
        [MaxLength(100)]
        public string DescricaoDigvalProtocoloNfe { get; set; }

        /// <summary>
        /// NumeroIndPres and NumeroDestinoOperacao are plain required ints. This class fixes no
        /// allowed set of values for them.
        /// </summary>
        [Column("NR_IND_PRES")]
        public int NumeroIndPres { get; set; }

        [Column("NR_DESTINO_OPERACAO")]
        public int NumeroDestinoOperacao { get; set; }

        [Column("CD_TABELA_CONTABIL")]
        public int? CodigoTabelaContabil { get; set; }

        /// <summary>
        /// The MD5 fields are stored strings only. Nothing here computes them or compares them with
        /// CD_LANCAMENTO, the document number, the key, the dates or the values, so changing those
        /// fields leaves the stored hashes as they were.
        /// </summary>
        [Column("DS_MD5_CD_LANCAMENTO")]
        [MaxLength(50)]
        public string CodigoDsMd5Lancamento { get; set; }

        [Column("DS_MD5_NR_DOCUMENTO")]
        [MaxLength(50)]
        public string NumeroDsMd5Documento { get; set; }

        [Column("DS_MD5_NR_CHAVE_NFE")]
        [MaxLength(100)]
        public string NumeroDsMd5ChaveNfe { get; set; }

        [Column("DS_MD5_DT_EMISSAO")]
        [MaxLength(50)]
        public string DescricaoMd5DtEmissao { get; set; }

        [Column("DS_MD5_VL_PRODUTOS")]
        [MaxLength(50)]
        public string DescricaoMd5VlProdutos { get; set; }

        [Column("DS_MD5_VL_DESCONTO_ITENS")]
        [MaxLength(50)]
        public string DescricaoMd5VlDescontoItens { get; set; }

        [Column("DS_MD5_VL_DESCONTO")]
        [MaxLength(50)]
        public string DescricaoMd5VlDesconto { get; set; }

        [Column("DS_MD5_VL_TOTAL")]
        [MaxLength(50)]
        public string DescricaoMd5VlTotal { get; set; }

        [Column("X_ARMAZENOU_QDRIVE")]
        public bool BoolArmazenouQdrive { get; set; }

        /// <summary>
        /// Holds at most 36 characters.
        /// </summary>
        [Column("NR_CHAVE_FSDA")]
        [MaxLength(36)]
        public string NumeroChaveFsda { get; set; }

        [Column("CD_INTERMEDIARIO_SERVICO")]
        public int? CodigoIntermediarioServico { get; set; }

        /// <summary>
        /// Nullable bool, so it has three states: null (not recorded), false and true.
        /// </summary>
        [Column("X_IMPRIMIU_ROMANEIO")]
        public bool? BoolImprimiuRomaneio { get; set; }

        [Column("CD_CONTRATO_EMPRESARIAL_3")]
        public int? CodigoContratoEmpresarial3 { get; set; }

        [Column("NR_SERIE_NF")]
        public int? NumeroSerieNf { get; set; }

        /// <summary>
        /// ValorFcpSt is nullable, unlike the other ICMS values.
        /// </summary>
        [Column("VL_FCP_ST")]
        public decimal? ValorFcpSt { get; set; }

        /// <summary>
        /// NumeroMelhorDiaVencimento is an optional int with no day range enforced here.
        /// </summary>
        [Column("NR_MELHOR_DIA_VENCIMENTO")]
        public int? NumeroMelhorDiaVencimento { get; set; }

        /// <summary>
        /// ValorCotacaoDolar is stored separately from ValorCotacao, and neither is derived from
        /// the other in this class.
        /// </summary>
        [Column("VL_COTACAO_DOLAR")]
        public decimal ValorCotacaoDolar { get; set; }

        [Column("X_INTEGRADO_EDOC")]
        public bool BoolIntegradoEdoc { get; set; }

        [Column("NR_TRANSPORTE_SIPROQUIM")]
        public int NumeroTransporteSiproquim { get; set; }

        [Column("NR_ARMAZENAMENTO_SIPROQUIM")]
        public int NumeroArmazenamentoSiproquim { get; set; }

        /// <summary>
        /// CodigoEnderecoArmazenamentoSiproquim is nullable, while the two Siproquim numbers above
        /// it are required ints.
        /// </summary>
        [Column("CD_ENDERECO_ARMAZENAMENTO_SIPROQUIM")]
        public int? CodigoEnderecoArmazenamentoSiproquim { get; set; }

        [Column("X_INTERMEDIADOR_MARKETPLACE")]
        public bool BoolIntermediadorMarketplace { get; set; }

        [Column("CD_ENTIDADE_INTERMEDIADOR"), ForeignKey("EntidadeDomain")]
        public int? CodigoEntidadeIntermediador { get; set; }

        [Column("CD_ULTIMA_CLASSIFICACAO")]
        public int? CodigoUltimaClassificacao { get; set; }

        [Column("CD_INTERMEDIADOR_PAGAMENTO"), ForeignKey("EntidadeDomain")]
        public int? CodigoIntermediadorPagamento { get; set; }

        [Column("CD_LANCAMENTO_NOTA_FACIL")]
        public int? CodigoLancamentoNotaFacil { get; set; }

        [Column("VL_ICMS_ST_DESONERADO")]
        public decimal ValorIcmsStDesonerado { get; set; }

        [Column("NR_SEQUENCIAL_IMPRESSAO_ARMAMENTO")]
        public int? NumeroSequencialImpressaoArmamento { get; set; }

        /// <summary>
        /// Non-nullable flag, so a new instance starts with BoolFaturamentoAutorizado false.
        /// </summary>
        [Column("X_FATURAMENTO_AUTORIZADO")]
        public bool BoolFaturamentoAutorizado { get; set; }

        /// <summary>
        /// Mapped as a string, not a byte array. With no MaxLength, schema generation gives it the
        /// provider's unbounded text type.
        /// </summary>
        [Column("IM_JSON_ENVIO_NFSE")]
        public string ImagemJsonEnvioNfse { get; set; }

        /// <summary>
        /// Holds at most 250 characters.
        /// </summary>
        [Column("DS_ID_RETORNO_TECNOSPEED")]
        [MaxLength(250)]
        public string DescricaoIdRetornoTecnoSpeed { get; set; }

        #endregion

        #endregion
    }
}
