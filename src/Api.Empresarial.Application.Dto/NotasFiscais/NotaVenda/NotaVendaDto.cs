/*
 * Carries one sales invoice record as a flat set of properties with no behaviour: links to related
 * records by code, status enums, money and tax totals, electronic-document protocol data and
 * stored binary payloads. Its only rules are the DataAnnotations attributes ([Key], [Required],
 * [MaxLength]), and they apply only where a validator or framework reads them. Nothing here
 * computes or cross-checks values, so totals such as ValorTotal stay exactly as assigned and need
 * not match the sum of the parts.
 */
using Api.Empresarial.Application.Dto.Interfaces;
using Api.Empresarial.Domain.Business.Enumeradores;
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Api.Empresarial.Application.Dto.NotasFiscais.NotaVenda
{
    /// <summary>
    /// Implements IDto. Every property except Codigo has a public setter, so any caller can fill or
    /// overwrite the record one field at a time.
    /// </summary>
    public class NotaVendaDto : IDto
    {
        /// <summary>
        /// Codigo can be set only inside the class, and no member here assigns it, so it stays 0
        /// unless reflection writes it. By default System.Text.Json skips non-public setters, so a
        /// JSON body that includes Codigo still leaves it at 0.
        /// </summary>
        [Key]
        [Required]
        public int Codigo { get; private set; }
        /// <summary>
        /// [Required] rejects only null, and a non-nullable int can never be null, so 0 passes
        /// validation. The same holds for the other required int, enum and DateTime properties,
        /// where a field missing from the input simply keeps its default.
        /// </summary>
        [Required]
        public int CodigoEmpresa { get; set; }
        [Required]
        public int CodigoFilial { get; set; }
        [Required]
        public int CodigoCliente { get; set; }
        /// <summary>
        /// CodigoSerie lacks [Required], but for a non-nullable int that changes nothing in
        /// validation: it defaults to 0 like its required neighbours.
        /// </summary>
        public int CodigoSerie { get; set; }
        [Required]
        public int CodigoCarteira { get; set; }
        [Required]
        public int CodigoFormaPagamento { get; set; }
        [Required]
        public int CodigoFrete { get; set; }
        /// <summary>
        /// An enum property accepts any value of its underlying type, including numbers with no
        /// declared member, and [Required] does not reject such values.
        /// </summary>
        [Required]
        public StatusLancamento CodigoStatus { get; set; }
        /// <summary>
        /// CodigoStatusNfe is non-nullable and starts at the enum's zero value, while
        /// CodigoStatusNfeRetorno further down is nullable and starts as null.
        /// </summary>
        public StatusNfse CodigoStatusNfe { get; set; }
        [Required]
        public int CodigoUsuario { get; set; }
        [Required]
        public int CodigoUsuarioAt { get; set; }
        /// <summary>
        /// If DataEmissao is never set it holds DateTime.MinValue, which still passes [Required].
        /// </summary>
        [Required]
        public DateTime DataEmissao { get; set; }
        public int NumeroParcelas { get; set; }
        /// <summary>
        /// NumeroQuantidade is a double, so fractions such as 0.1 are stored approximately, unlike
        /// the decimal weights and amounts next to it.
        /// </summary>
        public double NumeroQuantidade { get; set; }
        public decimal NumeroPesoBruto { get; set; }
        public decimal NumeroPesoLiquido { get; set; }
        /// <summary>
        /// Non-nullable decimals default to 0, so an amount that was never sent cannot be told
        /// apart from an explicit zero. The nullable amounts further down (ValorIss, ValorBaseIss,
        /// ValorFcpSt) can make that distinction.
        /// </summary>
        public decimal ValorFrete { get; set; }
        public decimal ValorSeguro { get; set; }
        public decimal ValorOutras { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorProdutos { get; set; }
        public decimal ValorTotal { get; set; }
        public decimal ValorBaseIcms { get; set; }
        public decimal ValorBaseIcmsSubst { get; set; }
        public decimal ValorBaseIpi { get; set; }
        public decimal ValorIcms { get; set; }
        public decimal ValorIcmsSubst { get; set; }
        public decimal ValorIpi { get; set; }
        public decimal ValorServicos { get; set; }
        public decimal ValorDescontoItens { get; set; }
        public decimal ValorIrrf { get; set; }
        public int NumeroFinalidadeNfe { get; set; }
        public int NumeroTipoNfe { get; set; }
        public decimal ValorPreEmprego { get; set; }
        public decimal ValorPis { get; set; }
        public decimal ValorCofins { get; set; }
        public decimal ValorFreteFob { get; set; }
        public decimal AliquotaFreteFob { get; set; }
        public decimal ValorIcmsFreteFob { get; set; }
        public decimal ValorInss { get; set; }
        public decimal ValorCsll { get; set; }
        public decimal ValorPisServicos { get; set; }
        public decimal ValorCofinsServicos { get; set; }
        public decimal ValorImpostoRetidoServicos { get; set; }
        public decimal NumeroPesoDestino { get; set; }
        public int CodigoSintegra { get; set; }
        public int CodigoStatusIntegracaoQuestor { get; set; }
        /// <summary>
        /// Bool flags default to false when they are not assigned.
        /// </summary>
        public bool BoolGravouXmlFtp { get; set; }
        public decimal ValorCotacao { get; set; }
        public StatusNfse CodigoStatusNfse { get; set; }
        public bool BoolCancelamentoNfse { get; set; }
        public decimal ValorDescontoPisCofins { get; set; }
        public decimal PorcentagemDescontoFinanceiro { get; set; }
        public decimal ValorReducaoAlimentacao { get; set; }
        public decimal ValorReducaoTransporte { get; set; }
        public decimal ValorReducaoSubcontratado { get; set; }
        public decimal ValorIcmsTotalNf { get; set; }
        public bool BoolNotaFiscalImpressa { get; set; }
        public bool BoolConferido { get; set; }
        public decimal ValorDescontoServicos { get; set; }
        public decimal ValorAcumuladoPisCofinsCsll { get; set; }
        public decimal ValorPisTotalNf { get; set; }
        public decimal ValorCofinsTotalNf { get; set; }
        public decimal NumeroAliquotaTributosNf { get; set; }
        public decimal ValorTributosNf { get; set; }
        public decimal ValorImpostoRetidoProdutos { get; set; }
        public decimal ValorMateriaisContrato { get; set; }
        public decimal NumeroQuantidadeProdutoPrincipalFt { get; set; }
        public decimal ValorOutrasDeducoes { get; set; }
        public decimal ValorIrrfRetido { get; set; }
        public decimal ValorIrrfRetidoCalculado { get; set; }
        public decimal ValorDescontoFinanceiro { get; set; }
        public decimal ValorTotalComissao { get; set; }
        public int NumeroItemEnderecoEntregaNf { get; set; }
        public decimal ValorIcmsDesonerado { get; set; }
        public decimal NumeroAliquotaTributosNfFederal { get; set; }
        public decimal ValorTributosNfFederal { get; set; }
        public decimal NumeroAliquotaTributosNfEstadual { get; set; }
        public decimal ValorTributosNfEstadual { get; set; }
        public decimal NumeroAliquotaTributosNfMunicipal { get; set; }
        public decimal ValorTributosNfMunicipal { get; set; }
        public decimal NumeroAliquotaTributosNfImportadoFederal { get; set; }
        public decimal ValorTributosNfImportadoFederal { get; set; }
        public decimal ValorIcmsTotalFcpUfDest { get; set; }
        public decimal ValorIcmsTotalUfDest { get; set; }
        public decimal ValorIcmsTotalUfRemet { get; set; }
        public int NumeroIndPres { get; set; }
        public int NumeroDestinoOperacao { get; set; }
        public bool BoolArmazenouQdrive { get; set; }
        public decimal ValorCotacaoDolar { get; set; }
        public bool BoolIntegradoEdoc { get; set; }
        public int NumeroTransporteSiproquim { get; set; }
        public int NumeroArmazenamentoSiproquim { get; set; }
        public bool BoolIntermediadorMarketplace { get; set; }
        public decimal ValorIcmsStDesonerado { get; set; }
        public bool BoolFaturamentoAutorizado { get; set; }
        /// <summary>
        /// From here on, nullable value types use null to mean "not informed", which keeps an
        /// absent link separate from a code of 0.
        /// </summary>
        public int? CodigoTransportador { get; set; }
        public StatusNfse? CodigoStatusNfeRetorno { get; set; }
        public int? CodigoVendedor { get; set; }
        /// <summary>
        /// DataSaida and HoraSaida are separate nullable DateTime values. Nothing here combines
        /// them, so either one can be null while the other is set.
        /// </summary>
        public DateTime? DataSaida { get; set; }
        public DateTime? HoraSaida { get; set; }

        /// <summary>
        /// [MaxLength] fails validation for a string longer than the limit but never truncates it,
        /// and a null string passes. Here a 21-character DescricaoEspecie fails.
        /// </summary>
        [MaxLength(20)]
        public string DescricaoEspecie { get; set; }

        [MaxLength(20)]
        public string DescricaoMarca { get; set; }

        [MaxLength(1500)]
        public string DescricaoObs { get; set; }

        [MaxLength(150)]
        public string DescricaoStatusRetornoNfe { get; set; }

        [MaxLength(50)]
        public string DescricaoDigestValueNfe { get; set; }
        public DateTime? DataGeracaoNsu { get; set; }
        /// <summary>
        /// Byte arrays are kept as given. System.Text.Json writes them as Base64, so every 3 bytes
        /// become 4 characters and a 30,000-byte image turns into 40,000 characters of JSON.
        /// </summary>
        public byte[] ImagemCodigoBarras { get; set; }
        public int? NumeroDocumento { get; set; }

        [MaxLength(50)]
        public string NumeroCompoeChaveNfe { get; set; }
        public int? NumeroNsu { get; set; }

        [MaxLength(100)]
        public string NumeroOrdemCompra { get; set; }

        [MaxLength(20)]
        public string NumeroPlaca { get; set; }

        [MaxLength(50)]
        public string NumeroLoteNfe { get; set; }

        [MaxLength(50)]
        public string NumeroReciboNfe { get; set; }

        [MaxLength(100)]
        public string NumeroChaveNfe { get; set; }

        [MaxLength(50)]
        public string NumeroProtocoloNfe { get; set; }
        public int? NumeroItens { get; set; }
        public decimal? ValorIss { get; set; }
        public int? CodigoVeiculo { get; set; }
        public int? CodigoReceituario { get; set; }
        public byte[] ImagemXml { get; set; }
        public DateTime? DataProtocoloNfe { get; set; }
        public int? NumeroAmbienteNfe { get; set; }

        [MaxLength(50)]
        public string DescricaoVersaoNfe { get; set; }
        public int? CodigoUsuarioAutorizouCredito { get; set; }
        public int? CodigoCereais { get; set; }
        public int? NumeroReceitaAgronomica { get; set; }
        public byte[] ImagemBoleto { get; set; }
        public byte[] ImagemXmlCancelamento { get; set; }
        public decimal? ValorBaseIss { get; set; }
        public int? CodigoSerieNf { get; set; }
        [MaxLength(60)]
        public string DescricaoLacres { get; set; }
        public int? CodigoTransportadorRedespacho { get; set; }
        [MaxLength(100)]
        public string DescricaoMotivoCancelamento { get; set; }
        [MaxLength(25)]
        public string NumeroIeSt { get; set; }
        public int? CodigoPedido { get; set; }
        /// <summary>
        /// A long code can hold values above int.MaxValue (2,147,483,647), which an int? property
        /// cannot.
        /// </summary>
        public long? CodigoChaveQuestorTributario { get; set; }
        public int? CodigoMoeda { get; set; }
        /// <summary>
        /// With a limit of 2, a three-letter value fails validation, while an empty string passes.
        /// </summary>
        [MaxLength(2)]
        public string DescricaoUfEmbarqueExportacao { get; set; }
        [MaxLength(60)]
        public string DescricaoLocalEmbarqueExportacao { get; set; }
        [MaxLength(50)]
        public string NumeroProtocoloNfse { get; set; }
        public DateTime? DataProtocoloNfse { get; set; }
        public byte[] ImagemXmlNfse { get; set; }
        public byte[] ImagemXmlNfseCancelamento { get; set; }
        [MaxLength(50)]
        public string DescricaoVerificacaoNfse { get; set; }
        public DateTime? DataEmissaoNfse { get; set; }
        /// <summary>
        /// NumeroNumeroNfse is a long?, unlike the int? used for most other numbers here, so larger
        /// values fit.
        /// </summary>
        public long? NumeroNumeroNfse { get; set; }
        public DateTime? DataCancelamentoNfse { get; set; }
        public int? NumeroLoteNfse { get; set; }
        [MaxLength(50)]
        public string NumeroProtocoloNfeCancelamento { get; set; }
        public DateTime? DataProtocoloNfeCancelamento { get; set; }
        [MaxLength(50)]
        public string DescricaoVersaoNfeCancelamento { get; set; }
        public int? CodigoOrcamento { get; set; }
        public int? CodigoOrdemServico { get; set; }
        [MaxLength(60)]
        public string DescricaoNumeracaoVolumes { get; set; }
        public int? CodigoMensagem { get; set; }
        public byte[] ImagemXmlRetornoNfse { get; set; }
        [MaxLength(100)]
        public string NumeroOrdemCarregamento { get; set; }
        public int? CodigoContrato { get; set; }
        public int? CodigoTomadorFrete { get; set; }
        public int? CodigoVendedorIndicador { get; set; }
        public StatusNfse? CodigoStatusNfeRetornoEventoCancelamento { get; set; }
        public int? CodigoObra { get; set; }
        public int? CodigoImportacao { get; set; }
        public int? CodigoOrigemDados { get; set; }
        public int? NumeroRegistroBloqueadoEdicao { get; set; }
        public int? CodigoUsuarioEditandoRegistro { get; set; }
        public int? CodigoMunicipioServico { get; set; }
        public int? CodigoEstadoConsumoMaterial { get; set; }
        public int? CodigoUsuarioConfirmouEntrega { get; set; }
        public DateTime? DataConfirmouEntrega { get; set; }
        public int? CodigoUsuarioConfirmouImpressao { get; set; }
        public DateTime? DataConfirmouImpressao { get; set; }
        public byte[] ImagemHtmlNfse { get; set; }
        public int? CodigoLancamentoOrigem { get; set; }
        public DateTime? HoraConfirmouEntrega { get; set; }
        public DateTime? HoraConfirmouImpressao { get; set; }
        public int? CodigoConvenio { get; set; }
        public byte[] ImagemCodigoBarrasNfse { get; set; }
        public int? CodigoUsuarioAutorizouDesconto { get; set; }
        public int? CodigoPreVenda { get; set; }
        public int? CodigoEntidadeAutorizada { get; set; }
        public int? CodigoTabelaPreco { get; set; }
        [MaxLength(250)]
        public string DescricaoLinkImpressaoRpsNfse { get; set; }
        public DateTime? DataCompetencia { get; set; }
        public DateTime? DataHoraLcto { get; set; }
        /// <summary>
        /// These strings of up to 500 characters hold codes as text. The class neither parses them
        /// nor checks their format.
        /// </summary>
        [MaxLength(500)]
        public string CodigoPreVendasImportadas { get; set; }
        [MaxLength(500)]
        public string CodigoPedidosImportados { get; set; }
        [MaxLength(500)]
        public string CodigoOrcamentosImportados { get; set; }
        [MaxLength(500)]
        public string CodigoOrdensServicoImportados { get; set; }
        [MaxLength(100)]
        public string NumeroIdProtocoloNfe { get; set; }
        [MaxLength(100)]
        public string DescricaoDigvalProtocoloNfe { get; set; }
        public int? CodigoTabelaContabil { get; set; }
        /// <summary>
        /// The Md5 properties are plain strings with length limits of 50 or 100. Nothing in this
        /// class computes or compares them.
        /// </summary>
        [MaxLength(50)]
        public string CodigoDsMd5Lancamento { get; set; }
        [MaxLength(50)]
        public string NumeroDsMd5Documento { get; set; }
        [MaxLength(100)]
        public string NumeroDsMd5ChaveNfe { get; set; }
        [MaxLength(50)]
        public string DescricaoMd5DtEmissao { get; set; }
        [MaxLength(50)]
        public string DescricaoMd5VlProdutos { get; set; }
        [MaxLength(50)]
        public string DescricaoMd5VlDescontoItens { get; set; }
        [MaxLength(50)]
        public string DescricaoMd5VlDesconto { get; set; }
        [MaxLength(50)]
        public string DescricaoMd5VlTotal { get; set; }
        /// <summary>
        /// NumeroChaveFsda is limited to 36 characters. Any content within that length passes.
        /// </summary>
        [MaxLength(36)]
        public string NumeroChaveFsda { get; set; }
        public int? CodigoIntermediarioServico { get; set; }
        public bool? BoolImprimiuRomaneio { get; set; }
        public int? CodigoContratoEmpresarial3 { get; set; }
        public int? NumeroSerieNf { get; set; }
        public decimal? ValorFcpSt { get; set; }
        public int? NumeroMelhorDiaVencimento { get; set; }
        public int? CodigoEnderecoArmazenamentoSiproquim { get; set; }
        public int? CodigoEntidadeIntermediador { get; set; }
        public int? CodigoUltimaClassificacao { get; set; }
        public int? CodigoIntermediadorPagamento { get; set; }
        public int? CodigoLancamentoNotaFacil { get; set; }
        public int? NumeroSequencialImpressaoArmamento { get; set; }
        /// <summary>
        /// These two strings have no [MaxLength], so validation accepts any length.
        /// </summary>
        public string ImagemJsonEnvioNfse { get; set; }
        public string DescricaoIdRetornoTecnoSpeed { get; set; }
        /// <summary>
        /// The initializer runs each time an instance is created and takes local time
        /// (DateTimeKind.Local). A deserializer or caller that sets the property later overwrites
        /// it.
        /// </summary>
        public DateTime DataCadastro { get; set; } = DateTime.Now;
        /// <summary>
        /// DataAtualizacao gets the same construction-time default, read separately from
        /// DataCadastro, so the two may differ by a few ticks. It is not refreshed when other
        /// properties change, so code that updates the record must set it itself.
        /// </summary>
        public DateTime DataAtualizacao { get; set; } = DateTime.Now;
    }
}
