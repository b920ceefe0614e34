/*
 * Carries one settings record as flat properties: on/off flags, codes, percentages and text fields
 * named as rules, with data annotations that a validator can check and no behavior of its own.
 * Only a few properties carry [Required] or [MaxLength], and the rest are unchecked beyond their
 * types. Non-nullable value types default to false, 0 or DateTime.MinValue. Nullable ones, and
 * strings without initializers, default to null.
 */
using Api.Empresarial.Application.Dto.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Application.Dto.Material;
public class NaturezaDto : IDto
{
    /// <summary>
    /// The key has a private setter, so code outside this class cannot assign it, and a new
    /// instance holds 0.
    /// </summary>
    [Key]
    [Required]
    public int Codigo { get; private set; }
    /// <summary>
    /// This starts empty, which [Required] rejects by default, so it needs a non-blank value of at
    /// most 5 characters; "ABCDEF", with 6 characters, fails [MaxLength(5)].
    /// </summary>
    [Required]
    [MaxLength(5)]
    public string DescricaoSittributaria { get; set; } = string.Empty;
    /// <summary>
    /// As with the other [Required] int properties, this attribute cannot fail, because an int is
    /// never null, so 0 passes.
    /// </summary>
    [Required]
    public int CodigoTransacao { get; set; }
    [Required]
    public int CodigoCfopContribuinte { get; set; }
    [Required]
    public int CodigoCfopNaoContribuinte { get; set; }
    [Required]
    public int CodigoUsuario { get; set; }
    [Required]
    public int CodigoUsuarioAt { get; set; }
    /// <summary>
    /// The same rule as DescricaoSittributaria applies with a 100-character cap: an empty or blank
    /// value fails, and so does one of 101 characters.
    /// </summary>
    [Required]
    [MaxLength(100)]
    public string DescricaoCme { get; set; } = string.Empty;
    /// <summary>
    /// There is no initializer, so both timestamps are DateTime.MinValue until assigned, and no
    /// attribute requires them.
    /// </summary>
    public DateTime DataCadastro { get; set; }
    public DateTime DataAtualizacao { get; set; }
    /// <summary>
    /// Non-nullable bool properties default to false, so a new instance has each of these flags off
    /// until a caller sets it.
    /// </summary>
    public bool BoolEstoque { get; set; }
    public bool BoolAtivo { get; set; }
    public bool BoolIpi { get; set; }
    public bool BoolIcmsContribuinte { get; set; }
    public bool BoolIcmsNaoContribuinte { get; set; }
    public bool BoolIcmsRecuperar { get; set; }
    public bool BoolSittributaria { get; set; }
    public bool BoolFaturamento { get; set; }
    public bool BoolRedicms { get; set; }
    public bool BoolDifaliquota { get; set; }
    public bool BoolCofins { get; set; }
    public bool BoolPis { get; set; }
    public bool BoolCustoMedio { get; set; }
    public bool BoolZonaFranca { get; set; }
    public bool BoolValorIpiBaseIcms { get; set; }
    public bool BoolFunrural { get; set; }
    public bool BoolIrrf { get; set; }
    /// <summary>
    /// These are plain int settings with no [Range], so any int, negatives included, passes
    /// validation, and an unset one is 0.
    /// </summary>
    public int NumeroModBc { get; set; }
    public int NumeroModBcst { get; set; }
    public bool BoolContabilidade { get; set; }
    public bool BoolInformarContaCtbEntradas { get; set; }
    public bool BoolIi { get; set; }
    public int CodigoIntfBaseIcms { get; set; }
    public int CodigoIntfDifBicmsVlcontabil { get; set; }
    public bool BoolPreEmprego { get; set; }
    /// <summary>
    /// Nullable codes keep "not set" (null) apart from 0, which the non-nullable int properties
    /// cannot do.
    /// </summary>
    public int? CodigoCfopServico { get; set; }
    public bool BoolCalcPrecoVendaMarkup { get; set; }
    public bool BoolRoyaltie { get; set; }
    public bool BoolRegraVendaSubgrupo { get; set; }
    public int? CodigoCfopEcf { get; set; }
    public bool BoolCsll { get; set; }
    public bool BoolInss { get; set; }
    public int CodigoTipoBaseInss { get; set; }
    public int? CodigoTabelaContabil { get; set; }
    public bool BoolExibirRelFiscal { get; set; }
    public bool BoolVendaOrdem { get; set; }

