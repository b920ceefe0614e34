/*
 * Holds one material record as a flat set of settable properties with no behaviour of its own; the
 * class computes nothing and no property reads another, so values can be assigned in any order.
 * Rules are declared through DataAnnotations attributes, which check nothing on assignment and
 * only take effect when a validator such as Validator.TryValidateObject is run over an instance.
 * Most fields are either non-nullable numbers and flags that always carry a value, or nullable
 * codes and texts that may be left empty; a small group of strings is marked Required and must be
 * filled before validation passes.
 */
using Api.Empresarial.Application.Dto.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Api.Empresarial.Application.Dto.Material
{
    /// <summary>
    /// Implements IDto, so instances can be passed to any code typed against that interface; the
    /// class declares no constructor, so the implicit parameterless one runs the property
    /// initializers below.
    /// </summary>
    public class MaterialDto : IDto
    {
        /// <summary>
        /// [Key] marks this as the record's identifier for tools that read the attribute. The
        /// setter is private, so code outside the class cannot assign it and a new instance holds
        /// 0. [Required] never fails here: an int cannot be null, so 0 passes validation.
        /// </summary>
        [Key, Required] public int Codigo { get; private set; }
        /// <summary>
        /// As with every non-nullable int marked [Required] in this class, validation cannot detect
        /// an unset value, because the default 0 is not null and is accepted.
        /// </summary>
        [Required] public int CodigoUnidade { get; set; }
        [Required] public int CodigoSubgrupo { get; set; }
        /// <summary>
        /// The string.Empty initializer avoids a null reference but does not satisfy [Required],
        /// which rejects empty and whitespace-only strings by default; an instance left at its
        /// default fails validation until a value is supplied. [MaxLength(5)] counts characters, so
        /// "ABCDE" passes and "ABCDEF" fails.
        /// </summary>
        [Required][MaxLength(5)] public string CodigoTipoItem { get; set; } = string.Empty;
        [Required] public int CodigoUsuario { get; set; }
        [Required] public int CodigoUsuarioAt { get; set; }
        [Required][MaxLength(200)] public string DescricaoMaterial { get; set; } = string.Empty;
        [Required][MaxLength(200)] public string DescricaoMaterialNf { get; set; } = string.Empty;
        /// <summary>
        /// Unlike the descriptions above, this string has no initializer, so a new instance holds
        /// null; [Required] reports it, whereas [MaxLength(3)] alone would let null through because
        /// that attribute skips null values.
        /// </summary>
        [Required][MaxLength(3)] public string CodigoGenero { get; set; }
        /// <summary>
        /// Also starts as null; to pass validation it needs one to eight characters that are not
        /// all whitespace, so a nine-character value fails on [MaxLength(8)].
        /// </summary>
        [Required][MaxLength(8)] public string CodigoNcm { get; set; }
        /// <summary>
        /// From here the non-nullable fields carry no attributes, so validation accepts any value
        /// for them, including 0, negative numbers and false.
        /// </summary>
        public int CodigoOrigem { get; set; }
        /// <summary>
        /// The only flag in this class with a non-default initializer: a new instance starts
        /// active, and only an explicit false, set by whatever populates the instance, turns it
        /// off.
        /// </summary>
        public bool BoolAtivo { get; set; } = true;
        /// <summary>
        /// None of the decimal quantities, weights, rates or prices has a [Range] attribute, so
        /// nothing in this class keeps reserved stock, minimums, maximums or percentages within a
        /// bound or in relation to one another; for example NumeroEstoqueMinimo 10 with
        /// NumeroEstoqueMaximo 5 validates.
        /// </summary>
        public decimal NumeroEstoqueDisponivel { get; set; }
        public decimal NumeroEstoqueReservado { get; set; }
        public decimal NumeroEstoqueMinimo { get; set; }
        public decimal NumeroEstoqueMaximo { get; set; }
        public int NumeroDiasReposicao { get; set; }
        public decimal NumeroPesoBruto { get; set; }
        public decimal NumeroPesoLiquido { get; set; }
        public decimal NumeroMargemSituacaoTributaria { get; set; }
        public decimal NumeroPercentualRedIcms { get; set; }
        public decimal AliquotaIpi { get; set; }
        public decimal AliquotaIcmsDentroUf { get; set; }
        public decimal AliquotaFunrural { get; set; }
        public decimal ValorCustoReposicao { get; set; }
        public decimal ValorVenda { get; set; }
        public decimal ValorMinimoVenda { get; set; }
        public decimal NumeroPercentualComissao { get; set; }
        public decimal NumeroIndice { get; set; }
        public bool BoolIsentoCofins { get; set; }
        public bool BoolIsentoPis { get; set; }
        public bool BoolGeraDacon { get; set; }
        public bool BoolIncentivoFiscal { get; set; }
        public decimal ValorValorPauta { get; set; }
        public bool BoolControlarPautaForaUf { get; set; }
        public bool BoolAgrotoxico { get; set; }
        public decimal PorcentagemIi { get; set; }
        /// <summary>
        /// Declared as bool despite the Numero prefix, so it holds only true or false; the same
        /// applies to NumeroIndicadorProducao and ValorXVendaEditadoMarkup.
        /// </summary>
        public bool NumeroIndicadorArredondamento { get; set; }
        public bool NumeroIndicadorProducao { get; set; }
        public bool BoolServico { get; set; }
        public decimal AliquotaIss { get; set; }
        public bool BoolRetemIrrf { get; set; }
        public bool BoolRetemInss { get; set; }
        public bool BoolRetemCofins { get; set; }
        public bool BoolRetemPis { get; set; }
        public bool BoolRetemCssl { get; set; }
        public bool BoolControlado { get; set; }
        public decimal PorcentagemInss { get; set; }
        public bool BoolRetemIss { get; set; }
        public decimal NumeroDensidade { get; set; }
        public decimal NumeroAltura { get; set; }
        public decimal NumeroLargura { get; set; }
        public decimal NumeroEspessura { get; set; }
        public decimal ValorVendaDois { get; set; }
        public decimal ValorCustoGerencial { get; set; }
        public decimal NumeroConcentracao { get; set; }
        public decimal ValorMinimoRetencaoInss { get; set; }
        public bool BoolAlterouDadoBanco { get; set; }
        public decimal NumeroMargemSituacaoTributariaSimples { get; set; }
        public decimal NumeroLucroEstimado { get; set; }
        public decimal NumeroLucroMinimoEstimado { get; set; }
        public bool BoolExibirPdv { get; set; }
        public decimal ValorMinimoRetencaoInssPf { get; set; }
        public decimal NumeroPercentualRedIss { get; set; }
        public decimal ValorCustoFinal { get; set; }
        public decimal ValorMinimoRetencaoIss { get; set; }
        public decimal ValorMinimoRetencaoIssPf { get; set; }
        public decimal PorcentagemIrrf { get; set; }
        public decimal ValorMinimoRetencaoIrrf { get; set; }
        public decimal ValorMinimoRetencaoIrrfPf { get; set; }
        public decimal PorcentagemReducaoSt { get; set; }
        public bool BoolIntegracaoPedidoWeb { get; set; }
        public decimal AliquotaPisDacon { get; set; }
        public decimal AliquotaCofinsDacon { get; set; }
        public bool BoolCalculaMetroCubico { get; set; }
        public bool BoolCalculaMetroQuadrado { get; set; }
        public decimal NumeroAlturaMinima { get; set; }
        public decimal NumeroLarguraMinima { get; set; }
        public decimal NumeroMetroQuadradoMinimo { get; set; }
        public decimal NumeroIndiceCalculoQuantidadePeso { get; set; }
        public decimal AliquotaPisDaconEntrada { get; set; }
        public decimal AliquotaCofinsDaconEntrada { get; set; }
        public bool BoolLembreteVendaObs { get; set; }
        public bool BoolAtualizaCustoMateriaPrimaOs { get; set; }
        public int NumeroIndicadorPropriedade { get; set; }
        public decimal PorcentagemCustoAlocadoMarkup { get; set; }
        public decimal PorcentagemDespesaAlocadaMarkup { get; set; }
        public decimal NumeroAliquotaTributosNf { get; set; }
        public decimal NumeroAliquotaTributosNfImportacao { get; set; }
        public decimal NumeroQuantidadeUnitaria { get; set; }
        public decimal AliquotaPisQuantidade { get; set; }
        public decimal AliquotaCofinsQuantidade { get; set; }
        public decimal AliquotaIpiQuantidade { get; set; }
        public bool BoolGeraComissao { get; set; }
        public bool BoolExibirRelatorioInventario { get; set; }
        public decimal NumeroIndiceVolume { get; set; }
        public bool BoolCalculaMetroLinear { get; set; }
        public decimal NumeroFrequenciaManutencao { get; set; }
        public bool ValorXVendaEditadoMarkup { get; set; }
        public decimal ValorPisCofinsCsllRetido { get; set; }
        public bool BoolCalculaFcp { get; set; }
        public int NumeroSelosIpi { get; set; }
        public bool BoolAtivarRastreabilidade { get; set; }
        public bool BoolValidaFlex { get; set; }
        public bool BoolCalculaFcpSt { get; set; }
        /// <summary>
        /// byte fields hold only 0 to 255, the narrowest numeric range in the class.
        /// </summary>
        public byte NumeroTipoAssinatura { get; set; }
        public byte NumeroTipoUtilizacao { get; set; }
        public bool BoolValorIssRetido { get; set; }
        public int NumeroTipoProdutoLojaFranca { get; set; }
        public int NumeroOrigemMercadoriaLojaFranca { get; set; }
        public int NumeroSelecaoClassificacaoSiproquim { get; set; }
        public bool BoolIntegrarEcommerce { get; set; }
        public int CodigoControleArmamento { get; set; }
        public bool BoolControleEstoqueLote { get; set; }
        public decimal ValorMpcAnvisa { get; set; }
        /// <summary>
        /// From here most fields are nullable value types or nullable strings, so null is a
        /// distinct state from 0 or an empty string and lets an optional reference stay unset;
        /// validation places no requirement on them.
        /// </summary>
        public int? CodigoCmeDuf { get; set; }
        public int? CodigoCmeFuf { get; set; }
        /// <summary>
        /// [MaxLength] on a nullable string limits length only when a value is present; null
        /// passes, and for example a 21-character code fails the 20-character limit.
        /// </summary>
        [MaxLength(20)] public string? CodigoCodbarra { get; set; }
        [MaxLength(20)] public string? CodigoImportacao { get; set; }
        public int? CodigoMarca { get; set; }
        public int? CodigoCodfiscal { get; set; }
        [MaxLength(3)] public string? CodigoEx { get; set; }
        [MaxLength(60)] public string? CodigoIdentificacao { get; set; }
        /// <summary>
        /// Raw image bytes with no size attribute, so validation places no upper bound on how large
        /// the array may be.
        /// </summary>
        public byte[]? ImagemFoto { get; set; }
        [MaxLength(500)] public string? DescricaoObs { get; set; }
        public int? CodigoClassificacao { get; set; }
        [MaxLength(50)] public string? NumeroCertificado { get; set; }
        [MaxLength(10)] public string? DescricaoUfCertificado { get; set; }
        public int? CodigoListaServico { get; set; }
        public int? CodigoServicoAntigo { get; set; }
        [MaxLength(500)] public string? DescricaoObsnf { get; set; }
        [MaxLength(150)] public string? DescricaoLocalizacaoEstoque { get; set; }
        public int? CodigoContaCtb { get; set; }
        public int? CodigoLocalizacaoEstoqueCadastro { get; set; }
        public int? CodigoMaterialFracionado { get; set; }
        [MaxLength(50)] public string? CodigoInteligente { get; set; }
        public decimal? NumeroComprimento { get; set; }
        public int? CodigoContaCtbAprazo { get; set; }
        [MaxLength(50)] public string? CodigoFiname { get; set; }
        public int? CodigoTipo { get; set; }
        public int? CodigoForma { get; set; }
        public int? CodigoModelo { get; set; }
        public int? CodigoFornecedor { get; set; }
        public int? CodigoTipoEmbalagem { get; set; }
        public int? CodigoGradeTributaria { get; set; }
        public int? CodigoMedida { get; set; }
        [MaxLength(20)] public string? DescricaoCodigoTributacaoNfse { get; set; }
        public int? CodigoContaContabilDespesa { get; set; }
        public int? CodigoHistoricoDespesa { get; set; }
        [MaxLength(300)] public string? DescricaoRegraObsImpostosServicos { get; set; }
        public int? CodigoMunicipioServico { get; set; }
        [MaxLength(300)] public string? DescricaoRegraBaseIss { get; set; }
        [MaxLength(300)] public string? DescricaoRegraBaseInss { get; set; }
        public int? CodigoCentroCustoSaida { get; set; }
        public int? CodigoContaGerencialSaida { get; set; }
        public int? CodigoCentroCustoEntrada { get; set; }
        public int? CodigoContaGerencialEntrada { get; set; }
        /// <summary>
        /// The longest text limit in the class, 2000 characters.
        /// </summary>
        [MaxLength(2000)] public string? CodigoFilialMaterial { get; set; }
        [MaxLength(300)] public string? DescricaoRegraValorIss { get; set; }
        [MaxLength(300)] public string? DescricaoRegraValorInss { get; set; }
        public int? CodigoSittributariaPisCofinsEntrada { get; set; }
        public int? CodigoSittributariaPisCofinsSaida { get; set; }
        [MaxLength(50)] public string? CodigoTabelaSpedTipoCreditoPisCofins { get; set; }
        [MaxLength(50)] public string? CodigoTabelaSpedTipoDebitoPisCofins { get; set; }
        public int? CodigoTipoApuracaoDacon { get; set; }
        [MaxLength(10)] public string? CodigoMaterialDacon { get; set; }
        [MaxLength(300)] public string? DescricaoRegraValorIrrf { get; set; }
        [MaxLength(300)] public string? DescricaoRegraBaseIrrf { get; set; }
        public int? CodigoContaGerencialPisRetido { get; set; }
        public int? CodigoContaGerencialCofinsRetido { get; set; }
        public int? CodigoContaGerencialIrrfRetido { get; set; }
        public int? CodigoContaGerencialInssRetido { get; set; }
        public int? CodigoContaGerencialCsllRetido { get; set; }
        public int? CodigoContaGerencialIssRetido { get; set; }
        public int? CodigoCentroCustoPisRetido { get; set; }
        public int? CodigoCentroCustoCofinsRetido { get; set; }
        public int? CodigoCentroCustoIrrfRetido { get; set; }
        public int? CodigoCentroCustoInssRetido { get; set; }
        public int? CodigoCentroCustoCsllRetido { get; set; }
        public int? CodigoCentroCustoIssRetido { get; set; }
        /// <summary>
        /// [MaxLength(1)] allows at most one character here; null or an empty string also passes
        /// because the field is not [Required].
        /// </summary>
        [MaxLength(1)] public string? DescricaoClassificacaoCurvaAbc { get; set; }
        public int? CodigoContaContabilSped { get; set; }
        [MaxLength(20)] public string? CodigoReferencia { get; set; }
        /// <summary>
        /// Nullable dates, unlike DataCadastro and DataAtualizacao below, start as null and receive
        /// no automatic timestamp.
        /// </summary>
        public DateTime? DataUltimaCompra { get; set; }
        public DateTime? DataUltimaVenda { get; set; }
        [MaxLength(50)] public string? DescricaoEstadoProduto { get; set; }
        public int? CodigoTipoGarantia { get; set; }
        [MaxLength(500)] public string? DescricaoRegraCustoFinal { get; set; }
        [MaxLength(10)] public string? CodigoNbs { get; set; }
        [MaxLength(500)] public string? DescricaoRegraValorCofinsRetido { get; set; }
        [MaxLength(500)] public string? DescricaoRegraValorPisRetido { get; set; }
        [MaxLength(500)] public string? DescricaoRegraValorIssRetido { get; set; }
        [MaxLength(50)] public string? DescricaoCor { get; set; }
        [MaxLength(50)] public string? DescricaoTamanho { get; set; }
        public int? CodigoUnidadeIndice { get; set; }
        public int? CodigoEntidadePropriedade { get; set; }
        [MaxLength(500)] public string? DescricaoRegraValorInssRetido { get; set; }
        [MaxLength(500)] public string? DescricaoRegraValorIrrfRetido { get; set; }
        public int? CodigoAtividadeFederal { get; set; }
        public int? CodigoSittributariaPisCofinsMaterial { get; set; }
        /// <summary>
        /// The fields in this run are plain strings capped at 50 characters; nothing in this class
        /// computes, checks the format of, or refreshes them when other fields change.
        /// </summary>
        [MaxLength(50)] public string? CodigoDsMd5Material { get; set; }
        [MaxLength(50)] public string? DescricaoMd5Material { get; set; }
        [MaxLength(50)] public string? DescricaoMd5AlIcms { get; set; }
        [MaxLength(50)] public string? DescricaoMd5VlVenda { get; set; }
        [MaxLength(50)] public string? NumeroDsMd5SittributariaEcf { get; set; }
        [MaxLength(50)] public string? DescricaoMd5AlIss { get; set; }
        [MaxLength(500)] public string? DescricaoRegraBaseCalculoCsll { get; set; }
        [MaxLength(500)] public string? DescricaoRegraValorCsll { get; set; }
        [MaxLength(500)] public string? DescricaoRegraValorCsllRetido { get; set; }
        [MaxLength(9)] public string? CodigoCest { get; set; }
        [MaxLength(150)] public string? DescricaoCodbarra { get; set; }
        [MaxLength(20)] public string? CodigoAgregacao { get; set; }
        public int? CodigoPlanoContaReceitaEfd { get; set; }
        /// <summary>
        /// Nullable decimals can distinguish an absent value from 0, which the non-nullable
        /// decimals above cannot.
        /// </summary>
        public decimal? ValorFatorConversaoUnidadeTributavel { get; set; }
        public int? CodigoPlanoContaDespesaEfd { get; set; }
        public int? CodigoClassificacaoItem { get; set; }
        public byte? NumeroAfretamentoCte { get; set; }
        public int? CodigoSittributariaCofinsEntrada { get; set; }
        public int? CodigoSittributariaCofinsSaida { get; set; }
        public int? CodigoSittributariaPisEntrada { get; set; }
        public int? CodigoSittributariaPisSaida { get; set; }
        public decimal? NumeroAreaAtendida { get; set; }
        public int? CodigoSittributariaPisMaterial { get; set; }
        public int? CodigoSittributariaCofinsMaterial { get; set; }
        /// <summary>
        /// Required with [MaxLength(1)] and an empty default, so an instance passes validation only
        /// once this holds exactly one non-whitespace character; "" and " " fail [Required], and
        /// "AB" fails [MaxLength].
        /// </summary>
        [Required][MaxLength(1)] public string NumeroSittributariaEcf { get; set; } = string.Empty;
        public int NumeroSelos { get; set; }
        [MaxLength(50)] public string? DescricaoMd5Integridade { get; set; }
        public int? CodigoTpn { get; set; }
        public int? CodigoMaterialEcommerce { get; set; }
        public DateTime? DataIntegracaoFotoMercosMobile { get; set; }
        [MaxLength(13)] public string? DescricaoCodigoAnvisa { get; set; }
        public int? CodigoCalibre { get; set; }
        public bool BoolRetemPisCofins { get; set; }
        public decimal? NumeroPercentualRetPis { get; set; }
        public decimal? NumeroPercentualRetCofins { get; set; }
        [MaxLength(60)] public string? DescricaoCodigoNfce { get; set; }
        public bool BoolUsarControleNumeroSerie { get; set; }
        /// <summary>
        /// Initialized from the local clock, DateTime.Now, when the instance is constructed, not
        /// when a record is saved; the value has Kind Local, and any later assignment replaces it.
        /// </summary>
        public DateTime DataCadastro { get; set; } = DateTime.Now;
        /// <summary>
        /// Read from the clock in a separate initializer, so it may differ from DataCadastro by a
        /// few ticks; nothing in this class updates it when other properties change.
        /// </summary>
        public DateTime DataAtualizacao { get; set; } = DateTime.Now;
    }
}
