/*
 * Describes one item row of a sales invoice as a plain property bag, mapped onto table
 * TBL_NOTAS_FATURAMENTO_ITENS by data-annotation attributes. Each property names its column,
 * MaxLength sets string limits, and key and foreign-key links are declared only as attributes. The
 * class holds no logic: quantities, prices, tax bases, rates and amounts sit side by side, and
 * nothing here derives one from another or checks that they agree, so the code that fills an
 * instance owns those relations. Unset non-nullable numbers and flags read as zero or false, while
 * the int?, decimal? and DateTime? properties can carry a missing value as null.
 */
using Api.Empresarial.Domain.Business.Interfaces;
using Api.Empresarial.Domain.Business.Materiais;
using Api.Empresarial.Domain.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.NotasFiscais.NotaVenda;

/// <summary>
/// The Column strings, not the property names, tie each member to the schema. Renaming a property
/// leaves its column unchanged, while editing a Column string points the property at a different
/// column.
/// </summary>
[Table("TBL_NOTAS_FATURAMENTO_ITENS")]
public class NotaVendaItemDomain : IDomain, ILancamentoItem
{
    #region CAMPOS ORIGEM DA NF

    /// <summary>
    /// Codigo is the only [Key], so a row's identity is CD_ID alone. It is separate from CodigoItem
    /// and CodigoLancamento, which carry no key attribute.
    /// </summary>
    [Key]
    [Column("CD_ID")]
    public int Codigo { get; set; }

    /// <summary>
    /// A plain int with no key or uniqueness rule here, so nothing in this class stops two items of
    /// the same lancamento from sharing a CodigoItem.
    /// </summary>
    [Column("CD_ITEM")]
    public int CodigoItem { get; set; }

    /// <summary>
    /// nameof yields only the last identifier, so the attribute holds the string "NotaVendaDomain"
    /// and not the full namespace path. The qualified form only makes the compiler check that the
    /// type exists.
    /// </summary>
    [Column("CD_LANCAMENTO")]
    [ForeignKey(nameof(Api.Empresarial.Domain.NotasFiscais.NotaVenda.NotaVendaDomain))]
    public int CodigoLancamento { get; set; }

    /// <summary>
    /// As above, nameof reduces this to "MaterialDomain". The property is a non-nullable int, so an
    /// item that was never given a material holds 0 rather than NULL.
    /// </summary>
    [Column("CD_MATERIAL")]
    [ForeignKey(nameof(Api.Empresarial.Domain.Material.MaterialDomain))]
    public int CodigoMaterial { get; set; }

    /// <summary>
    /// This and CodigoCmeDevolucao both pass nameof(...NaturezaDomain), so both attributes carry
    /// the same string "NaturezaDomain". This one is a required int, while the devolucao one is
    /// int? and may be NULL.
    /// </summary>
    [Column("CD_CME")]
    [ForeignKey(nameof(Api.Empresarial.Domain.Material.NaturezaDomain))]
    public int CodigoCme { get; set; }

    /// <summary>
    /// The string "EntidadeDomain" is shared with CodigoEntidadeVendaOrdem and
    /// CodigoVendedorIndicador. Those two are nullable, while this one defaults to 0.
    /// </summary>
    [Column("CD_VENDEDOR")]
    [ForeignKey(nameof(Api.Empresarial.Domain.Entidade.EntidadeDomain))]
    public int CodigoVendedor { get; set; }

    /// <summary>
    /// CodigoUsuario and CodigoUsuarioAt both reduce to "UsuarioAuthenticationDomain". Both are
    /// non-nullable ints, so an unassigned one is stored as 0.
    /// </summary>
    [Column("CD_USUARIO")]
    [ForeignKey(nameof(Api.Empresarial.Domain.UsuarioAuthenticationDomain))]
    public int CodigoUsuario { get; set; }

    [Column("CD_USUARIOAT")]
    [ForeignKey(nameof(Api.Empresarial.Domain.UsuarioAuthenticationDomain))]
    public int CodigoUsuarioAt { get; set; }

