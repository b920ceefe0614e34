/*
 * Carries the full record of one registered party across the application layer as an IDto:
 * identity, main, billing, delivery and work addresses, documents, flags, percentages, spouse and
 * credit data, and links to other records held as integer codes. Its only rules are data
 * annotations, so they apply only when something runs DataAnnotations validation, such as model
 * binding or Validator.TryValidateObject; the class itself checks and computes nothing.
 * Initializers set the defaults of every new instance: empty strings for required text, the
 * construction time for both dates, true for three flags, and "0" for one code.
 */
using Api.Empresarial.Application.Dto.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Api.Empresarial.Application.Dto.Entidade
{
    /// <summary>
    /// Required fields come first, then mostly non-nullable flags and amounts that default to false
    /// or 0, then mostly nullable fields where null means no value was given.
    /// </summary>
    public class EntidadeDto : IDto
    {
        /// <summary>
        /// The setter is private, so no code outside the class can assign Codigo, and only
        /// reflection-based mapping can fill it. System.Text.Json with default options skips
        /// non-public setters, so a Codigo sent in a JSON body stays 0 when read that way.
        /// [Required] never fails on it because an int is never null.
        /// </summary>
        [Key]
        [Required]
        public int Codigo { get; private set; }

        /// <summary>
        /// [Required] rejects null and, by default, empty or whitespace-only strings, so leaving
        /// the string.Empty initializer in place fails validation. MaxLength(100) fails from the
        /// 101st character.
        /// </summary>
        [Required]
        [MaxLength(100)]
        public string DescricaoEntidade { get; set; } = string.Empty;

        [Required]
        [MaxLength(100)]
        public string DescricaoFantasia { get; set; } = string.Empty;

        /// <summary>
        /// The main address allows 120 characters, while the billing and delivery address fields
        /// allow 60, so a 90-character main address copied into either of those fails its MaxLength
        /// check.
        /// </summary>
        [Required]
        [MaxLength(120)]
        public string DescricaoEndereco { get; set; } = string.Empty;

        [Required]
        [MaxLength(40)]
        public string DescricaoBairro { get; set; } = string.Empty;

        /// <summary>
        /// As with every required int here, [Required] passes for 0, so an unset city code is not
        /// caught by validation.
        /// </summary>
        [Required]
        public int CodigoCidade { get; set; }

        /// <summary>
        /// Only length is checked and there is no pattern, so any string of 10 characters or fewer
        /// passes.
        /// </summary>
        [Required]
        [MaxLength(10)]
        public string NumeroCep { get; set; } = string.Empty;

        [Required]
        [MaxLength(20)]
        public string NumeroRg { get; set; } = string.Empty;

        /// <summary>
        /// Up to 20 characters are accepted in any form. NumeroCpfcnpjSemFormato further down is a
        /// separate field, and nothing here keeps the two in step.
        /// </summary>
        [Required]
        [MaxLength(20)]
        public string NumeroCpfcnpj { get; set; } = string.Empty;

        [Required]
        [MaxLength(25)]
        public string NumeroIe { get; set; } = string.Empty;

        /// <summary>
        /// Both timestamps default to DateTime.Now, in local time, read when the instance is
        /// constructed, and neither carries [Required]. A deserializer or mapper that sets them
        /// overwrites the defaults, while one that omits them leaves the construction time.
        /// </summary>
        public DateTime DataCadastro { get; set; } = DateTime.Now;

        public DateTime DataAtualizacao { get; set; } = DateTime.Now;

        [Required]
        public int CodigoFilial { get; set; }

        [Required]
        public int CodigoUsuario { get; set; }

        /// <summary>
        /// CodigoUsuario and CodigoUsuarioAt are separate required codes, and both pass validation
        /// at 0.
        /// </summary>
        [Required]
        public int CodigoUsuarioAt { get; set; }

        /// <summary>
        /// These three flags start true, unlike every other bool property here. A new instance, or
        /// a deserialized one whose input omits them, therefore has all three true unless they are
        /// set false.
        /// </summary>
        public bool BoolCliente { get; set; } = true;

        public bool BoolFornecedor { get; set; } = true;

        public bool BoolAtivo { get; set; } = true;

        /// <summary>
        /// Percentages and amounts carry no [Range], so negative values and values over 100 pass
        /// validation; a value of 150 is accepted as is.
        /// </summary>
        public decimal PorcentagemComissao { get; set; }

        public decimal PorcentagemComissaoServ { get; set; }

        /// <summary>
        /// Defaults to the one-character string "0" and allows two characters. It has no
        /// [Required], so null also passes.
        /// </summary>
        [MaxLength(2)]
        public string NumeroTipoClienteServicoComunicacao { get; set; } = "0";

        public bool BoolLembraobs { get; set; }

        public bool BoolExigeOc { get; set; }

        public bool BoolTransportador { get; set; }

        public bool BoolVendedor { get; set; }

        public bool BoolFuncionario { get; set; }

        public bool BoolProdutorRural { get; set; }

        /// <summary>
        /// No range is enforced, so a day number of 0 (the default) or 45 passes.
        /// </summary>
        public int NumeroMelhorDia { get; set; }

        public bool BoolFaturamentoBloqueado { get; set; }

        public decimal PorcentagemComissaoSupervisor { get; set; }

        public bool BoolEnviarBoletoPdf { get; set; }

        public bool BoolEnviarDanfePdf { get; set; }

        public bool BoolExigeOrdemCompra { get; set; }

        public bool BoolIsentoPisCofins { get; set; }

        public bool BoolIsentoIcms { get; set; }

        public bool BoolDescontaRetencaoTotalNf { get; set; }

        public decimal ValorUltimaCompra { get; set; }

        public decimal ValorUltimaVenda { get; set; }

        [MaxLength(1000)]
        public string DescricaoEmailCte { get; set; } = string.Empty;

        public int CodigoTributacao { get; set; }

        public decimal PorcentagemMultaBoleto { get; set; }

        public decimal PorcentagemJurosBoleto { get; set; }

        public decimal PorcentagemDescBoleto { get; set; }

        public decimal ValorAcrecBoleto { get; set; }

        public bool BoolAlterouDadoBanco { get; set; }

        public decimal ValorSalario { get; set; }

        public decimal ValorRendaFamiliar { get; set; }

        public bool BoolEnviarSpc { get; set; }

        public int NumeroDiasProtesto { get; set; }

        public bool BoolPrecoVendaCustoMedio { get; set; }

        public bool BoolFaturamentoAgrupado { get; set; }

        public bool BoolRetemIss { get; set; }

        public int NumeroDiasDescontoBoleto { get; set; }

        public bool BoolExibirHistoricoMovimentacao { get; set; }

        public bool BoolFornecedorDespesa { get; set; }

        public int NumeroSequencial { get; set; }

        public decimal PorcentagemDescontoFinanceiro { get; set; }

        public bool BoolRetemInss { get; set; }

        public bool BoolRetemIrrf { get; set; }

        /// <summary>
        /// This is an int, so any integer is accepted, not only 0 and 1. BoolTipoProprietario below
        /// is typed the same way.
        /// </summary>
        public int BoolEntidadePublica { get; set; }

        public bool BoolRetemPis { get; set; }

        public bool BoolRetemCofins { get; set; }

        public bool BoolRetemCsll { get; set; }

        public decimal AliquotaPrCotaCapitfunrural { get; set; }

        public int NumeroDiasValidadeOrcamento { get; set; }

        public decimal ValorComissaoEntregaNfMontagemCarga { get; set; }

        public bool BoolContribuinteRegimeEspecial { get; set; }

        public decimal ValorPis { get; set; }

        public decimal ValorInss { get; set; }

        public decimal PorcentagemMaximoDescontoAvista { get; set; }

        public decimal PorcentagemMaximoDescontoAprazo { get; set; }

        public bool BoolPermiteGerarRemessa { get; set; }

        public bool BoolUtilizaGradeTributaria { get; set; }

        public decimal PorcentagemComissaoVendedorIndicador { get; set; }

        public decimal ValorLimiteCreditoConvenio { get; set; }

        public decimal PorcentagemComissaoVendedor { get; set; }

        public int NumeroMelhorDiaDaVirada { get; set; }

        public bool BoolEnviarDocumentoXmlDuplicataNfe { get; set; }

        public bool BoolExibirMovimentacaoOrdemCompra { get; set; }

        public decimal AliquotaFunrural { get; set; }

        public int NumeroIndicadorInscEstadual { get; set; }

        public int NumeroLocalTomador { get; set; }

        public bool BoolBloquearNfVenda { get; set; }

        public int BoolTipoProprietario { get; set; }

        public decimal AliquotaSenar { get; set; }

        public decimal PorcentagemRatFunrural { get; set; }

        /// <summary>
        /// From here most fields are nullable, so null (nothing supplied) and 0 are different
        /// states for a code.
        /// </summary>
        public int? CodigoRegiao { get; set; }

        public int? CodigoOrigem { get; set; }

        /// <summary>
        /// MaxLength ignores null, so an optional string with a limit fails only when a value is
        /// present and longer than the limit.
        /// </summary>
        [MaxLength(20)]
        public string? CodigoImportacao { get; set; }

        public int? CodigoVendedor { get; set; }

        public int? CodigoTransportador { get; set; }

        public int? CodigoAtividadeFederal { get; set; }

        public int? CodigoCarteira { get; set; }

        public int? CodigoFormaPagamento { get; set; }

        public int? CodigoTabelaPreco { get; set; }

        public int? CodigoFrete { get; set; }

        [MaxLength(5)]
        public string? DescricaoLetra { get; set; }

        [MaxLength(10)]
        public string? NumeroCaixapostal { get; set; }

        public int? NumeroNumero { get; set; }

        [MaxLength(50)]
        public string? DescricaoComplemento { get; set; }

        [MaxLength(50)]
        public string? DescricaoHomePage { get; set; }

        [MaxLength(1000)]
        public string? DescricaoEmail { get; set; }

        [MaxLength(500)]
        public string? DescricaoObs { get; set; }

        [MaxLength(1)]
        public string? DescricaoSexo { get; set; }

        /// <summary>
        /// A DateTime? with no initializer stays null when not supplied, unlike DataCadastro and
        /// DataAtualizacao.
        /// </summary>
        public DateTime? DataAniversario { get; set; }

        [MaxLength(100)]
        public string? DescricaoPai { get; set; }

        [MaxLength(100)]
        public string? DescricaoMae { get; set; }

        [MaxLength(100)]
        public string? DescricaoConjugue { get; set; }

        [MaxLength(100)]
        public string? DescricaoEmpresaant { get; set; }

        [MaxLength(50)]
        public string? DescricaoEscolaridade { get; set; }

        [MaxLength(50)]
        public string? DescricaoNaturalidade { get; set; }

        [MaxLength(500)]
        public string? DescricaoComentarios { get; set; }

        [MaxLength(50)]
        public string? DescricaoProfissao { get; set; }

        [MaxLength(3)]
        public string? NumeroDdd { get; set; }

        [MaxLength(15)]
        public string? NumeroTelefone { get; set; }

        [MaxLength(15)]
        public string? NumeroFax { get; set; }

        [MaxLength(15)]
        public string? NumeroCelular { get; set; }

        [MaxLength(20)]
        public string? NumeroIeSubstituto { get; set; }

        [MaxLength(20)]
        public string? NumeroIeSuframa { get; set; }

        [MaxLength(20)]
        public string? NumeroInscmunicipal { get; set; }

        [MaxLength(30)]
        public string? NumeroPis { get; set; }

        /// <summary>
        /// Has no length limit. System.Text.Json reads and writes byte arrays as Base64 strings, so
        /// the image travels inline with the rest of the record.
        /// </summary>
        public byte[]? ImagemIgFoto { get; set; }

        [MaxLength(50)]
        public string? DescricaoRntrc { get; set; }

        /// <summary>
        /// The billing address group has the same shape as the main address, with its own city
        /// code, but allows only 60 characters for the street instead of 120.
        /// </summary>
        public int? CodigoCidadeCobranca { get; set; }

        [MaxLength(60)]
        public string? DescricaoEnderecoCobranca { get; set; }

        [MaxLength(40)]
        public string? DescricaoBairroCobranca { get; set; }

        [MaxLength(5)]
        public string? DescricaoLetraCobranca { get; set; }

        [MaxLength(10)]
        public string? NumeroCepCobranca { get; set; }

        [MaxLength(10)]
        public string? NumeroCaixapostalCobranca { get; set; }

        public int? NumeroNumeroCobranca { get; set; }

        [MaxLength(50)]
        public string? DescricaoComplementoCobranca { get; set; }

        public int? NumeroMatricula { get; set; }

        [MaxLength(20)]
        public string? NumeroCrea { get; set; }

        [MaxLength(50)]
        public string? DescricaoContato { get; set; }

        [MaxLength(50)]
        public string? NumeroCrcContador { get; set; }

        public int? CodigoTipo { get; set; }

        public int? CodigoClassificacao { get; set; }

        public int? CodigoGrupo { get; set; }

        public int? CodigoVendedorSupervisor { get; set; }

        public int? CodigoMoeda { get; set; }

        /// <summary>
        /// The delivery address group matches EntidadeEnderecoEntregaDto field for field in names,
        /// types and limits, so a value valid in one fits the other.
        /// </summary>
        public int? CodigoCidadeEntrega { get; set; }

        [MaxLength(60)]
        public string? DescricaoEnderecoEntrega { get; set; }

        [MaxLength(40)]
        public string? DescricaoBairroEntrega { get; set; }

        [MaxLength(5)]
        public string? DescricaoLetraEntrega { get; set; }

        [MaxLength(10)]
        public string? NumeroCepEntrega { get; set; }

        [MaxLength(10)]
        public string? NumeroCaixapostalEntrega { get; set; }

        public int? NumeroNumeroEntrega { get; set; }

        [MaxLength(50)]
        public string? DescricaoComplementoEntrega { get; set; }

        [MaxLength(500)]
        public string? DescricaoObsNf { get; set; }

        /// <summary>
        /// At 5000 characters this is the largest text limit in the class, and it is separate from
        /// DescricaoComentarios (500) above.
        /// </summary>
        [MaxLength(5000)]
        public string? DescricaoComentario { get; set; }

        [MaxLength(1000)]
        public string? DescricaoEmailOrdCompra { get; set; }

        [MaxLength(25)]
        public string? NumeroIeProdutorRural { get; set; }

        public DateTime? DataUltimaCompra { get; set; }

        public DateTime? DataUltimaVenda { get; set; }

        [MaxLength(10)]
        public string? DescricaoOrgaoExpedidorRg { get; set; }

        [MaxLength(2)]
        public string? DescricaoUfRg { get; set; }

        [MaxLength(3)]
        public string? NumeroDddFax { get; set; }

        [MaxLength(3)]
        public string? NumeroDddCelular { get; set; }

        [MaxLength(50)]
        public string? DescricaoTempoTrabalho { get; set; }

        [MaxLength(60)]
        public string? DescricaoEnderecoTrabalho { get; set; }

        public int? CodigoCidadeTrabalho { get; set; }

        [MaxLength(3)]
        public string? NumeroDddTrabalho { get; set; }

        [MaxLength(15)]
        public string? NumeroTelefoneTrabalho { get; set; }

        public DateTime? DataNascimentoConjuge { get; set; }

        [MaxLength(50)]
        public string? DescricaoProfissaoConjuge { get; set; }

        [MaxLength(50)]
        public string? DescricaoEmpresaConjuge { get; set; }

        [MaxLength(60)]
        public string? DescricaoEnderecoTrabalhoConjuge { get; set; }

        [MaxLength(50)]
        public string? DescricaoComplementoTrabalhoConjuge { get; set; }

        [MaxLength(40)]
        public string? DescricaoBairroTrabalhoConjuge { get; set; }

        public int? CodigoCidadeTrabalhoConjuge { get; set; }

        [MaxLength(10)]
        public string? NumeroCepTrabalhoConjuge { get; set; }

        public DateTime? DataAdmissaoConjuge { get; set; }

        [MaxLength(3)]
        public string? NumeroDddEmpresaConjuge { get; set; }

        [MaxLength(15)]
        public string? NumeroTelefoneEmpresaConjuge { get; set; }

        [MaxLength(150)]
        public string? DescricaoEmailConjuge { get; set; }

        /// <summary>
        /// These spouse fields are all optional, so partial spouse data passes validation.
        /// </summary>
        public decimal? ValorSalarioConjuge { get; set; }

        [MaxLength(20)]
        public string? NumeroRgConjuge { get; set; }

        [MaxLength(20)]
        public string? NumeroCpfConjuge { get; set; }

        public decimal? ValorOutrasRendas { get; set; }

        [MaxLength(50)]
        public string? DescricaoEmpregoAnterior { get; set; }

        [MaxLength(50)]
        public string? DescricaoTempoResidencia { get; set; }

        [MaxLength(50)]
        public string? DescricaoTipoResidencia { get; set; }

        public decimal? ValorAluguel { get; set; }

        public decimal? ValorParcelaFinanciamentoResidencia { get; set; }

        [MaxLength(3)]
        public string? NumeroDddResidencial { get; set; }

        [MaxLength(15)]
        public string? NumeroTelefoneResidencial { get; set; }

        [MaxLength(50)]
        public string? DescricaoContatoFone { get; set; }

        public DateTime? DataRgEmissao { get; set; }

        [MaxLength(50)]
        public string? DescricaoEstadoCivil { get; set; }

        public DateTime? DataAdmissao { get; set; }

        [MaxLength(50)]
        public string? DescricaoComplementoEnderecoTrabalho { get; set; }

        [MaxLength(50)]
        public string? DescricaoBairroTrabalho { get; set; }

        [MaxLength(10)]
        public string? NumeroCepTrabalho { get; set; }

        [MaxLength(10)]
        public string? DescricaoRgOrgaoEmissor { get; set; }

        public DateTime? DataEmissaoRg { get; set; }

        [MaxLength(50)]
        public string? NumeroInscricaoJuntaComercial { get; set; }

        public DateTime? DataRegistroJuntaComercial { get; set; }

        [MaxLength(50)]
        public string? NumeroCnh { get; set; }

        [MaxLength(50)]
        public string? NumeroRegistro { get; set; }

        public DateTime? DataVencimento { get; set; }

        [MaxLength(3)]
        public string? DescricaoCategoriaCnh { get; set; }

        /// <summary>
        /// Nullable bools have three states: true, false, and null for not given. Each pairs with a
        /// nullable count that is not checked against its flag, so a count of 2 with the flag false
        /// passes.
        /// </summary>
        public bool? BoolVitimaRoubo { get; set; }

        public int? NumeroVezesRoubo { get; set; }

        public bool? BoolEnvolvidoAcidente { get; set; }

        public int? NumeroVezesEnvolvidoAcidente { get; set; }

        public bool? BoolTransportou { get; set; }

        public int? NumeroVezesTransportou { get; set; }

        public int? CodigoContaContabilFornecedorDespesa { get; set; }

        public int? CodigoClassificacaoFornecedor { get; set; }

        public int? NumeroDiasLiberarVendas { get; set; }

        [MaxLength(30)]
        public string? DescricaoFiliaisAcesso { get; set; }

        public DateTime? DataValidadeMopp { get; set; }

        [MaxLength(50)]
        public string? NumeroMopp { get; set; }

        public DateTime? DataAbertura { get; set; }

        [MaxLength(30)]
        public string? NumeroInss { get; set; }

        public int? CodigoVendedorIndicador { get; set; }

        public int? NumeroPeriodicidadeVenda { get; set; }

        [MaxLength(150)]
        public string? DescricaoEmailBoleto { get; set; }

        [MaxLength(150)]
        public string? DescricaoEmailOrcamento { get; set; }

        [MaxLength(150)]
        public string? DescricaoEmailPedido { get; set; }

        [MaxLength(30)]
        public string? NumeroRegistroInternacional { get; set; }

        public int? CodigoConvenio { get; set; }

        public DateTime? DataLimiteCreditoConvenio { get; set; }

        public int? CodigoEmpresaConvenio { get; set; }

        public int? CodigoCentroCusto { get; set; }

        [MaxLength(50)]
        public string? DescricaoFilialEntidade { get; set; }

        public int? CodigoTipoOrcamento { get; set; }

        public int? CodigoAlmoxarifado { get; set; }

        public int? CodigoOperadora { get; set; }

        public int? CodigoTransportadorRedespacho { get; set; }

        public int? CodigoClienteidEz { get; set; }

        [MaxLength(500)]
        public string? CodigoProtocoloEz { get; set; }

        /// <summary>
        /// Its length limit matches NumeroCpfcnpj, but nothing derives one value from the other.
        /// </summary>
        [MaxLength(20)]
        public string? NumeroCpfcnpjSemFormato { get; set; }

        public TimeSpan? NumeroHoraExpediente { get; set; }

        public int? CodigoDepartamento { get; set; }

        public int? CodigoGerente { get; set; }

        [MaxLength(12)]
        public string? NumeroTaf { get; set; }

        [MaxLength(25)]
        public string? NumeroRegistroEstadual { get; set; }

        public int? CodigoExpedienteId { get; set; }

        /// <summary>
        /// The coordinates are decimal? with no range, so a latitude of 200 passes validation.
        /// </summary>
        public decimal? NumeroLatitude { get; set; }

        public decimal? NumeroLongitude { get; set; }

        public decimal? NumeroAltitude { get; set; }

        public int? CodigoCodigoLeituraGps { get; set; }

        [MaxLength(100)]
        public string? DescricaoDocumentoViajante { get; set; }

        public int? CodigoTipoDocumentoViajante { get; set; }

        public int? CodigoLocalidadeCidasc { get; set; }

        [MaxLength(200)]
        public string? DescricaoLocalidadeCidasc { get; set; }

        public int? CodigoTipoLogradouroCidasc { get; set; }

        [MaxLength(200)]
        public string? DescricaoTipoLogradouroCidasc { get; set; }

        [MaxLength(200)]
        public string? DescricaoPropriedadeCidasc { get; set; }

        [MaxLength(500)]
        public string? DescricaoEmailCobranca { get; set; }

        [MaxLength(50)]
        public string? NumeroClienteEdoc { get; set; }

        [MaxLength(200)]
        public string? DescricaoLogradouroCidasc { get; set; }

        public int? CodigoClienteEcommerce { get; set; }

        public int? CodigoTipoDescontoFunrural { get; set; }

        public bool? BoolVendedorPrincipalWeb { get; set; }

        [MaxLength(10)]
        public string? NumeroCadastroProfissionalCidasc { get; set; }

        /// <summary>
        /// These two are non-nullable ints, unlike the surrounding fields, so they hold 0 rather
        /// than null when not supplied.
        /// </summary>
        public int NumeroTipoBairro { get; set; }

        public int NumeroTipoLogadouro { get; set; }

        /// <summary>
        /// Six optional account codes follow, each independent of the others, so any subset may be
        /// null.
        /// </summary>
        public int? CodigoContaContabilFornecedorDesconto { get; set; }

        public int? CodigoContaContabilFornecedorJuros { get; set; }

        public int? CodigoContaContabilFornecedorMulta { get; set; }

        public int? CodigoContaContabilHistoricoFornecedorDesconto { get; set; }

        public int? CodigoContaContabilHistoricoFornecedorJuros { get; set; }

        public int? CodigoContaContabilHistoricoFornecedorMulta { get; set; }

    }
}