    /// <summary>
    /// Null passes [MaxLength], so this optional text fails only when it is longer than 5
    /// characters.
    /// </summary>
    [MaxLength(5)]
    public string DescricaoExtensaoContabil { get; set; }
    public int? CodigoSittributariaIpiEntrada { get; set; }
    public int? CodigoSittributariaIpiSaida { get; set; }
    public int? CodigoSittributariaPisCofinsEntrada { get; set; }
    public int? CodigoSittributariaPisCofinsSaida { get; set; }
    public bool BoolScanc { get; set; }
    public bool BoolIsimp { get; set; }
    public bool BoolMostrarLmp { get; set; }
    public int NumeroBaseIcmsstScanc { get; set; }
    [MaxLength(5)]
    public string DescricaoExtensaoContabilAvista { get; set; }
    public bool BoolVendaFora { get; set; }
    public int? CodigoTipoDocumentoVendaOrdem { get; set; }
    /// <summary>
    /// This and the next property are 20-character text fields, so a 21-character value fails
    /// validation.
    /// </summary>
    [MaxLength(20)]
    public string NumeroOperacaoAnp { get; set; }
    [MaxLength(20)]
    public string NumeroOperacaoAnpNaoRegulado { get; set; }
    public bool BoolMovimentaLimiteCredito { get; set; }
    public int? CodigoTabelaContabilAprazo { get; set; }
    public bool BoolDiferimentoParcialIcms { get; set; }
    /// <summary>
    /// This decimal has no [Range], so a value such as 150 or -5 passes validation, and an unset
    /// one is 0.
    /// </summary>
    public decimal NumeroPercentualDiferidoIcms { get; set; }
    public bool BoolZeraBaseValorIcms { get; set; }
    public bool BoolExportacao { get; set; }
    /// <summary>
    /// CodigoEmpresa is nullable and has no [Required] here, so a record may carry no value,
    /// whereas CustoDesdobradoDto declares a property of the same name as a required int.
    /// </summary>
    public int? CodigoEmpresa { get; set; }
    public bool BoolCreditaIpi { get; set; }
    public bool BoolDesabilitaCalculoImpostos { get; set; }
    public int? CodigoCmeDuplicada { get; set; }
    public bool BoolTotalProdutoNfe { get; set; }
    public bool BoolExibirRelFaturamento { get; set; }
    public bool BoolValorIpiBaseIcmsSt { get; set; }
    public bool BoolDeduzirIcmsNormalZeraBaseValorIcms { get; set; }
    /// <summary>
    /// Although named as codes, these are held as text of up to 50 characters, and no numeric
    /// format is checked.
    /// </summary>
    [MaxLength(50)]
    public string CodigoTabelaSpedTipoCreditoPisCofins { get; set; }
    [MaxLength(50)]
    public string CodigoTabelaSpedTipoDebitoPisCofins { get; set; }
    public bool BoolAtualizaValorReposicao { get; set; }
    public bool BoolFreteBicms { get; set; }
    /// <summary>
    /// The rule-named text fields have caps that vary by field (300, 500 or 1000 characters), and
    /// null passes each cap.
    /// </summary>
    [MaxLength(500)]
    public string DescricaoRegraCustoFinal { get; set; }
    [MaxLength(500)]
    public string DescricaoRegraObsNf { get; set; }
    [MaxLength(300)]
    public string DescricaoRegraBaseIcms { get; set; }
    /// <summary>
    /// At 1000 characters, this is the longest cap in the class.
    /// </summary>
    [MaxLength(1000)]
    public string DescricaoRegraObsItem { get; set; }
    [MaxLength(300)]
    public string DescricaoRegraBaseIcmsSt { get; set; }
    [MaxLength(300)]
    public string DescricaoRegraValorIcms { get; set; }
    [MaxLength(300)]
    public string DescricaoRegraValorIcmsSt { get; set; }
    [MaxLength(300)]
    public string DescricaoRegraBaseIpi { get; set; }
    [MaxLength(300)]
    public string DescricaoRegraValorIpi { get; set; }
    public int NumeroTributacaoIssqn { get; set; }
    public bool BoolOutrosValoresBicms { get; set; }
    public bool BoolPautaSomenteBicmsst { get; set; }
    public bool BoolFreteBaseIpi { get; set; }
    public bool BoolIcmsTotalNf { get; set; }
    public bool BoolDeduzirIcmsNormalValorIcmsSt { get; set; }
    public bool BoolRedicmsst { get; set; }
    public int? CodigoSittributariaIss { get; set; }
    public bool BoolIiTotalNf { get; set; }
    public bool BoolIss { get; set; }
    public bool BoolPisCofinsPorQuantidade { get; set; }
    public int? CodigoCmeDevolucao { get; set; }
    public int? CodigoCmeTransferencia { get; set; }
    public bool BoolDeduzirDescontoRateadoImpostosServicos { get; set; }
    public bool BoolCreditaIcmsSt { get; set; }
    public bool BoolFreteBasePis { get; set; }
    public bool BoolFreteBaseCofins { get; set; }
    public bool BoolIpiBasePis { get; set; }
    public bool BoolIpiBaseCofins { get; set; }
    public bool BoolCreditaIcms { get; set; }
    /// <summary>
    /// Unlike most Codigo properties, this one is a non-nullable int, so when unset it is 0 rather
    /// than null.
    /// </summary>
    public int CodigoAntecipacao { get; set; }
    public bool BoolCfopPadraoStPdv { get; set; }
    public bool BoolOperacaoCombustivel { get; set; }
    public bool BoolSomarPisTotalNf { get; set; }
    public bool BoolSomarCofinsTotalNf { get; set; }
    public int NumeroTipoImpostoIntegracao { get; set; }
    /// <summary>
    /// These decimal rates are unbounded by any attribute and are 0 when unset.
    /// </summary>
    public decimal NumeroAliquotaTributosNf { get; set; }
    public decimal NumeroAliquotaTributosNfImportacao { get; set; }
    public bool BoolVeiculosNovosNfe { get; set; }
    public bool BoolGerarImpostosRetidos { get; set; }
    /// <summary>
    /// The six decimals that start here carry no attribute, and each is 0 until assigned.
    /// </summary>
    public decimal AliquotaInssRetido { get; set; }
    public decimal AliquotaIssRetido { get; set; }
    public decimal AliquotaIrrfRetido { get; set; }
    public decimal AliquotaPisRetido { get; set; }
    public decimal AliquotaCofinsRetido { get; set; }
    public decimal AliquotaCsllRetido { get; set; }
    [MaxLength(300)]
    public string DescricaoRegraBaseCofins { get; set; }
    [MaxLength(300)]
    public string DescricaoRegraBasePis { get; set; }
    [MaxLength(300)]
    public string DescricaoRegraValorCofins { get; set; }
    [MaxLength(300)]
    public string DescricaoRegraValorPis { get; set; }
    public bool BoolValidarPautaAcimaValor { get; set; }
    public int? CodigoOperacaoFiscal { get; set; }
    public bool BoolImportarImpostosXmlNfe { get; set; }
    public int NumeroGerarProdutosFichaTecnica { get; set; }
    public bool BoolGeraBlocoIcmsOutrasUfCte { get; set; }
    public bool BoolGerarObsProdutoPrincipalFichaTecnica { get; set; }
    public bool BoolIpiPorQuantidade { get; set; }
    public bool BoolCreditaPis { get; set; }
    public bool BoolCreditaCofins { get; set; }
    [MaxLength(300)]
    public string DescricaoRegraReceitaPisCofins { get; set; }
    [MaxLength(500)]
    public string DescricaoRegraValorCofinsRetido { get; set; }
    [MaxLength(500)]
    public string DescricaoRegraValorPisRetido { get; set; }
    [MaxLength(500)]
    public string DescricaoRegraValorIssRetido { get; set; }
    [MaxLength(500)]
    public string DescricaoRegraValorInssRetido { get; set; }
    [MaxLength(500)]
    public string DescricaoRegraValorIrrfRetido { get; set; }
    public int NumeroTipoMensagemCreditoIcmsst { get; set; }
    public bool BoolIntegrarPedidoWeb { get; set; }
    public bool BoolSomarIcmsStTotalNf { get; set; }
    [MaxLength(500)]
    public string DescricaoRegraValorCreditoIcmsSt { get; set; }
    [MaxLength(500)]
    public string DescricaoRegraBaseCreditoIcmsSt { get; set; }
    [MaxLength(500)]
    public string DescricaoRegraCustoOperacao { get; set; }
    public bool BoolGeraC197Automatico { get; set; }
    [MaxLength(500)]
    public string DescricaoRegraValorIcmsDesonerado { get; set; }
    [MaxLength(500)]
    public string DescricaoRegraBaseIcmsStGnre { get; set; }
    [MaxLength(500)]
    public string DescricaoRegraValorIcmsStGnre { get; set; }
    [MaxLength(500)]
    public string DescricaoRegraValorIcmsGnre { get; set; }
    public bool BoolExibirHistoricoMaterial { get; set; }
    public bool BoolConsiderarValorIpiPdv { get; set; }
    public bool BoolImportarImpostosIpiXmlNfe { get; set; }
    /// <summary>
    /// This is capped at 3 characters, so null passes and "1234" fails.
    /// </summary>
    [MaxLength(3)]
    public string CodigoEnquadramento { get; set; }
    public bool BoolIcmsDesonerado { get; set; }
    [MaxLength(500)]
    public string DescricaoRegraBaseCalculoIcmsUfDestino { get; set; }
    [MaxLength(500)]
    public string DescricaoRegraValorIcmsUfDestino { get; set; }
    [MaxLength(500)]
    public string DescricaoRegraValorIcmsUfRemetente { get; set; }
    /// <summary>
    /// Despite the Id prefix, this is an ordinary nullable int with no [Key]; the key remains
    /// Codigo.
    /// </summary>
    public int? IdNaturezaAnexo { get; set; }
    public int NumeroMotivoIcmsDesonerado { get; set; }
    public int NumeroExibilidadeIssNfe { get; set; }
    public bool BoolIndicadorIncentivoIss { get; set; }
    public bool BoolExigibilidadeSuspensa { get; set; }
    /// <summary>
    /// This is typed bool, so it holds a flag rather than a date and defaults to false.
    /// </summary>
    public bool DataXAtualizaUltimaCompra { get; set; }
    public bool BoolSimplesFaturamentoEntregaFutura { get; set; }
    public int NumeroFinalidadeRetencao { get; set; }
    public bool BoolGerarIcmsStRetidoAnteriormente { get; set; }
    /// <summary>
    /// This is the only rule-named text field with no [MaxLength], so a value of any length passes
    /// validation.
    /// </summary>
    public string DescricaoRegraRessarcimentoIcmsSt { get; set; }
    public bool BoolGeraLocalPrestacaoNfseInformado { get; set; }
    public bool BoolImportarPisCofinsXmlNfe { get; set; }
    /// <summary>
    /// A nullable bool has three distinct states (null, true and false), so a reader must decide
    /// how to treat null instead of assuming false.
    /// </summary>
    public bool? BoolCreditaPisCofinsCte { get; set; }
    public bool BoolDeduzirIcmsDesonerado { get; set; }
    public bool BoolSenar { get; set; }
    public bool? BoolGeraGrupoRepasseIcmsSt { get; set; }
    /// <summary>
    /// These variation decimals have no bounds and are 0 when unset.
    /// </summary>
    public decimal ValorVariacaoIrrf { get; set; }
    public decimal ValorVariacaoPis { get; set; }
    public decimal ValorVariacaoCofins { get; set; }
    public decimal ValorVariacaoCsll { get; set; }
    public int? CodigoOperacaoFiscalBeneficio { get; set; }
    public int? CodigoSittributariaCofinsEntrada { get; set; }
    public int? CodigoSittributariaCofinsSaida { get; set; }
    public int? CodigoSittributariaPisEntrada { get; set; }
    public int? CodigoSittributariaPisSaida { get; set; }
    public bool BoolDeduzirIcmsBasePisCofinsCupons { get; set; }
    /// <summary>
    /// These nullable codes are null when unset, unlike the non-nullable int properties around
    /// them, which read 0.
    /// </summary>
    public int? CodigoImpostoRetidoIrrf { get; set; }
    public int? CodigoImpostoRetidoPis { get; set; }
    public int? CodigoImpostoRetidoCofins { get; set; }
    public int? CodigoImpostoRetidoCsll { get; set; }
    public bool BoolEnviarCalculoIssTransmissaoNfse { get; set; }
    public int NumeroMotivoDesoneracaoIcmsSt { get; set; }
    public int NumeroMovimentacao { get; set; }
    public int? NumeroTipoRetIssqn { get; set; }
    public int? CodigoTipoAnexo { get; set; }
    /// <summary>
    /// These percentages are stored as decimals with no [Range], so nothing stops a value of 120 or
    /// -1, and an unset one is 0.
    /// </summary>
    public decimal NumeroPercentualCsllProduto { get; set; }
    public decimal NumeroPercentualIrrfProduto { get; set; }
    /// <summary>
    /// This is a non-nullable int, so when unset it reads 0 rather than null, the same as the other
    /// Numero properties without a question mark.
    /// </summary>
    public int NumeroTipoTributacaoPrestador { get; set; }
    public bool BoolDescontarDeducoesIssqn { get; set; }
}