    /// <summary>
    /// Strings in this region have no initializer and stay null until assigned. MaxLength does not
    /// truncate anything: a longer value is reported by attribute validation or rejected by the
    /// column.
    /// </summary>
    [Column("DS_SITTRIBUTARIA")]
    [MaxLength(5)]
    public string DescricaoSittributaria { get; set; }

    [Column("DS_NATUREZA")]
    [MaxLength(100)]
    public string DescricaoNatureza { get; set; }

    [Column("DS_CFOP")]
    [MaxLength(10)]
    public string DescricaoCfop { get; set; }

    /// <summary>
    /// NumeroQuantidade, ValorUnitario and ValorTotal are set independently. For example, quantity
    /// 3 with unit value 10.00 leaves ValorTotal at whatever the caller assigned, not 30.00.
    /// Discount, freight and tax amounts are likewise never folded into the total here.
    /// </summary>
    [Column("NR_QUANTIDADE")]
    public decimal NumeroQuantidade { get; set; }

    [Column("VL_UNITARIO")]
    public decimal ValorUnitario { get; set; }

    [Column("VL_TOTAL")]
    public decimal ValorTotal { get; set; }

    /// <summary>
    /// Nothing in the class limits the range or scale of the Aliquota and Porcentagem fields. Any
    /// value a decimal can hold is accepted, and the calculations that use them are outside this
    /// type.
    /// </summary>
    [Column("Al_ICMS")]
    public decimal AliquotaIcms { get; set; }

    [Column("Al_ICMS_SUBST")]
    public decimal AliquotaIcmsSubst { get; set; }

    [Column("AL_MARGEM_SUBST")]
    public decimal AliquotaMargemSubst { get; set; }

    [Column("AL_IPI")]
    public decimal AliquotaIpi { get; set; }

    [Column("AL_PIS")]
    public decimal AliquotaPis { get; set; }

    [Column("AL_COFINS")]
    public decimal AliquotaCofins { get; set; }

    [Column("PR_REDUCAO")]
    public decimal PorcentagemReducao { get; set; }

    [Column("PR_COMISSAO")]
    public decimal PorcentagemComissao { get; set; }

    [Column("PR_DESCONTO")]
    public decimal PorcentagemDesconto { get; set; }

    /// <summary>
    /// Each tax base and its amount are separate columns, and the VL_AJUSTE_* adjustment columns
    /// further down are separate again. Changing a base here does not recompute the matching amount
    /// or adjustment.
    /// </summary>
    [Column("VL_BASE_ICMS")]
    public decimal ValorBaseIcms { get; set; }

    [Column("VL_BASE_ICMS_SUBST")]
    public decimal ValorBaseIcmsSubst { get; set; }

    [Column("VL_ICMS")]
    public decimal ValorIcms { get; set; }

    [Column("VL_ICMS_SUBST")]
    public decimal ValorIcmsSubst { get; set; }

    [Column("VL_BASE_IPI")]
    public decimal ValorBaseIpi { get; set; }

    [Column("Vl_IPI")]
    public decimal ValorIpi { get; set; }

    [Column("Vl_PIS")]
    public decimal ValorPis { get; set; }

    [Column("Vl_COFINS")]
    public decimal ValorCofins { get; set; }

    [Column("VL_COMISSAO")]
    public decimal ValorComissao { get; set; }

    [Column("VL_DESCONTO_ITEM")]
    public decimal ValorDescontoItem { get; set; }

    [Column("VL_FRETE")]
    public decimal ValorFrete { get; set; }

    [Column("VL_SEGURO")]
    public decimal ValorSeguro { get; set; }

    [Column("VL_OUTRAS")]
    public decimal ValorOutras { get; set; }

    [Column("VL_DESCONTO_RATEADO")]
    public decimal ValorDescontoRateado { get; set; }

