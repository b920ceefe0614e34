/*
 * Carries one flat record of purchase-note item values for a query view: integer codes, decimal
 * amounts, rates and quantities, flags, dates and text descriptions, with no methods and no logic
 * tying one value to another. The only rules it holds are DataAnnotations attributes, which take
 * effect only when a validator reads them. Members up to DescricaoEspecie are marked Required; the
 * later ones are optional, with nullable value types or strings that may stay null. No member
 * computes or checks another, so totals, bases and rates are only as consistent as whatever fills
 * them.
 */
using System;
using Api.Empresarial.Application.Dto.Interfaces;
using Api.Empresarial.Domain.Business.Enumeradores;
using System.ComponentModel.DataAnnotations;
namespace Api.Empresarial.Application.Dto.Views
{
    /// <summary>
    /// Has no constructor of its own, so a new instance starts with every number at zero, every
    /// flag false, every date at DateTime.MinValue and every string at its initializer: either
    /// empty or null.
    /// </summary>
    public class ConsultaNotaCompraItemDto : IDto
    {
        /// <summary>
        /// On a non-nullable value type such as this int, Required can never fail, because the
        /// value is never null; a field left unset simply holds 0 and passes validation. The same
        /// holds for every required int, decimal, bool, DateTime and enum member below.
        /// </summary>
        [Required]
        public int Codigo { get; set; }
        [Required]
        public int CodigoItem { get; set; }
        [Required]
        public int CodigoMaterial { get; set; }
        [Required]
        public int CodigoCme { get; set; }
        /// <summary>
        /// Neither Required nor any other attribute limits the range here, so a quantity of 0 or a
        /// negative quantity passes validation unchanged.
        /// </summary>
        [Required]
        public decimal NumeroQuantidade { get; set; }
        [Required]
        public decimal ValorUnitario { get; set; }
        [Required]
        public decimal ValorTotal { get; set; }
        /// <summary>
        /// No code in this type derives one total from another: setting NumeroQuantidade to 2 and
        /// ValorUnitario to 5 leaves ValorTotal and ValorTotalCompra at whatever they were, for
        /// example 0, until something assigns them.
        /// </summary>
        [Required]
        public decimal ValorTotalCompra { get; set; }
        [Required]
        public decimal AliquotaIcms { get; set; }
        [Required]
        public decimal AliquotaIpi { get; set; }
        [Required]
        public decimal PorcentagemReducao { get; set; }
        [Required]
        public int CodigoUsuario { get; set; }
        [Required]
        public int CodigoUsuarioAt { get; set; }
        /// <summary>
        /// An unset DateTime holds DateTime.MinValue, which Required accepts, so a missing
        /// registration date cannot be told apart from a real one by validation alone.
        /// </summary>
        [Required]
        public DateTime DataCadastro { get; set; }
        [Required]
        public DateTime DataAtualizacao { get; set; }
        [Required]
        public int CodigoId { get; set; }
        [Required]
        public decimal ValorCustoCompra { get; set; }
        [Required]
        public decimal PorcentagemDesconto { get; set; }
        [Required]
        public decimal ValorDescontoItem { get; set; }
        [Required]
        public decimal ValorUnitarioMoeda { get; set; }
        [Required]
        public decimal ValorTotalMoeda { get; set; }
        [Required]
        public decimal ValorOutrosCustos { get; set; }
        [Required]
        public decimal ValorFreteapPis { get; set; }
        [Required]
        public decimal ValorFreteapCofins { get; set; }
        [Required]
        public decimal ValorFreteapIcms { get; set; }
        [Required]
        public decimal ValorOutrasDespesas { get; set; }
        [Required]
        public decimal NumeroQuantidadeConvertida { get; set; }
        [Required]
        public decimal ValorUnitarioConvertido { get; set; }
        [Required]
        public decimal AliquotaIcmsSubst { get; set; }
        [Required]
        public decimal AliquotaMargemSubst { get; set; }
        [Required]
        public decimal ValorBaseIcms { get; set; }
        [Required]
        public decimal ValorBaseIcmsSubst { get; set; }
        [Required]
        public decimal ValorBaseIpi { get; set; }
        [Required]
        public decimal ValorIcms { get; set; }
        [Required]
        public decimal ValorIcmsSubst { get; set; }
        [Required]
        public decimal ValorIpi { get; set; }
        [Required]
        public decimal ValorFreteap { get; set; }
        [Required]
        public decimal ValorFretenf { get; set; }
        [Required]
        public decimal ValorSeguro { get; set; }
        [Required]
        public decimal ValorCofins { get; set; }
        [Required]
        public decimal ValorPis { get; set; }
        [Required]
        public decimal ValorFunrural { get; set; }
        [Required]
        public decimal ValorBaseFunrural { get; set; }
        [Required]
        public decimal ValorDesconto { get; set; }
        [Required]
        public decimal ValorOutros { get; set; }
        [Required]
        public decimal AliquotaPis { get; set; }
        [Required]
        public decimal AliquotaCofins { get; set; }
        [Required]
        public decimal ValorAjusteBaseIcms { get; set; }
        [Required]
        public decimal ValorAjusteBaseIcmsSubst { get; set; }
        [Required]
        public decimal ValorAjusteIcms { get; set; }
        [Required]
        public decimal ValorAjusteIcmsSubst { get; set; }
        [Required]
        public decimal ValorAjusteBaseIpi { get; set; }
        [Required]
        public decimal ValorAjusteIpi { get; set; }
        [Required]
        public decimal ValorUnitarioPautaFilial { get; set; }
        [Required]
        public decimal ValorUnitarioPautaEntidade { get; set; }
        [Required]
        public decimal ValorIsentasIcms { get; set; }
        [Required]
        public decimal ValorOutrasIcms { get; set; }
        [Required]
        public decimal AliquotaIcmsAntiga { get; set; }
        [Required]
        public decimal NumeroLucroEstimadoProduto { get; set; }
        [Required]
        public decimal NumeroLucroMinimoEstimadoProduto { get; set; }
        [Required]
        public decimal NumeroLucroEstimadoSubgrupo { get; set; }
        [Required]
        public decimal NumeroLucroMinimoEstimadoSubgrupo { get; set; }
        [Required]
        public DateTime DataEntrada { get; set; }
        [Required]
        public decimal ValorTotalNf { get; set; }
        [Required]
        public decimal ValorProdutos { get; set; }
        [Required]
        public decimal ValorCustoReposicao { get; set; }
        [Required]
        public decimal ValorVenda { get; set; }
        [Required]
        public decimal ValorMinimoVenda { get; set; }
        [Required]
        public decimal NumeroPercentualComissao { get; set; }
        [Required]
        public decimal AliquotaIpiCadProduto { get; set; }
        [Required]
        public decimal AliquotaIcmsDentroUf { get; set; }
        [Required]
        public decimal NumeroPesoBruto { get; set; }
        [Required]
        public decimal NumeroPesoLiquido { get; set; }
        [Required]
        public decimal NumeroEstoqueMinimo { get; set; }
        [Required]
        public decimal NumeroEstoqueMaximo { get; set; }
        [Required]
        public int NumeroDiasReposicao { get; set; }
        /// <summary>
        /// A bool defaults to false and Required accepts false, so an unset flag reads exactly like
        /// one explicitly set to false.
        /// </summary>
        [Required]
        public bool BoolAtualizaValorReposicao { get; set; }
        [Required]
        public decimal ValorDespesasAcessorias { get; set; }
        [Required]
        public int CodigoTipoPagamento { get; set; }
        [Required]
        public decimal ValorCustoFinal { get; set; }
        [Required]
        public int CodigoFornecedor { get; set; }
        [Required]
        public int CodigoFilial { get; set; }
        [Required]
        public int CodigoEmpresa { get; set; }
        [Required]
        public decimal ValorValorPauta { get; set; }
        [Required]
        public decimal PorcentagemReducaoSt { get; set; }
        [Required]
        public bool BoolIcmsTotalNf { get; set; }
        /// <summary>
        /// Typed as the StatusLancamento enum; Required only checks for null, so any underlying
        /// integer, including one that matches no declared member, passes validation.
        /// </summary>
        [Required]
        public StatusLancamento CodigoStatus { get; set; }
        [Required]
        public int CodigoIntfBaseIcms { get; set; }
        [Required]
        public DateTime DataEmissao { get; set; }
        [Required]
        public decimal ValorVendaDois { get; set; }
        [Required]
        public decimal ValorCustoGerencial { get; set; }
        [Required]
        public decimal ValorCustoFinalMaterial { get; set; }
        [Required]
        public decimal PorcentagemIcmsAntiga { get; set; }
        [Required]
        public decimal AliquotaPrCotaCapitfunrural { get; set; }
        [Required]
        public int ValorAduaneiro { get; set; }
        [Required]
        public decimal ValorStGuia { get; set; }
        [Required]
        public decimal ValorReceitaPisCofins { get; set; }
        [Required]
        public decimal AliquotaPisDaconSaida { get; set; }
        [Required]
        public decimal AliquotaCofinsDaconSaida { get; set; }
        [Required]
        public decimal AliquotaPisDaconEntrada { get; set; }
        [Required]
        public decimal AliquotaCofinsDaconEntrada { get; set; }
        [Required]
        public decimal NumeroMargemStMaterial { get; set; }
        [Required]
        public decimal AliquotaIpiMaterial { get; set; }
        [Required]
        public decimal PorcentagemIi { get; set; }
        [Required]
        public decimal PorcentagemCustoAlocadoMarkup { get; set; }
        [Required]
        public decimal PorcentagemDespesaAlocadaMarkup { get; set; }
        [Required]
        public decimal ValorOutrosCreditos { get; set; }
        [Required]
        public bool BoolGerarImpostosRetidos { get; set; }
        [Required]
        public bool BoolServico { get; set; }
        /// <summary>
        /// Initialized with null! so the compiler treats it as non-null, but at runtime it stays
        /// null until assigned. Required then rejects null, empty and whitespace-only text by
        /// default, and MaxLength(2) counts characters: a two-letter value such as AB passes, while
        /// three letters fail.
        /// </summary>
        [Required]
        [MaxLength(2)]
        public string DescricaoUfEntidade { get; set; } = null!;
        [Required]
        public decimal ValorIcmsSubstGrade { get; set; }
        [Required]
        public decimal ValorBaseIcmsSubstGrade { get; set; }
        [Required]
        public bool BoolCreditaIcmsSt { get; set; }
        [Required]
        public int ValorTotalBaseCreditoIcmsStRetido { get; set; }
        [Required]
        public int ValorTotalCreditoIcmsStRetido { get; set; }
        [Required]
        public int NumeroQualificacaoFornecedor { get; set; }
        [Required]
        public int NumeroVidaUtilMeses { get; set; }
        [Required]
        public decimal ValorBaseIcmsStGnre { get; set; }
        [Required]
        public decimal ValorIcmsStGnre { get; set; }
        [Required]
        public decimal PorcentagemMargemStGnre { get; set; }
        [Required]
        public decimal AliquotaIcmsStGnre { get; set; }
        [Required]
        public decimal NumeroIndiceCalculoQuantidadePeso { get; set; }
        [Required]
        public decimal NumeroIndice { get; set; }
        [Required]
        public decimal ValorBaseCofins { get; set; }
        [Required]
        public decimal ValorBasePis { get; set; }
        [Required]
        public decimal NumeroQuantidadePisCofins { get; set; }
        [Required]
        public decimal AliquotaMvaAjustavel { get; set; }
        [Required]
        [MaxLength(2)]
        public string DescricaoUfFornecedor { get; set; } = null!;
        [Required]
        public int CodigoSintegra { get; set; }
        [Required]
        public decimal AliquotaIcmsSubstGrade { get; set; }
        [Required]
        public decimal ValorIcmsGuiaGnre { get; set; }
        [Required]
        public decimal AliquotaIcmsGrade { get; set; }
        [Required]
        public bool DataXAtualizaUltimaCompra { get; set; }
        [Required]
        public decimal PorcentagemFcp { get; set; }
        [Required]
        public decimal ValorFcpIcms { get; set; }
        [Required]
        public decimal ValorBaseIcmsSubstRetido { get; set; }
        [Required]
        public decimal ValorIcmsSubstRetido { get; set; }
        [Required]
        public decimal PorcentagemSt { get; set; }
        [Required]
        public decimal ValorIcmsSubstituto { get; set; }
        /// <summary>
        /// Has MaxLength but no Required, so null passes, since MaxLength skips null values; only a
        /// value longer than 3 characters fails.
        /// </summary>
        [MaxLength(3)]
        public string CodigoSittributaria { get; set; } = null!;
        /// <summary>
        /// Starts as an empty string rather than null, yet Required rejects empty strings by
        /// default, so an instance whose description was never set still fails validation. The same
        /// applies to every Required string below it that starts as string.Empty.
        /// </summary>
        [Required]
        [MaxLength(200)]
        public string DescricaoMaterial { get; set; } = string.Empty;
        [Required]
        [MaxLength(100)]
        public string DescricaoCme { get; set; } = string.Empty;
        [Required]
        [MaxLength(100)]
        public string DescricaoLogin { get; set; } = string.Empty;
        [Required]
        [MaxLength(100)]
        public string DescricaoLoginat { get; set; } = string.Empty;
        [Required]
        [MaxLength(100)]
        public string DescricaoSubgrupo { get; set; } = string.Empty;
        [Required]
        [MaxLength(20)]
        public string NumeroDocumento { get; set; } = string.Empty;
        [Required]
        [MaxLength(100)]
        public string DescricaoFornecedor { get; set; } = string.Empty;
        [Required]
        [MaxLength(50)]
        public string DescricaoCidadeEntidade { get; set; } = string.Empty;
        [Required]
        [MaxLength(10)]
        public string NumeroMargemStCnae { get; set; } = string.Empty;
        [Required]
        [MaxLength(20)]
        public string NumeroCpfcnpjFornecedor { get; set; } = string.Empty;
        [Required]
        [MaxLength(10)]
        public string DescricaoEspecie { get; set; } = string.Empty;
        /// <summary>
        /// From here to the end no member carries Required. Strings initialized with null! hold
        /// null at runtime until set, so readers must check for null even though the compiler does
        /// not warn, and MaxLength lets null through.
        /// </summary>
        [MaxLength(6)]
        public string DescricaoUnidade { get; set; } = null!;
        /// <summary>
        /// Nullable ints such as this one use null to mean no value, which passes validation,
        /// unlike the required ints above, where absence shows up only as 0.
        /// </summary>
        public int? CodigoContaContabil { get; set; }
        public int? CodigoHistorico { get; set; }
        [MaxLength(10)]
        public string DescricaoCfop { get; set; } = null!;
        public int? CodigoLote { get; set; }
        [MaxLength(100)]
        public string DescricaoLote { get; set; } = null!;
        [MaxLength(500)]
        public string DescricaoObs { get; set; } = null!;
        public int? CodigoUnidadeConversao { get; set; }
        [MaxLength(30)]
        public string DescricaoUnidadeConversao { get; set; } = null!;
        /// <summary>
        /// Stored on its own; nothing here multiplies NumeroQuantidade by this factor, so
        /// NumeroQuantidadeConvertida keeps whatever value was assigned to it.
        /// </summary>
        public decimal? NumeroFatorConversao { get; set; }
        [MaxLength(60)]
        public string CodigoIdentificacao { get; set; } = null!;
        [MaxLength(100)]
        public string DescricaoNatureza { get; set; } = null!;
        public decimal? ValorCustoOperacao { get; set; }
        public int? CodigoContaGerencialSaida { get; set; }
        public int? CodigoContaGerencialEntrada { get; set; }
        public int? CodigoCentroCustoVenda { get; set; }
        public int? CodigoCentroCustoCompra { get; set; }
        /// <summary>
        /// The raw image bytes have no size attribute, so no length is enforced, and the value is
        /// null at runtime unless something assigns an array.
        /// </summary>
        public byte[] ImagemFoto { get; set; } = null!;
        [MaxLength(500)]
        public string DescricaoRegraCustoFinal { get; set; } = null!;
        [MaxLength(5)]
        public string DescricaoExtensaoContabil { get; set; } = null!;
        [MaxLength(5)]
        public string DescricaoExtensaoContabilAvista { get; set; } = null!;
        /// <summary>
        /// At 1500 characters this is the largest MaxLength in the type; text of exactly 1500
        /// characters passes, while 1501 fails.
        /// </summary>
        [MaxLength(1500)]
        public string DescricaoObsNf { get; set; } = null!;
        public decimal? ValorTotalItem { get; set; }
        [MaxLength(500)]
        public string DescricaoRegraObsNf { get; set; } = null!;
        [MaxLength(1000)]
        public string DescricaoRegraObsItem { get; set; } = null!;
        [MaxLength(300)]
        public string DescricaoRegraBaseIcms { get; set; } = null!;
        [MaxLength(300)]
        public string DescricaoRegraBaseIcmsst { get; set; } = null!;
        [MaxLength(300)]
        public string DescricaoRegraValorIcms { get; set; } = null!;
        [MaxLength(300)]
        public string DescricaoRegraValorIcmsst { get; set; } = null!;
        [MaxLength(8)]
        public string CodigoNcm { get; set; } = null!;
        [MaxLength(300)]
        public string DescricaoRegraBaseIpi { get; set; } = null!;
        [MaxLength(300)]
        public string DescricaoRegraValorIpi { get; set; } = null!;
        public int? CodigoNotaFaturamentoDevolucao { get; set; }
        public int? CodigoNotaEmitidaDevolucao { get; set; }
        public int? CodigoCentroCusto { get; set; }
        [MaxLength(300)]
        public string DescricaoRegraBaseCofins { get; set; } = null!;
        [MaxLength(300)]
        public string DescricaoRegraBasePis { get; set; } = null!;
        [MaxLength(300)]
        public string DescricaoRegraValorCofins { get; set; } = null!;
        [MaxLength(300)]
        public string DescricaoRegraValorPis { get; set; } = null!;
        public int? CodigoContaGerencial { get; set; }
        [MaxLength(20)]
        public string CodigoCodbarra { get; set; } = null!;
        [MaxLength(300)]
        public string DescricaoRegraReceitaPisCofins { get; set; } = null!;
        public int? CodigoAlmoxarifado { get; set; }
        [MaxLength(100)]
        public string DescricaoAlmoxarifado { get; set; } = null!;
        public int? CodigoItemDevolucao { get; set; }
        public int? DescricaoRegraValorCofinsRetido { get; set; }
        public int? DescricaoRegraValorPisRetido { get; set; }
        [MaxLength(200)]
        public string DescricaoObsLote { get; set; } = null!;
        public int? CodigoOrdemServico { get; set; }
        /// <summary>
        /// Being nullable, an unset date here is null rather than DateTime.MinValue, so absence can
        /// be detected directly, unlike the required dates above.
        /// </summary>
        public DateTime? DataEmissaoOrdemServico { get; set; }
        [MaxLength(500)]
        public string DescricaoRegraValorCreditoIcmsSt { get; set; } = null!;
        [MaxLength(500)]
        public string DescricaoRegraBaseCreditoIcmsSt { get; set; } = null!;
        public DateTime? DataAceiteMercadoria { get; set; }
        public int? CodigoUsuarioComprador { get; set; }
        [MaxLength(100)]
        public string DescricaoLoginComprador { get; set; } = null!;
        public int? CodigoUsuarioConferente { get; set; }
        [MaxLength(100)]
        public string DescricaoLoginConferente { get; set; } = null!;
        [MaxLength(500)]
        public string DescricaoObservacaoQualificacao { get; set; } = null!;
        [MaxLength(500)]
        public string DescricaoRegraCustoOperacao { get; set; } = null!;
        public DateTime? DataCompra { get; set; }
        public DateTime? DataGarantia { get; set; }
        public int? CodigoSittributariaPisCofins { get; set; }
        /// <summary>
        /// Held as text limited to 100 characters and not checked for format, so any string up to
        /// that length passes.
        /// </summary>
        [MaxLength(100)]
        public string NumeroChaveNfe { get; set; } = null!;
        public int? CodigoTipo { get; set; }
        public int? CodigoTipoEmbalagem { get; set; }
        public int? CodigoGrupoEntidade { get; set; }
        [MaxLength(10)]
        public string DescricaoSerie { get; set; } = null!;
        [MaxLength(500)]
        public string DescricaoRegraBaseIcmsStGnre { get; set; } = null!;
        [MaxLength(500)]
        public string DescricaoRegraValorIcmsStGnre { get; set; } = null!;
        [MaxLength(500)]
        public string DescricaoRegraValorIcmsGnre { get; set; } = null!;
        public decimal? NumeroQuantidadeReal { get; set; }
        public int? CodigoTabelaContabil { get; set; }
        [MaxLength(100)]
        public string DescricaoTabelaContabil { get; set; } = null!;
        /// <summary>
        /// These trailing nullable decimals keep null distinct from 0: a null means no value was
        /// supplied, while 0 is a real amount or rate, a difference the required decimals above
        /// cannot express.
        /// </summary>
        public decimal? ValorFcpSt { get; set; }
        public decimal? PorcentagemFcpSt { get; set; }
        public decimal? ValorIcmsMono { get; set; }
    }
}