    /// <summary>
    /// Both timestamps are non-nullable and nothing here stamps them. If they are never assigned
    /// they hold default(DateTime) rather than NULL.
    /// </summary>
    [Column("DT_CADASTRO")]
    public DateTime DataCadastro { get; set; }

    [Column("DT_ATUALIZACAO")]
    public DateTime DataAtualizacao { get; set; }

    /// <summary>
    /// This is independent of NumeroQuantidade. Nothing here checks that the delivered quantity, or
    /// NumeroQuantidadeConferida further down, stays within the invoiced quantity.
    /// </summary>
    [Column("NR_QUANTIDADE_ENTREGUE")]
    public decimal NumeroQuantidadeEntregue { get; set; }

    [Column("VL_PRE_EMPREGO")]
    public decimal ValorPreEmprego { get; set; }

    /// <summary>
    /// Here the navigation name is a literal string rather than nameof, so the compiler does not
    /// check it. The property is int?, so an item without a lote is NULL.
    /// </summary>
    [Column("CD_LOTE")]
    [ForeignKey("LoteDomain")]
    public int? CodigoLote { get; set; }

    [Column("VL_ROYLATIE")]
    public decimal ValorRoylatie { get; set; }

    [Column("NR_CERTIFICADO")]
    [MaxLength(50)]
    public string NumeroCertificado { get; set; }

    [Column("DS_UF_CERTIFICADO")]
    [MaxLength(10)]
    public string DescricaoUfCertificado { get; set; }

    [Column("DS_INFO_ADICIONAL_NFE")]
    [MaxLength(500)]
    public string DescricaoInfoAdicionalNfe { get; set; }

    [Column("DS_MOTIVO_VL_UNITARIO")]
    [MaxLength(200)]
    public string DescricaoMotivoVlUnitario { get; set; }

    /// <summary>
    /// Unlike its neighbours, this nullable code has no ForeignKey attribute, so only the column
    /// mapping is declared.
    /// </summary>
    [Column("CD_CONTA_CTB")]
    public int? CodigoContaCtb { get; set; }

    /// <summary>
    /// This is another literal navigation name with no compile-time check. It is nullable, like
    /// CodigoLote.
    /// </summary>
    [Column("CD_TIPO_EMBALAGEM")]
    [ForeignKey("TipoEmbalagemDomain")]
    public int? CodigoTipoEmbalagem { get; set; }

    [Column("VL_AJUSTE_BASE_ICMS")]
    public decimal ValorAjusteBaseIcms { get; set; }

    [Column("VL_AJUSTE_BASE_ICMS_SUBST")]
    public decimal ValorAjusteBaseIcmsSubst { get; set; }

    [Column("VL_AJUSTE_ICMS")]
    public decimal ValorAjusteIcms { get; set; }

    [Column("VL_AJUSTE_ICMS_SUBST")]
    public decimal ValorAjusteIcmsSubst { get; set; }

    [Column("VL_AJUSTE_BASE_IPI")]
    public decimal ValorAjusteBaseIpi { get; set; }

    [Column("VL_AJUSTE_IPI")]
    public decimal ValorAjusteIpi { get; set; }

    /// <summary>
    /// nameof gives "EntidadeDomain" here too. This is the same string CodigoVendedor uses, but
    /// this property is nullable.
    /// </summary>
    [Column("CD_ENTIDADE_VENDA_ORDEM")]
    [ForeignKey(nameof(Api.Empresarial.Domain.Entidade.EntidadeDomain))]
    public int? CodigoEntidadeVendaOrdem { get; set; }

    [Column("VL_UNITARIO_PAUTA_FILIAL")]
    public decimal ValorUnitarioPautaFilial { get; set; }

    [Column("VL_UNITARIO_PAUTA_ENTIDADE")]
    public decimal ValorUnitarioPautaEntidade { get; set; }

    /// <summary>
    /// The currency unit value and total are stored next to ValorUnitario and ValorTotal. This
    /// class does no conversion between them and holds no rate field that links them.
    /// </summary>
    [Column("VL_UNITARIO_MOEDA")]
    public decimal ValorUnitarioMoeda { get; set; }

    [Column("VL_TOTAL_MOEDA")]
    public decimal ValorTotalMoeda { get; set; }

    /// <summary>
    /// The literal "MateriaiUnidadeDomain" is used exactly as written. NumeroQuantidadeConvertida
    /// and ValorUnitarioConvertido below are stored values and are not computed from this unit.
    /// </summary>
    [Column("CD_UNIDADE_CONVERSAO")]
    [ForeignKey("MateriaiUnidadeDomain")]
    public int? CodigoUnidadeConversao { get; set; }

    [Column("NR_QUANTIDADE_CONVERTIDA")]
    public decimal NumeroQuantidadeConvertida { get; set; }

    [Column("VL_UNITARIO_CONVERTIDO")]
    public decimal ValorUnitarioConvertido { get; set; }

    [Column("VL_ISENTAS_ICMS")]
    public decimal ValorIsentasIcms { get; set; }

    [Column("VL_OUTRAS_ICMS")]
    public decimal ValorOutrasIcms { get; set; }

    [Column("AL_ICMS_ANTIGA")]
    public decimal AliquotaIcmsAntiga { get; set; }

    /// <summary>
    /// X_ columns map to bool, so an unset flag is stored as false. Nothing links BoolPromocao to
    /// the promotion code and dates further down.
    /// </summary>
    [Column("X_PROMOCAO")]
    public bool BoolPromocao { get; set; }

    [Column("CD_TABELA_PRECO")]
    [ForeignKey("TabelaPrecoDomain")]
    public int? CodigoTabelaPreco { get; set; }

    [Column("PR_DESCONTO_PEDIDO")]
    public decimal PorcentagemDescontoPedido { get; set; }

    [Column("VL_DESCONTO_ITEM_PEDIDO")]
    public decimal ValorDescontoItemPedido { get; set; }

    [Column("VL_DESCONTO_PIS_COFINS")]
    public decimal ValorDescontoPisCofins { get; set; }

    [Column("VL_ICMS_TOTAL_NF")]
    public decimal ValorIcmsTotalNf { get; set; }

    [Column("VL_BASE_II")]
    public decimal ValorBaseIi { get; set; }

    [Column("VL_II")]
    public decimal ValorIi { get; set; }

    [Column("PR_REDUCAO_ST")]
    public decimal PorcentagemReducaoSt { get; set; }

    /// <summary>
    /// nameof reduces this to "EntidadeClassificacaoDomain". The property is nullable, so it is
    /// optional for the row.
    /// </summary>
    [Column("CD_CLASSIFICACAO_ENTIDADE")]
    [ForeignKey(nameof(Api.Empresarial.Domain.Entidade.EntidadeClassificacaoDomain))]
    public int? CodigoClassificacaoEntidade { get; set; }

    /// <summary>
    /// This shares the "NaturezaDomain" string with CodigoCme but is int?. It may be NULL when no
    /// devolucao nature is set.
    /// </summary>
    [Column("CD_CME_DEVOLUCAO")]
    [ForeignKey(nameof(Api.Empresarial.Domain.Material.NaturezaDomain))]
    public int? CodigoCmeDevolucao { get; set; }

    [Column("NR_ITEM_ORDEM_COMPRA")]
    [MaxLength(20)]
    public string NumeroItemOrdemCompra { get; set; }

    [Column("VL_BASE_PIS")]
    public decimal ValorBasePis { get; set; }

    [Column("VL_BASE_COFINS")]
    public decimal ValorBaseCofins { get; set; }

    [Column("VL_FRETE_FOB")]
    public decimal ValorFreteFob { get; set; }

    /// <summary>
    /// The PIS/COFINS situation is kept three ways: this combined code plus
    /// CodigoSittributariaCofins and CodigoSittributariaPis further down. All three are independent
    /// nullable ints with no attribute tying them together.
    /// </summary>
    [Column("CD_SITTRIBUTARIA_PIS_COFINS")]
    public int? CodigoSittributariaPisCofins { get; set; }

    [Column("VL_MARGEM_CALCULADA")]
    public decimal ValorMargemCalculada { get; set; }

    [Column("PR_MARGEM_CALCULADA")]
    public decimal PorcentagemMargemCalculada { get; set; }

    [Column("PR_LUCRO_CALCULADO")]
    public decimal PorcentagemLucroCalculado { get; set; }

    [Column("VL_RECEITA_PIS_COFINS")]
    public decimal ValorReceitaPisCofins { get; set; }

    /// <summary>
    /// nameof gives "AlmoxarifadoDomain". The property is nullable, so an item may have no
    /// almoxarifado.
    /// </summary>
    [Column("CD_ALMOXARIFADO")]
    [ForeignKey(nameof(Api.Empresarial.Domain.Material.AlmoxarifadoDomain))]
    public int? CodigoAlmoxarifado { get; set; }

    /// <summary>
    /// This property is bound to column Vl_PIS_TOTAL_NF. Any code that reads or writes that column
    /// through this class must use the name AliquotaVlPisTotnf.
    /// </summary>
    [Column("Vl_PIS_TOTAL_NF")]
    public decimal AliquotaVlPisTotnf { get; set; }

    [Column("VL_COFINS_TOTAL_NF")]
    public decimal ValorCofinsTotalNf { get; set; }

    /// <summary>
    /// The overall tribute rate and value sit beside the federal, estadual, municipal and
    /// imported-federal pairs below. The class does not require the parts to add up to this total.
    /// </summary>
    [Column("NR_ALIQUOTA_TRIBUTOS_NF")]
    public decimal NumeroAliquotaTributosNf { get; set; }

    [Column("VL_TRIBUTOS_NF")]
    public decimal ValorTributosNf { get; set; }

    [Column("VL_PIS_RETIDO")]
    public decimal ValorPisRetido { get; set; }

    [Column("Vl_COFINS_RETIDO")]
    public decimal ValorCofinsRetido { get; set; }

    [Column("CD_VENDEDOR_INDICADOR")]
    [ForeignKey(nameof(Api.Empresarial.Domain.Entidade.EntidadeDomain))]
    public int? CodigoVendedorIndicador { get; set; }

    [Column("VL_CREDITO_ICMS_SN")]
    public decimal ValorCreditoIcmsSn { get; set; }

    [Column("AL_CREDITO_ICMS_SN")]
    public decimal AliquotaCreditoIcmsSn { get; set; }

    [Column("NR_FICHA_IMPORTACAO")]
    [MaxLength(50)]
    public string NumeroFichaImportacao { get; set; }

    [Column("CD_OBRA")]
    [ForeignKey("ObraDomain")]
    public int? CodigoObra { get; set; }

    [Column("NR_QUANTIDADE_PRODUTO_PRINCIPAL_FT")]
    public decimal NumeroQuantidadeProdutoPrincipalFt { get; set; }

    [Column("CD_NOME_PROMOCAO")]
    public int? CodigoNomePromocao { get; set; }

    /// <summary>
    /// Both promotion dates are nullable, as is CodigoNomePromocao, so an item without a promotion
    /// can store NULL in all three.
    /// </summary>
    [Column("DT_INICIO_PROMOCAO")]
    public DateTime? DataInicioPromocao { get; set; }

    [Column("DT_FIM_PROMOCAO")]
    public DateTime? DataFimPromocao { get; set; }

    [Column("NR_QUANTIDADE_PIS_COFINS")]
    public decimal NumeroQuantidadePisCofins { get; set; }

    [Column("VL_DESCONTO_RATEADO_PROMOCAO")]
    public decimal ValorDescontoRateadoPromocao { get; set; }

    /// <summary>
    /// This is a nullable user code with no ForeignKey attribute, unlike CodigoUsuario and
    /// CodigoUsuarioAt.
    /// </summary>
    [Column("CD_USUARIO_AUTORIZOU_DESCONTO")]
    public int? CodigoUsuarioAutorizouDesconto { get; set; }

    [Column("VL_BASE_CREDITO_ICMS_ST_RETIDO")]
    public decimal ValorBaseCreditoIcmsStRetido { get; set; }

    [Column("VL_CREDITO_ICMS_ST_RETIDO")]
    public decimal ValorCreditoIcmsStRetido { get; set; }

    [Column("DS_PEDIDO_COMPRA_NFE")]
    [MaxLength(15)]
    public string DescricaoPedidoCompraNfe { get; set; }

    [Column("NR_VOLUMES_CALCULADOS")]
    public decimal NumeroVolumesCalculados { get; set; }

    /// <summary>
    /// This is a free-text column capped at 100 characters. Its contents are not parsed or checked
    /// against PorcentagemDesconto or ValorDescontoItem anywhere in this class.
    /// </summary>
    [Column("DS_DESCONTO_CASCATA")]
    [MaxLength(100)]
    public string DescricaoDescontoCascata { get; set; }

    [Column("VL_ICMS_DESONERADO")]
    public decimal ValorIcmsDesonerado { get; set; }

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

    [Column("VL_ICMS_OPERACAO_DIFERIMENTO")]
    public decimal ValorIcmsOperacaoDiferimento { get; set; }

    [Column("AL_OPERACAO_DIFERIMENTO")]
    public decimal AliquotaOperacaoDiferimento { get; set; }

    [Column("VL_ICMS_DIFERIDO_OPERACAO")]
    public decimal ValorIcmsDiferidoOperacao { get; set; }

    [Column("VL_BC_ICMS_UF_DEST")]
    public decimal ValorBcIcmsUfDest { get; set; }

    [Column("PR_ICMS_FCP_UF_DEST")]
    public decimal PorcentagemIcmsFcpUfDest { get; set; }

    [Column("PR_ICMS_INTERNA_UF_DEST")]
    public decimal PorcentagemIcmsInternaUfDest { get; set; }

    [Column("PR_ICMS_INTEREST_UFS_ENVOL")]
    public decimal PorcentagemIcmsInterestUfsEnvol { get; set; }

    [Column("PR_ICMS_PARTILHA")]
    public decimal PorcentagemIcmsPartilha { get; set; }

    [Column("VL_ICMS_RELATIVO_FCP_UF_DEST")]
    public decimal ValorIcmsRelativoFcpUfDest { get; set; }

    [Column("VL_ICMS_UF_DEST")]
    public decimal ValorIcmsUfDest { get; set; }

    [Column("VL_ICMS_UF_REMET")]
    public decimal ValorIcmsUfRemet { get; set; }

    [Column("X_SIMPLES_REMESSA_ENTREGA_FUTURA")]
    public bool BoolSimplesRemessaEntregaFutura { get; set; }

    /// <summary>
    /// The DS_MD5_* columns are plain strings. Nothing here computes them or compares them with the
    /// fields they are named after, so setting ValorTotal leaves DescricaoMd5VlTotal unchanged.
    /// </summary>
    [Column("DS_MD5_CD_LANCAMENTO")]
    [MaxLength(50)]
    public string CodigoDsMd5Lancamento { get; set; }

    [Column("DS_MD5_DT_CADASTRO")]
    [MaxLength(50)]
    public string DescricaoMd5DtCadastro { get; set; }

    [Column("DS_MD5_CD_ITEM")]
    [MaxLength(50)]
    public string CodigoDsMd5Item { get; set; }

    /// <summary>
    /// This one allows 200 characters, while the other DS_MD5_* columns are capped at 50.
    /// </summary>
    [Column("DS_MD5_DS_MATERIAL")]
    [MaxLength(200)]
    public string DescricaoMd5Material { get; set; }

    [Column("DS_MD5_NR_QUANTIDADE")]
    [MaxLength(50)]
    public string NumeroDsMd5Quantidade { get; set; }

    [Column("DS_MD5_DS_UNIDADE")]
    [MaxLength(50)]
    public string DescricaoMd5Unidade { get; set; }

    [Column("DS_MD5_VL_UNITARIO")]
    [MaxLength(50)]
    public string DescricaoMd5VlUnitario { get; set; }

    [Column("DS_MD5_VL_DESCONTO_ITEM")]
    [MaxLength(50)]
    public string DescricaoMd5VlDescontoItem { get; set; }

    [Column("DS_MD5_VL_TOTAL")]
    [MaxLength(50)]
    public string DescricaoMd5VlTotal { get; set; }

    [Column("DS_MD5_NR_DOCUMENTO")]
    [MaxLength(50)]
    public string NumeroDsMd5Documento { get; set; }

    [Column("DS_MD5_NR_CHAVE_NFE")]
    [MaxLength(50)]
    public string NumeroDsMd5ChaveNfe { get; set; }

    [Column("DS_MD5_CD_SINTEGRA")]
    [MaxLength(50)]
    public string CodigoDsMd5Sintegra { get; set; }

    [Column("VL_ICMS_SUBST_RETIDO")]
    public decimal ValorIcmsSubstRetido { get; set; }

    /// <summary>
    /// NumeroSelosIpi is a non-nullable int, while NumeroSelos is int?. BoolSeloIpi is a separate
    /// flag, and no rule here keeps the three consistent.
    /// </summary>
    [Column("NR_SELOS_IPI")]
    public int NumeroSelosIpi { get; set; }

    /// <summary>
    /// This is one of the few nullable decimals, along with ValorFcpSt, ValorAcrescimoItem,
    /// ValorCustoMedio and the retention percentages. For these, NULL and 0 are distinct stored
    /// states, while the other decimals cannot be NULL.
    /// </summary>
    [Column("VL_RESSARCIMENTO_ICMS_SUBST")]
    public decimal? ValorRessarcimentoIcmsSubst { get; set; }

    [Column("CD_ITEM_NOTA_ENTRADA_RESSARCIMENTO")]
    public int? CodigoItemNotaEntradaRessarcimento { get; set; }

    [Column("AL_CREDITO_ICMS_SN_INDUSTRIA_ITEM")]
    public decimal AliquotaCreditoIcmsSnIndustriaItem { get; set; }

    [Column("VL_BASE_ICMS_SUBST_RETIDO")]
    public decimal ValorBaseIcmsSubstRetido { get; set; }

    [Column("X_SELO_IPI")]
    public bool BoolSeloIpi { get; set; }

    [Column("CD_NOTA_ENTRADA_RESSARCIMENTO")]
    public int? CodigoNotaEntradaRessarcimento { get; set; }

    [Column("AL_ICMS_ST_RETIDO")]
    public decimal AliquotaIcmsStRetido { get; set; }

    [Column("VL_UNITARIO_ST")]
    public decimal ValorUnitarioSt { get; set; }

    [Column("AL_CREDITO_ICMS_SN_TRANSPORTE_ITEM")]
    public decimal AliquotaCreditoIcmsSnTransporteItem { get; set; }

    [Column("VL_FCP_ST")]
    public decimal? ValorFcpSt { get; set; }

    [Column("VL_ACRESCIMO_ITEM")]
    public decimal? ValorAcrescimoItem { get; set; }

    [Column("CD_TABELA_CONTABIL")]
    [ForeignKey("__NOME_ENTIDADE_ESTRANGEIRA__")]
    public int? CodigoTabelaContabil { get; set; }

    [Column("CD_SITTRIBUTARIA_COFINS")]
    public int? CodigoSittributariaCofins { get; set; }

    [Column("CD_SITTRIBUTARIA_PIS")]
    public int? CodigoSittributariaPis { get; set; }

    [Column("VL_FCP_ICMS")]
    public decimal ValorFcpIcms { get; set; }

    [Column("NR_SELOS")]
    public int? NumeroSelos { get; set; }

    [Column("X_DESCONTO_QUANTIDADE")]
    public bool BoolDescontoQuantidade { get; set; }

    [Column("CD_ID_ORDEM")]
    public int? CodigoIdOrdem { get; set; }

    /// <summary>
    /// CodigoRegistroArmamento, NumeroSequencialArmamento and CodigoRegistroArmamentoCodigo are
    /// separate nullable ints with no foreign-key attribute.
    /// </summary>
    [Column("CD_REGISTRO_ARMAMENTO")]
    public int? CodigoRegistroArmamento { get; set; }

    [Column("VL_CUSTO_MEDIO")]
    public decimal? ValorCustoMedio { get; set; }

    [Column("VL_ICMS_ST_DESONERADO")]
    public decimal ValorIcmsStDesonerado { get; set; }

    [Column("AL_FCP")]
    public decimal AliquotaFcp { get; set; }

    [Column("AL_FCP_ST")]
    public decimal AliquotaFcpSt { get; set; }

    [Column("X_CONFERIDO")]
    public bool BoolConferido { get; set; }

    [Column("NR_QUANTIDADE_CONFERIDA")]
    public decimal NumeroQuantidadeConferida { get; set; }

    [Column("NR_SEQUENCIAL_ARMAMENTO")]
    public int? NumeroSequencialArmamento { get; set; }

    [Column("NR_PERCENTUAL_RET_PIS")]
    public decimal? NumeroPercentualRetPis { get; set; }

    [Column("NR_PERCENTUAL_RET_COFINS")]
    public decimal? NumeroPercentualRetCofins { get; set; }

    [Column("CD_REGISTRO_ARMAMENTO_CD_CODIGO")]
    public int? CodigoRegistroArmamentoCodigo { get; set; }

    /// <summary>
    /// The property name ValorCsllRetirno is bound to VL_CSLL_RETIDO. Code must use this exact name
    /// to reach that column.
    /// </summary>
    [Column("VL_CSLL_RETIDO")]
    public decimal ValorCsllRetirno { get; set; }

    [Column("VL_IRRF_RETIDO")]
    public decimal ValorIrrfRetido { get; set; }

    /// <summary>
    /// The metragem quantity and the dimension and weight-index fields below are all stored values.
    /// The class derives none of them from the others.
    /// </summary>
    [Column("NR_QUANTIDADE_METRAGEM")]
    public decimal NumeroQuantidadeMetragem { get; set; }

    [Column("NR_COMPRIMENTO")]
    public decimal NumeroComprimento { get; set; }

    [Column("NR_LARGURA")]
    public decimal NumeroLargura { get; set; }

    [Column("NR_ESPESSURA")]
    public decimal NumeroEspessura { get; set; }

    [Column("NR_ALTURA")]
    public decimal NumeroAltura { get; set; }

    [Column("NR_INDICE_PESO")]
    public decimal NumeroIndicePeso { get; set; }

    /// <summary>
    /// This is the last column of the first region. It is nullable and has no ForeignKey attribute.
    /// </summary>
    [Column("CD_PONTO_RETIRADA")]
    public int? CodigoPontoRetirada { get; set; }

    #endregion

    #region CAMPOS APLICATIVO

    /// <summary>
    /// The three strings in this region start as string.Empty. Reading one before assignment yields
    /// "" rather than null, and each is still a mapped column with its own MaxLength.
    /// </summary>
    [Column("DS_MATERIAL")]
    [MaxLength(200)]
    public string DescricaoMaterial { get; set; } = string.Empty;

    [Column("DS_UNIDADE")]
    [MaxLength(5)]
    public string DescricaoUnidade { get; set; } = string.Empty;

    /// <summary>
    /// DescricaoCme is stored next to CodigoCme, and nothing here keeps the two in step when either
    /// changes.
    /// </summary>
    [Column("DS_CME")]
    [MaxLength(100)]
    public string DescricaoCme { get; set; } = string.Empty;

    #endregion
}
