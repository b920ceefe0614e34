/*
 * Describes to Entity Framework Core the shape of a row read from SEL_MATERIAIS: one wide, flat
 * material record in which many CD_ code columns sit beside DS_ description columns. The class
 * holds no logic. Each member is a public auto-property tied to its column by a Column attribute,
 * and because the type is keyless EF Core only ever reads it. Each column value is converted to
 * its property's CLR type, so type and nullability must match the column. A NULL arriving in a
 * non-nullable int, decimal, bool, byte or DateTime property makes the query throw.
 */
using Api.Empresarial.Domain.Interfaces;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Views;

/// <summary>
/// Every query for this type reads from SEL_MATERIAIS. Keyless gives the entity no primary key, so
/// EF Core does not track returned instances, cannot Find them, and cannot insert, update or delete
/// them through SaveChanges. Two identical rows come back as two separate objects, since there is
/// no key to merge them on.
/// </summary>
[Table("SEL_MATERIAIS")]
[Keyless]
public class ConsultaMaterialDomain : IDomain
{
    /// <summary>
    /// Codigo is not declared as a key, and nothing in this type makes CD_MATERIAL unique. A query
    /// filtered only by Codigo may yield more than one row, so callers that expect one material
    /// must decide how to pick it.
    /// </summary>
    [Column("CD_MATERIAL")]
    public int Codigo { get; set; }
    [Column("CD_UNIDADE")]
    public int CodigoUnidade { get; set; }
    [Column("CD_SUBGRUPO")]
    public int CodigoSubgrupo { get; set; }
    /// <summary>
    /// Both user codes are non-nullable ints, so CD_USUARIO and CD_USUARIOAT must be filled in
    /// every row read.
    /// </summary>
    [Column("CD_USUARIO")]
    public int CodigoUsuario { get; set; }
    [Column("CD_USUARIOAT")]
    public int CodigoUsuarioAt { get; set; }
    /// <summary>
    /// Unlike the int CodigoFilial, CD_FILIAL_MATERIAL is read as text of up to 8000 characters and
    /// must be compared as a string. MaxLength only describes the column and feeds DataAnnotations
    /// validation; it does not shorten a longer value read from the database.
    /// </summary>
    [Column("CD_FILIAL_MATERIAL")]
    [MaxLength(8000)]
    public string CodigoFilialMaterial { get; set; }
    /// <summary>
    /// The question mark lets a NULL CD_CME_DUF arrive as null. Keep the ? on this and every
    /// nullable member below in step with the column when editing.
    /// </summary>
    [Column("CD_CME_DUF")]
    public int? CodigoCmeDuf { get; set; }
    [Column("CD_CME_FUF")]
    public int? CodigoCmeFuf { get; set; }
    /// <summary>
    /// CD_CODBARRA and CD_IMPORTACAO are read as strings, so leading zeros survive exactly as
    /// stored and comparisons are textual. For example, "0123" and "123" are different values.
    /// </summary>
    [Column("CD_CODBARRA")]
    [MaxLength(20)]
    public string CodigoCodbarra { get; set; }
    [Column("CD_IMPORTACAO")]
    [MaxLength(20)]
    public string CodigoImportacao { get; set; }
    [Column("CD_MARCA")]
    public int? CodigoMarca { get; set; }
    [Column("CD_CODFISCAL")]
    public int? CodigoCodfiscal { get; set; }
    /// <summary>
    /// CodigoNcm, CodigoEx and CodigoGenero are short texts capped at 8, 3 and 3 by MaxLength.
    /// DataAnnotations validation of a value built in code fails when it is longer, for example a
    /// nine-character CodigoNcm.
    /// </summary>
    [Column("CD_NCM")]
    [MaxLength(8)]
    public string CodigoNcm { get; set; }
    [Column("CD_EX")]
    [MaxLength(3)]
    public string CodigoEx { get; set; }
    [Column("CD_GENERO")]
    [MaxLength(3)]
    public string CodigoGenero { get; set; }
    [Column("CD_IDENTIFICACAO")]
    [MaxLength(60)]
    public string CodigoIdentificacao { get; set; }
    /// <summary>
    /// Stock figures are non-nullable decimals, so each NR_ESTOQUE column must be non-NULL in every
    /// row read. The class computes nothing from them, and no rule here ties available and reserved
    /// stock to the minimum and maximum.
    /// </summary>
    [Column("NR_ESTOQUE_DISPONIVEL")]
    public decimal NumeroEstoqueDisponivel { get; set; }
    [Column("NR_ESTOQUE_RESERVADO")]
    public decimal NumeroEstoqueReservado { get; set; }
    [Column("NR_ESTOQUE_MINIMO")]
    public decimal NumeroEstoqueMinimo { get; set; }
    [Column("NR_ESTOQUE_MAXIMO")]
    public decimal NumeroEstoqueMaximo { get; set; }
    [Column("NR_DIAS_REPOSICAO")]
    public int NumeroDiasReposicao { get; set; }
    [Column("NR_PESO_BRUTO")]
    public decimal NumeroPesoBruto { get; set; }
    [Column("NR_PESO_LIQUIDO")]
    public decimal NumeroPesoLiquido { get; set; }
    [Column("NR_MARGEM_SITUACAO_TRIBUTARIA")]
    public decimal NumeroMargemSituacaoTributaria { get; set; }
    [Column("NR_PERCENTUAL_RED_ICMS")]
    public decimal NumeroPercentualRedIcms { get; set; }
    /// <summary>
    /// Rates such as AliquotaIpi are plain decimals, and the type does not state their scale.
    /// Whether eighteen percent is stored as 18 or as 0.18 depends on the data, so keep the
    /// convention the rows use when calculating with them.
    /// </summary>
    [Column("AL_IPI")]
    public decimal AliquotaIpi { get; set; }
    [Column("AL_ICMS_DENTRO_UF")]
    public decimal AliquotaIcmsDentroUf { get; set; }
    [Column("AL_FUNRURAL")]
    public decimal AliquotaFunrural { get; set; }
    [Column("VL_CUSTO_REPOSICAO")]
    public decimal ValorCustoReposicao { get; set; }
    /// <summary>
    /// ValorVenda and ValorMinimoVenda are independent columns, and the type does not check that
    /// the sale value is at or above the minimum.
    /// </summary>
    [Column("VL_VENDA")]
    public decimal ValorVenda { get; set; }
    [Column("VL_MINIMO_VENDA")]
    public decimal ValorMinimoVenda { get; set; }
    [Column("NR_PERCENTUAL_COMISSAO")]
    public decimal NumeroPercentualComissao { get; set; }
    [Column("NR_INDICE")]
    public decimal NumeroIndice { get; set; }
    /// <summary>
    /// ImagemFoto is mapped, so every query that materializes whole ConsultaMaterialDomain objects
    /// also transfers the photo bytes. Queries that need only a few fields can project with Select
    /// to avoid reading it. A NULL column leaves the array null.
    /// </summary>
    [Column("IM_FOTO")]
    public byte[] ImagemFoto { get; set; }
    /// <summary>
    /// X_ columns read into a plain bool must be non-NULL in every row. The bool? flags further
    /// down are the ones allowed to be missing.
    /// </summary>
    [Column("X_ATIVO")]
    public bool BoolAtivo { get; set; }
    [Column("X_ISENTO_COFINS")]
    public bool BoolIsentoCofins { get; set; }
    [Column("X_ISENTO_PIS")]
    public bool BoolIsentoPis { get; set; }
    /// <summary>
    /// DataCadastro and DataAtualizacao are non-nullable DateTime, so every row must carry both
    /// dates. DataUltimaCompra and DataUltimaVenda below are DateTime? and may be null. The type
    /// carries no time zone information.
    /// </summary>
    [Column("DT_CADASTRO")]
    public DateTime DataCadastro { get; set; }
    [Column("DT_ATUALIZACAO")]
    public DateTime DataAtualizacao { get; set; }
    /// <summary>
    /// Plain string properties without an initializer are null on a new instance and for NULL
    /// columns. Null-check descriptions such as DescricaoUnidade before calling string methods on
    /// them.
    /// </summary>
    [Column("DS_UNIDADE")]
    [MaxLength(30)]
    public string DescricaoUnidade { get; set; }
    [Column("DS_ABREVIATURA")]
    [MaxLength(3)]
    public string DescricaoAbreviatura { get; set; }
    [Column("DS_CME_DUF")]
    [MaxLength(100)]
    public string DescricaoCmeDuf { get; set; }
    [Column("DS_CME_FUF")]
    [MaxLength(100)]
    public string DescricaoCmeFuf { get; set; }
    [Column("DS_MARCA")]
    [MaxLength(50)]
    public string DescricaoMarca { get; set; }
    [Column("DS_CLASSIFICACAO")]
    [MaxLength(40)]
    public string DescricaoClassificacao { get; set; }
    [Column("DS_GENERO")]
    [MaxLength(250)]
    public string DescricaoGenero { get; set; }
    /// <summary>
    /// CodigoOrigem is a required int, unlike most codes in this class, so a row with NULL
    /// CD_ORIGEM cannot be read.
    /// </summary>
    [Column("CD_ORIGEM")]
    public int CodigoOrigem { get; set; }
    [Column("X_GERA_DACON")]
    public bool BoolGeraDacon { get; set; }
    [Column("X_INCENTIVO_FISCAL")]
    public bool BoolIncentivoFiscal { get; set; }
    [Column("DS_OBS")]
    [MaxLength(500)]
    public string DescricaoObs { get; set; }
    [Column("X_AGROTOXICO")]
    public bool BoolAgrotoxico { get; set; }
    [Column("PR_II")]
    public decimal PorcentagemIi { get; set; }
    /// <summary>
    /// CodigoClassificacao is nullable, while DescricaoClassificacao and
    /// DescricaoClassificacaoMaterial are separate strings. A row may carry a description with no
    /// code or the reverse, and the class does not keep them consistent.
    /// </summary>
    [Column("CD_CLASSIFICACAO")]
    public int? CodigoClassificacao { get; set; }
    [Column("DS_CLASSIFICACAO_MATERIAL")]
    [MaxLength(50)]
    public string DescricaoClassificacaoMaterial { get; set; }
    [Column("VL_VALOR_PAUTA")]
    public decimal ValorValorPauta { get; set; }
    [Column("X_CONTROLAR_PAUTA_FORA_UF")]
    public bool BoolControlarPautaForaUf { get; set; }
    [Column("NR_CERTIFICADO")]
    [MaxLength(50)]
    public string NumeroCertificado { get; set; }
    [Column("DS_UF_CERTIFICADO")]
    [MaxLength(10)]
    public string DescricaoUfCertificado { get; set; }
    /// <summary>
    /// Despite the Numero prefix, NR_INDICADOR_ARREDONDAMENTO and NR_INDICADOR_PRODUCAO are read as
    /// bool. Their columns must be bit-compatible, and the values are true or false, not numbers.
    /// </summary>
    [Column("NR_INDICADOR_ARREDONDAMENTO")]
    public bool NumeroIndicadorArredondamento { get; set; }
    [Column("NR_INDICADOR_PRODUCAO")]
    public bool NumeroIndicadorProducao { get; set; }
    /// <summary>
    /// BoolServico and the service fields after it, such as the list code, the ISS rate and the
    /// X_RETEM flags, are independent columns. Nothing here makes those fields depend on
    /// BoolServico being true.
    /// </summary>
    [Column("X_SERVICO")]
    public bool BoolServico { get; set; }
    [Column("CD_LISTA_SERVICO")]
    public int? CodigoListaServico { get; set; }
    [Column("DS_CODIGO_LISTA")]
    [MaxLength(50)]
    public string DescricaoCodigoLista { get; set; }
    [Column("AL_ISS")]
    public decimal AliquotaIss { get; set; }
    /// <summary>
    /// Each withholding flag is a separate non-nullable bool read as stored. The class does not
    /// derive one from another or from BoolRetemPisCofins further down.
    /// </summary>
    [Column("X_RETEM_IRRF")]
    public bool BoolRetemIrrf { get; set; }
    [Column("X_RETEM_INSS")]
    public bool BoolRetemInss { get; set; }
    [Column("X_RETEM_COFINS")]
    public bool BoolRetemCofins { get; set; }
    [Column("X_RETEM_PIS")]
    public bool BoolRetemPis { get; set; }
    [Column("X_RETEM_CSSL")]
    public bool BoolRetemCssl { get; set; }
    [Column("DS_LISTA_SERVICO")]
    [MaxLength(500)]
    public string DescricaoListaServico { get; set; }
    [Column("X_CONTROLADO")]
    public bool BoolControlado { get; set; }
    [Column("DS_OBSNF")]
    [MaxLength(500)]
    public string DescricaoObsnf { get; set; }
    [Column("DS_LOCALIZACAO_ESTOQUE")]
    [MaxLength(150)]
    public string DescricaoLocalizacaoEstoque { get; set; }
    [Column("CD_CONTA_CTB")]
    public int? CodigoContaCtb { get; set; }
    /// <summary>
    /// CodigoGrupo is a required int, like CodigoSubgrupo near the top, so both must be present in
    /// every row.
    /// </summary>
    [Column("CD_GRUPO")]
    public int CodigoGrupo { get; set; }
    [Column("CD_LOCALIZACAO_ESTOQUE_CADASTRO")]
    public int? CodigoLocalizacaoEstoqueCadastro { get; set; }
    [Column("DS_LOCALIZACAO_ESTOQUE_CADASTRO")]
    [MaxLength(150)]
    public string DescricaoLocalizacaoEstoqueCadastro { get; set; }
    [Column("X_RETEM_ISS")]
    public bool BoolRetemIss { get; set; }
    [Column("CD_MATERIAL_FRACIONADO")]
    public int? CodigoMaterialFracionado { get; set; }
    [Column("NR_DENSIDADE")]
    public decimal NumeroDensidade { get; set; }
    [Column("CD_INTELIGENTE")]
    [MaxLength(50)]
    public string CodigoInteligente { get; set; }
    [Column("NR_ALTURA")]
    public decimal NumeroAltura { get; set; }
    [Column("NR_LARGURA")]
    public decimal NumeroLargura { get; set; }
    /// <summary>
    /// Only length among the four dimensions is nullable, and arithmetic on it is lifted.
    /// NumeroAltura * NumeroLargura * NumeroComprimento has type decimal?, so 2 × 3 × null gives
    /// null, not 0. Code computing area or volume must decide what a missing length means.
    /// </summary>
    [Column("NR_COMPRIMENTO")]
    public decimal? NumeroComprimento { get; set; }
    [Column("NR_ESPESSURA")]
    public decimal NumeroEspessura { get; set; }
    [Column("CD_CONTA_CTB_APRAZO")]
    public int? CodigoContaCtbAprazo { get; set; }
    [Column("CD_FINAME")]
    [MaxLength(50)]
    public string CodigoFiname { get; set; }
    [Column("CD_TIPO")]
    public int? CodigoTipo { get; set; }
    [Column("CD_FORMA")]
    public int? CodigoForma { get; set; }
    [Column("CD_MODELO")]
    public int? CodigoModelo { get; set; }
    [Column("DS_FORMA")]
    [MaxLength(100)]
    public string DescricaoForma { get; set; }
    [Column("DS_TIPO")]
    [MaxLength(100)]
    public string DescricaoTipo { get; set; }
    [Column("DS_MODELO")]
    [MaxLength(50)]
    public string DescricaoModelo { get; set; }
    [Column("VL_VENDA_DOIS")]
    public decimal ValorVendaDois { get; set; }
    [Column("VL_CUSTO_GERENCIAL")]
    public decimal ValorCustoGerencial { get; set; }
    [Column("NR_CONCENTRACAO")]
    public decimal NumeroConcentracao { get; set; }
    [Column("VL_MINIMO_RETENCAO_INSS")]
    public decimal ValorMinimoRetencaoInss { get; set; }
    [Column("X_ALTEROU_DADO_BANCO")]
    public bool BoolAlterouDadoBanco { get; set; }
    [Column("NR_MARGEM_SITUACAO_TRIBUTARIA_SIMPLES")]
    public decimal NumeroMargemSituacaoTributariaSimples { get; set; }
    [Column("NR_LUCRO_ESTIMADO")]
    public decimal NumeroLucroEstimado { get; set; }
    [Column("NR_LUCRO_ESTIMADO_SUBGRUPO")]
    public decimal NumeroLucroEstimadoSubgrupo { get; set; }
    [Column("NR_LUCRO_MINIMO_ESTIMADO")]
    public decimal NumeroLucroMinimoEstimado { get; set; }
    [Column("NR_LUCRO_MINIMO_ESTIMADO_SUBGRUPO")]
    public decimal NumeroLucroMinimoEstimadoSubgrupo { get; set; }
    /// <summary>
    /// A bool? has three states. if (BoolExibirObservacaoRenasem) does not compile, == true treats
    /// null as false, and != false treats null as true. Choose the comparison that gives the
    /// intended result for a NULL column.
    /// </summary>
    [Column("X_EXIBIR_OBSERVACAO_RENASEM")]
    public bool? BoolExibirObservacaoRenasem { get; set; }
    [Column("X_EXIBIR_PDV")]
    public bool BoolExibirPdv { get; set; }
    [Column("VL_MINIMO_RETENCAO_INSS_PF")]
    public decimal ValorMinimoRetencaoInssPf { get; set; }
    [Column("CD_FORNECEDOR")]
    public int? CodigoFornecedor { get; set; }
    [Column("DS_FORNECEDOR")]
    [MaxLength(100)]
    public string DescricaoFornecedor { get; set; }
    [Column("DS_TIPO_EMBALAGEM")]
    [MaxLength(100)]
    public string DescricaoTipoEmbalagem { get; set; }
    [Column("CD_TIPO_EMBALAGEM")]
    public int? CodigoTipoEmbalagem { get; set; }
    [Column("CD_GRADE_TRIBUTARIA")]
    public int? CodigoGradeTributaria { get; set; }
    [Column("DS_GRADE_TRIBUTARIA")]
    [MaxLength(200)]
    public string DescricaoGradeTributaria { get; set; }
    [Column("CD_GRADE_TRIBUTARIA_SUBGRUPO")]
    public int? CodigoGradeTributariaSubgrupo { get; set; }
    /// <summary>
    /// CodigoCmeDuplicadaFuf, CodigoCmeDuplicadaDuf and the CD_EMPRESA_CME pair are each nullable
    /// and independent of CodigoCmeDuf and CodigoCmeFuf above. The type does not require any of
    /// them to be set together.
    /// </summary>
    [Column("CD_CME_DUPLICADA_FUF")]
    public int? CodigoCmeDuplicadaFuf { get; set; }
    [Column("CD_CME_DUPLICADA_DUF")]
    public int? CodigoCmeDuplicadaDuf { get; set; }
    [Column("CD_EMPRESA_CME_DUF")]
    public int? CodigoEmpresaCmeDuf { get; set; }
    [Column("CD_EMPRESA_CME_FUF")]
    public int? CodigoEmpresaCmeFuf { get; set; }
    [Column("CD_MEDIDA")]
    public int? CodigoMedida { get; set; }
    [Column("DS_MEDIDA")]
    [MaxLength(50)]
    public string DescricaoMedida { get; set; }
    [Column("NR_PERCENTUAL_RED_ISS")]
    public decimal NumeroPercentualRedIss { get; set; }
    [Column("DS_CODIGO_TRIBUTACAO_NFSE")]
    [MaxLength(20)]
    public string DescricaoCodigoTributacaoNfse { get; set; }
    [Column("CD_GRUPO_QUESTOR_TRIBUTARIO")]
    public int? CodigoGrupoQuestorTributario { get; set; }
    [Column("CD_CONTA_CONTABIL_DESPESA")]
    public int? CodigoContaContabilDespesa { get; set; }
    [Column("CD_HISTORICO_DESPESA")]
    public int? CodigoHistoricoDespesa { get; set; }
    [Column("DS_HISTORICO_DESPESA")]
    [MaxLength(100)]
    public string DescricaoHistoricoDespesa { get; set; }
    [Column("VL_MINIMO_RETENCAO_ISS")]
    public decimal ValorMinimoRetencaoIss { get; set; }
    [Column("VL_MINIMO_RETENCAO_ISS_PF")]
    public decimal ValorMinimoRetencaoIssPf { get; set; }
    /// <summary>
    /// ValorCustoFinal is read as stored. DescricaoRegraCustoFinal is only text, and this class
    /// evaluates no rule from it.
    /// </summary>
    [Column("VL_CUSTO_FINAL")]
    public decimal ValorCustoFinal { get; set; }
    [Column("DS_REGRA_OBS_IMPOSTOS_SERVICOS")]
    [MaxLength(300)]
    public string DescricaoRegraObsImpostosServicos { get; set; }
    [Column("PR_IRRF")]
    public decimal PorcentagemIrrf { get; set; }
    [Column("CD_MUNICIPIO_SERVICO")]
    public int? CodigoMunicipioServico { get; set; }
    [Column("DS_MUNICIPIO_SERVICO")]
    [MaxLength(50)]
    public string DescricaoMunicipioServico { get; set; }
    [Column("PR_INSS")]
    public decimal PorcentagemInss { get; set; }
    [Column("VL_MINIMO_RETENCAO_IRRF")]
    public decimal ValorMinimoRetencaoIrrf { get; set; }
    [Column("VL_MINIMO_RETENCAO_IRRF_PF")]
    public decimal ValorMinimoRetencaoIrrfPf { get; set; }
    /// <summary>
    /// The DS_REGRA columns are plain text of up to 300 or 500 characters. The type carries them as
    /// strings and interprets none of them.
    /// </summary>
    [Column("DS_REGRA_BASE_ISS")]
    [MaxLength(300)]
    public string DescricaoRegraBaseIss { get; set; }
    [Column("DS_REGRA_BASE_INSS")]
    [MaxLength(300)]
    public string DescricaoRegraBaseInss { get; set; }
    [Column("CD_CENTRO_CUSTO_SAIDA")]
    public int? CodigoCentroCustoSaida { get; set; }
    [Column("CD_CONTA_GERENCIAL_SAIDA")]
    public int? CodigoContaGerencialSaida { get; set; }
    [Column("CD_CENTRO_CUSTO_ENTRADA")]
    public int? CodigoCentroCustoEntrada { get; set; }
    [Column("CD_CONTA_GERENCIAL_ENTRADA")]
    public int? CodigoContaGerencialEntrada { get; set; }
    [Column("PR_REDUCAO_ST")]
    public decimal PorcentagemReducaoSt { get; set; }
    [Column("X_INTEGRACAO_PEDIDO_WEB")]
    public bool BoolIntegracaoPedidoWeb { get; set; }
    [Column("DS_REGRA_VALOR_ISS")]
    [MaxLength(300)]
    public string DescricaoRegraValorIss { get; set; }
    [Column("DS_REGRA_VALOR_INSS")]
    [MaxLength(300)]
    public string DescricaoRegraValorInss { get; set; }
    /// <summary>
    /// The tax situation codes here are all int?, and each has a DS_SITTRIBUTARIA counterpart of up
    /// to 200 characters further down. Codes and descriptions are separate columns and can be null
    /// independently.
    /// </summary>
    [Column("CD_SITTRIBUTARIA_PIS_COFINS_ENTRADA")]
    public int? CodigoSittributariaPisCofinsEntrada { get; set; }
    [Column("CD_SITTRIBUTARIA_PIS_COFINS_SAIDA")]
    public int? CodigoSittributariaPisCofinsSaida { get; set; }
    [Column("CD_SITTRIBUTARIA_COFINS_ENTRADA")]
    public int? CodigoSittributariaCofinsEntrada { get; set; }
    [Column("CD_SITTRIBUTARIA_COFINS_SAIDA")]
    public int? CodigoSittributariaCofinsSaida { get; set; }
    [Column("CD_SITTRIBUTARIA_PIS_ENTRADA")]
    public int? CodigoSittributariaPisEntrada { get; set; }
    [Column("CD_SITTRIBUTARIA_PIS_SAIDA")]
    public int? CodigoSittributariaPisSaida { get; set; }
    [Column("CD_TABELA_SPED_TIPO_CREDITO_PIS_COFINS")]
    [MaxLength(50)]
    public string CodigoTabelaSpedTipoCreditoPisCofins { get; set; }
    [Column("CD_TABELA_SPED_TIPO_DEBITO_PIS_COFINS")]
    [MaxLength(50)]
    public string CodigoTabelaSpedTipoDebitoPisCofins { get; set; }
    [Column("AL_PIS_DACON")]
    public decimal AliquotaPisDacon { get; set; }
    [Column("AL_COFINS_DACON")]
    public decimal AliquotaCofinsDacon { get; set; }
    [Column("CD_TIPO_APURACAO_DACON")]
    public int? CodigoTipoApuracaoDacon { get; set; }
    /// <summary>
    /// The string.Empty initializer only sets the value on instances created with new. For rows
    /// read by a query the column value is assigned, so a NULL CD_TIPO_ITEM is not guaranteed to
    /// arrive as an empty string. MaxLength(5) makes validation reject "123456".
    /// </summary>
    [Column("CD_TIPO_ITEM")]
    [MaxLength(5)]
    public string CodigoTipoItem { get; set; } = string.Empty;
    [Column("DS_SITTRIBUTARIA_PIS_COFINS_ENTRADA")]
    [MaxLength(200)]
    public string DescricaoSittributariaPisCofinsEntrada { get; set; }
    [Column("DS_SITTRIBUTARIA_PIS_COFINS_SAIDA")]
    [MaxLength(200)]
    public string DescricaoSittributariaPisCofinsSaida { get; set; }
    [Column("DS_SITTRIBUTARIA_COFINS_ENTRADA")]
    [MaxLength(200)]
    public string DescricaoSittributariaCofinsEntrada { get; set; }
    [Column("DS_SITTRIBUTARIA_COFINS_SAIDA")]
    [MaxLength(200)]
    public string DescricaoSittributariaCofinsSaida { get; set; }
    [Column("DS_SITTRIBUTARIA_PIS_ENTRADA")]
    [MaxLength(200)]
    public string DescricaoSittributariaPisEntrada { get; set; }
    [Column("DS_SITTRIBUTARIA_PIS_SAIDA")]
    [MaxLength(200)]
    public string DescricaoSittributariaPisSaida { get; set; }
    /// <summary>
    /// These two descriptions allow up to 4000 characters, the largest text limit in the class
    /// after CodigoFilialMaterial.
    /// </summary>
    [Column("DS_TABELA_SPED_TIPO_CREDITO_PIS_COFINS")]
    [MaxLength(4000)]
    public string DescricaoTabelaSpedTipoCreditoPisCofins { get; set; }
    [Column("DS_TABELA_SPED_TIPO_DEBITO_PIS_COFINS")]
    [MaxLength(4000)]
    public string DescricaoTabelaSpedTipoDebitoPisCofins { get; set; }
    [Column("CD_MATERIAL_DACON")]
    [MaxLength(10)]
    public string CodigoMaterialDacon { get; set; }
    /// <summary>
    /// The cubic, square and linear metre flags are separate bools. Nothing here stops more than
    /// one being true in the same row.
    /// </summary>
    [Column("X_CALCULA_METRO_CUBICO")]
    public bool BoolCalculaMetroCubico { get; set; }
    [Column("DS_REGRA_VALOR_IRRF")]
    [MaxLength(300)]
    public string DescricaoRegraValorIrrf { get; set; }
    [Column("DS_REGRA_BASE_IRRF")]
    [MaxLength(300)]
    public string DescricaoRegraBaseIrrf { get; set; }
    [Column("X_CALCULA_METRO_QUADRADO")]
    public bool BoolCalculaMetroQuadrado { get; set; }
    /// <summary>
    /// Minimum height, width and area are non-nullable decimals. No check here compares a
    /// material's NumeroAltura or NumeroLargura against them.
    /// </summary>
    [Column("NR_ALTURA_MINIMA")]
    public decimal NumeroAlturaMinima { get; set; }
    [Column("NR_LARGURA_MINIMA")]
    public decimal NumeroLarguraMinima { get; set; }
    [Column("NR_METRO_QUADRADO_MINIMO")]
    public decimal NumeroMetroQuadradoMinimo { get; set; }
    /// <summary>
    /// Each CD_CONTA_GERENCIAL_*_RETIDO and CD_CENTRO_CUSTO_*_RETIDO column is int? and may be null
    /// on its own. The type does not require one whenever the other is set.
    /// </summary>
    [Column("CD_CONTA_GERENCIAL_PIS_RETIDO")]
    public int? CodigoContaGerencialPisRetido { get; set; }
    [Column("CD_CONTA_GERENCIAL_COFINS_RETIDO")]
    public int? CodigoContaGerencialCofinsRetido { get; set; }
    [Column("CD_CONTA_GERENCIAL_IRRF_RETIDO")]
    public int? CodigoContaGerencialIrrfRetido { get; set; }
    [Column("CD_CONTA_GERENCIAL_INSS_RETIDO")]
    public int? CodigoContaGerencialInssRetido { get; set; }
    [Column("CD_CONTA_GERENCIAL_CSLL_RETIDO")]
    public int? CodigoContaGerencialCsllRetido { get; set; }
    [Column("CD_CONTA_GERENCIAL_ISS_RETIDO")]
    public int? CodigoContaGerencialIssRetido { get; set; }
    [Column("CD_CENTRO_CUSTO_PIS_RETIDO")]
    public int? CodigoCentroCustoPisRetido { get; set; }
    [Column("CD_CENTRO_CUSTO_COFINS_RETIDO")]
    public int? CodigoCentroCustoCofinsRetido { get; set; }
    [Column("CD_CENTRO_CUSTO_IRRF_RETIDO")]
    public int? CodigoCentroCustoIrrfRetido { get; set; }
    [Column("CD_CENTRO_CUSTO_INSS_RETIDO")]
    public int? CodigoCentroCustoInssRetido { get; set; }
    [Column("CD_CENTRO_CUSTO_CSLL_RETIDO")]
    public int? CodigoCentroCustoCsllRetido { get; set; }
    [Column("CD_CENTRO_CUSTO_ISS_RETIDO")]
    public int? CodigoCentroCustoIssRetido { get; set; }
    /// <summary>
    /// DescricaoClassificacaoCurvaAbc is a one-character string, not a char. Compare it with a
    /// one-character string literal, and allow for null or empty.
    /// </summary>
    [Column("DS_CLASSIFICACAO_CURVA_ABC")]
    [MaxLength(1)]
    public string DescricaoClassificacaoCurvaAbc { get; set; }
    [Column("NR_INDICE_CALCULO_QUANTIDADE_PESO")]
    public decimal NumeroIndiceCalculoQuantidadePeso { get; set; }
    [Column("CD_CONTA_CONTABIL_SPED")]
    public int? CodigoContaContabilSped { get; set; }
    [Column("CD_REFERENCIA")]
    [MaxLength(20)]
    public string CodigoReferencia { get; set; }
    /// <summary>
    /// Both dates are DateTime?, so a row with NULL in either column is still read. Check HasValue
    /// before .Value, which throws InvalidOperationException when the value is null.
    /// </summary>
    [Column("DT_ULTIMA_COMPRA")]
    public DateTime? DataUltimaCompra { get; set; }
    [Column("DT_ULTIMA_VENDA")]
    public DateTime? DataUltimaVenda { get; set; }
    [Column("AL_PIS_DACON_ENTRADA")]
    public decimal AliquotaPisDaconEntrada { get; set; }
    [Column("AL_COFINS_DACON_ENTRADA")]
    public decimal AliquotaCofinsDaconEntrada { get; set; }
    [Column("DS_ESTADO_PRODUTO")]
    [MaxLength(50)]
    public string DescricaoEstadoProduto { get; set; }
    [Column("CD_TIPO_GARANTIA")]
    public int? CodigoTipoGarantia { get; set; }
    [Column("X_LEMBRETE_VENDA_OBS")]
    public bool BoolLembreteVendaObs { get; set; }
    [Column("DS_TIPO_GARANTIA")]
    [MaxLength(50)]
    public string DescricaoTipoGarantia { get; set; }
    /// <summary>
    /// The four sale limits are independent decimals, and the class selects none of them for the
    /// caller.
    /// </summary>
    [Column("NR_LIMITE_VENDA_PJ")]
    public decimal NumeroLimiteVendaPj { get; set; }
    [Column("NR_LIMITE_VENDA_PF")]
    public decimal NumeroLimiteVendaPf { get; set; }
    [Column("NR_LIMITE_VENDA_PJ_SEM_LICENCA")]
    public decimal NumeroLimiteVendaPjSemLicenca { get; set; }
    [Column("NR_LIMITE_VENDA_PF_SEM_LICENCA")]
    public decimal NumeroLimiteVendaPfSemLicenca { get; set; }
    [Column("X_ATUALIZA_CUSTO_MATERIA_PRIMA_OS")]
    public bool BoolAtualizaCustoMateriaPrimaOs { get; set; }
    [Column("NR_INDICADOR_PROPRIEDADE")]
    public int NumeroIndicadorPropriedade { get; set; }
    [Column("DS_REGRA_CUSTO_FINAL")]
    [MaxLength(500)]
    public string DescricaoRegraCustoFinal { get; set; }
    [Column("PR_CUSTO_ALOCADO_MARKUP")]
    public decimal PorcentagemCustoAlocadoMarkup { get; set; }
    [Column("PR_DESPESA_ALOCADA_MARKUP")]
    public decimal PorcentagemDespesaAlocadaMarkup { get; set; }
    [Column("NR_ALIQUOTA_TRIBUTOS_NF")]
    public decimal NumeroAliquotaTributosNf { get; set; }
    [Column("NR_ALIQUOTA_TRIBUTOS_NF_IMPORTACAO")]
    public decimal NumeroAliquotaTributosNfImportacao { get; set; }
    [Column("CD_NBS")]
    [MaxLength(10)]
    public string CodigoNbs { get; set; }
    [Column("DS_REGRA_VALOR_COFINS_RETIDO")]
    [MaxLength(500)]
    public string DescricaoRegraValorCofinsRetido { get; set; }
    [Column("DS_REGRA_VALOR_PIS_RETIDO")]
    [MaxLength(500)]
    public string DescricaoRegraValorPisRetido { get; set; }
    [Column("DS_REGRA_VALOR_ISS_RETIDO")]
    [MaxLength(500)]
    public string DescricaoRegraValorIssRetido { get; set; }
    [Column("DS_COR")]
    [MaxLength(50)]
    public string DescricaoCor { get; set; }
    [Column("DS_TAMANHO")]
    [MaxLength(50)]
    public string DescricaoTamanho { get; set; }
    [Column("DT_ATUALIZACAO_PESQUISA")]
    public DateTime DataAtualizacaoPesquisa { get; set; }
    [Column("CD_UNIDADE_INDICE")]
    public int? CodigoUnidadeIndice { get; set; }
    [Column("DS_UNIDADE_INDICE")]
    [MaxLength(30)]
    public string DescricaoUnidadeIndice { get; set; }
    [Column("DS_ABREVIATURA_UNIDADE_INDICE")]
    [MaxLength(3)]
    public string DescricaoAbreviaturaUnidadeIndice { get; set; }
    [Column("CD_ENTIDADE_PROPRIEDADE")]
    public int? CodigoEntidadePropriedade { get; set; }
    [Column("DS_ENTIDADE_PROPRIEDADE")]
    [MaxLength(100)]
    public string DescricaoEntidadePropriedade { get; set; }
    [Column("DS_REGRA_VALOR_INSS_RETIDO")]
    [MaxLength(500)]
    public string DescricaoRegraValorInssRetido { get; set; }
    [Column("DS_REGRA_VALOR_IRRF_RETIDO")]
    [MaxLength(500)]
    public string DescricaoRegraValorIrrfRetido { get; set; }
    [Column("NR_QUANTIDADE_UNITARIA")]
    public decimal NumeroQuantidadeUnitaria { get; set; }
    [Column("AL_PIS_QUANTIDADE")]
    public decimal AliquotaPisQuantidade { get; set; }
    [Column("AL_COFINS_QUANTIDADE")]
    public decimal AliquotaCofinsQuantidade { get; set; }
    [Column("AL_IPI_QUANTIDADE")]
    public decimal AliquotaIpiQuantidade { get; set; }
    [Column("X_GERA_COMISSAO")]
    public bool BoolGeraComissao { get; set; }
    [Column("X_IPI_BICMS_DUF")]
    public bool? BoolIpiBicmsDuf { get; set; }
    [Column("X_IPI_BICMSST_DUF")]
    public bool? BoolIpiBicmsstDuf { get; set; }
    [Column("X_IPI_BICMS_FUF")]
    public bool? BoolIpiBicmsFuf { get; set; }
    [Column("X_IPI_BICMSST_FUF")]
    public bool? BoolIpiBicmsstFuf { get; set; }
    /// <summary>
    /// CodigoFilial is a required int, so every row read carries one, alongside the text column
    /// CodigoFilialMaterial near the top.
    /// </summary>
    [Column("CD_FILIAL")]
    public int CodigoFilial { get; set; }
    [Column("VL_CUSTO_MEDIO")]
    public int ValorCustoMedio { get; set; }
    [Column("CD_ATIVIDADE_FEDERAL")]
    public int? CodigoAtividadeFederal { get; set; }
    [Column("DS_ATIVIDADE_FEDERAL")]
    [MaxLength(250)]
    public string DescricaoAtividadeFederal { get; set; }
    [Column("X_EXIBIR_RELATORIO_INVENTARIO")]
    public bool BoolExibirRelatorioInventario { get; set; }
    [Column("DT_ATUALIZACAO_VL_VENDA")]
    public DateTime? DataAtualizacaoVlVenda { get; set; }
    [Column("NR_INDICE_VOLUME")]
    public decimal NumeroIndiceVolume { get; set; }
    [Column("X_CALCULA_METRO_LINEAR")]
    public bool BoolCalculaMetroLinear { get; set; }
    [Column("NR_FREQUENCIA_MANUTENCAO")]
    public decimal NumeroFrequenciaManutencao { get; set; }
    [Column("CD_SITTRIBUTARIA_PIS_MATERIAL")]
    public int? CodigoSittributariaPisMaterial { get; set; }
    [Column("CD_SITTRIBUTARIA_COFINS_MATERIAL")]
    public int? CodigoSittributariaCofinsMaterial { get; set; }
    [Column("DS_SITTRIBUTARIA_PIS_MATERIAL")]
    [MaxLength(200)]
    public string DescricaoSittributariaPisMaterial { get; set; }
    [Column("DS_SITTRIBUTARIA_COFINS_MATERIAL")]
    [MaxLength(200)]
    public string DescricaoSittributariaCofinsMaterial { get; set; }
    /// <summary>
    /// Property names in the MD5 group do not mirror their columns; for example, DS_MD5_CD_MATERIAL
    /// maps to CodigoDsMd5Material. Only the Column string reaches SQL, so renaming a property
    /// leaves queries unchanged, but editing the attribute text changes which column is read.
    /// </summary>
    [Column("DS_MD5_CD_MATERIAL")]
    [MaxLength(50)]
    public string CodigoDsMd5Material { get; set; }
    [Column("DS_MD5_DS_MATERIAL")]
    [MaxLength(50)]
    public string DescricaoMd5Material { get; set; }
    [Column("DS_MD5_AL_ICMS")]
    [MaxLength(50)]
    public string DescricaoMd5AlIcms { get; set; }
    [Column("DS_MD5_VL_VENDA")]
    [MaxLength(50)]
    public string DescricaoMd5VlVenda { get; set; }
    [Column("DS_MD5_NR_SITTRIBUTARIA_ECF")]
    [MaxLength(50)]
    public string NumeroDsMd5SittributariaEcf { get; set; }
    [Column("DS_MD5_AL_ISS")]
    [MaxLength(50)]
    public string DescricaoMd5AlIss { get; set; }
    /// <summary>
    /// NumeroFatorConversao and ValorFatorConversaoUnidadeTributavel are decimal?, and C# lifts
    /// arithmetic over them. 10m * NumeroFatorConversao is null when the column is NULL, not 10 or
    /// 0, so callers must choose a fallback, for example with ??.
    /// </summary>
    [Column("NR_FATOR_CONVERSAO")]
    public decimal? NumeroFatorConversao { get; set; }
    [Column("X_VL_VENDA_EDITADO_MARKUP")]
    public bool ValorXVendaEditadoMarkup { get; set; }
    [Column("DS_REGRA_BASE_CALCULO_CSLL")]
    [MaxLength(500)]
    public string DescricaoRegraBaseCalculoCsll { get; set; }
    [Column("DS_REGRA_VALOR_CSLL")]
    [MaxLength(500)]
    public string DescricaoRegraValorCsll { get; set; }
    [Column("DS_REGRA_VALOR_CSLL_RETIDO")]
    [MaxLength(500)]
    public string DescricaoRegraValorCsllRetido { get; set; }
    [Column("VL_PIS_COFINS_CSLL_RETIDO")]
    public decimal ValorPisCofinsCsllRetido { get; set; }
    /// <summary>
    /// CodigoCest and DescricaoNcm are text. Their MaxLength of 9 and 500 applies only to
    /// validation and model metadata.
    /// </summary>
    [Column("CD_CEST")]
    [MaxLength(9)]
    public string CodigoCest { get; set; }
    [Column("DS_NCM")]
    [MaxLength(500)]
    public string DescricaoNcm { get; set; }
    [Column("X_CONTROLE_ESTOQUE_LOTE")]
    public bool BoolControleEstoqueLote { get; set; }
    [Column("X_CALCULA_FCP")]
    public bool BoolCalculaFcp { get; set; }
    /// <summary>
    /// BoolInteira is nullable like the RENASEM and IPI flags, so the same three-state comparison
    /// rules apply.
    /// </summary>
    [Column("X_INTEIRA")]
    public bool? BoolInteira { get; set; }
    [Column("X_SUBGRUPOATIVO")]
    public bool BoolSubgrupoativo { get; set; }
    [Column("DS_CODBARRA")]
    [MaxLength(150)]
    public string DescricaoCodbarra { get; set; }
    [Column("VL_FATOR_CONVERSAO_UNIDADE_TRIBUTAVEL")]
    public decimal? ValorFatorConversaoUnidadeTributavel { get; set; }
    [Column("NR_SELOS_IPI")]
    public int NumeroSelosIpi { get; set; }
    [Column("X_ATIVAR_RASTREABILIDADE")]
    public bool BoolAtivarRastreabilidade { get; set; }
    [Column("CD_AGREGACAO")]
    [MaxLength(20)]
    public string CodigoAgregacao { get; set; }
    [Column("X_VALIDA_FLEX")]
    public bool BoolValidaFlex { get; set; }
    [Column("CD_PLANO_CONTA_RECEITA_EFD")]
    public int? CodigoPlanoContaReceitaEfd { get; set; }
    [Column("DS_PLANO_CONTA_RECEITA_EFD")]
    [MaxLength(100)]
    public string DescricaoPlanoContaReceitaEfd { get; set; }
    [Column("CD_PLANO_CONTA_DESPESA_EFD")]
    public int? CodigoPlanoContaDespesaEfd { get; set; }
    [Column("DS_PLANO_CONTA_DESPESA_EFD")]
    [MaxLength(100)]
    public string DescricaoPlanoContaDespesaEfd { get; set; }
    [Column("X_CALCULA_FCP_ST")]
    public bool BoolCalculaFcpSt { get; set; }
    /// <summary>
    /// byte properties hold only 0 to 255. The column must come back as a byte-sized integer,
    /// because a column of a wider integer type makes reading fail.
    /// </summary>
    [Column("NR_TIPO_ASSINATURA")]
    public byte NumeroTipoAssinatura { get; set; }
    [Column("NR_TIPO_UTILIZACAO")]
    public byte NumeroTipoUtilizacao { get; set; }
    [Column("CD_CLASSIFICACAO_ITEM")]
    public int? CodigoClassificacaoItem { get; set; }
    [Column("DS_CLASSIFICACAO_ITEM")]
    [MaxLength(10)]
    public string DescricaoClassificacaoItem { get; set; }
    [Column("CLASS_OBS_ITEM")]
    [MaxLength(200)]
    public string ClassObsItem { get; set; }
    /// <summary>
    /// NumeroAfretamentoCte is the nullable byte variant, holding 0 to 255 or null.
    /// </summary>
    [Column("NR_AFRETAMENTO_CTE")]
    public byte? NumeroAfretamentoCte { get; set; }
    [Column("NR_AREA_ATENDIDA")]
    public decimal? NumeroAreaAtendida { get; set; }
    [Column("NR_TIPO_PRODUTO_LOJA_FRANCA")]
    public int NumeroTipoProdutoLojaFranca { get; set; }
    [Column("X_VALOR_ISS_RETIDO")]
    public bool BoolValorIssRetido { get; set; }
    [Column("NR_ORIGEM_MERCADORIA_LOJA_FRANCA")]
    public int NumeroOrigemMercadoriaLojaFranca { get; set; }
    [Column("NR_SELECAO_CLASSIFICACAO_SIPROQUIM")]
    public int NumeroSelecaoClassificacaoSiproquim { get; set; }
    [Column("CD_TPN")]
    public int? CodigoTpn { get; set; }
    [Column("DS_TPN")]
    [MaxLength(255)]
    public string DescricaoTpn { get; set; }
    /// <summary>
    /// CodigoControleArmamento is a required int, while CodigoCalibre below is int?.
    /// </summary>
    [Column("CD_CONTROLE_ARMAMENTO")]
    public int CodigoControleArmamento { get; set; }
    [Column("DS_CODIGO_ANVISA")]
    [MaxLength(13)]
    public string DescricaoCodigoAnvisa { get; set; }
    [Column("VL_MPC_ANVISA")]
    public decimal ValorMpcAnvisa { get; set; }
    [Column("CD_CALIBRE")]
    public int? CodigoCalibre { get; set; }
    [Column("DS_CALIBRE")]
    [MaxLength(200)]
    public string DescricaoCalibre { get; set; }
    [Column("X_RETEM_PIS_COFINS")]
    public bool BoolRetemPisCofins { get; set; }
    [Column("X_USAR_CONTROLE_NUMERO_SERIE")]
    public bool BoolUsarControleNumeroSerie { get; set; }
    /// <summary>
    /// PIS and COFINS retention percentages are nullable, unlike PorcentagemIrrf and
    /// PorcentagemInss, so a missing value must be told apart from zero.
    /// </summary>
    [Column("NR_PERCENTUAL_RET_PIS")]
    public decimal? NumeroPercentualRetPis { get; set; }
    [Column("NR_PERCENTUAL_RET_COFINS")]
    public decimal? NumeroPercentualRetCofins { get; set; }
    /// <summary>
    /// From here to the end, string properties start as string.Empty. As with CodigoTipoItem, the
    /// initializer covers only objects created with new, and a queried NULL column can still leave
    /// them null.
    /// </summary>
    [Column("DS_MATERIAL")]
    [MaxLength(200)]
    public string DescricaoMaterial { get; set; } = string.Empty;
    [Column("DS_MATERIAL_NF")]
    [MaxLength(200)]
    public string DescricaoMaterialNf { get; set; } = string.Empty;
    [Column("DS_SUBGRUPO")]
    [MaxLength(100)]
    public string DescricaoSubgrupo { get; set; } = string.Empty;
    [Column("DS_GRUPO")]
    [MaxLength(50)]
    public string DescricaoGrupo { get; set; } = string.Empty;
    [Column("DS_TIPOITEM")]
    [MaxLength(50)]
    public string DescricaoTipoitem { get; set; } = string.Empty;
    [Column("DS_LOGIN")]
    [MaxLength(100)]
    public string DescricaoLogin { get; set; } = string.Empty;
    [Column("DS_LOGINAT")]
    [MaxLength(100)]
    public string DescricaoLoginat { get; set; } = string.Empty;
    /// <summary>
    /// NumeroSittributariaEcf is a one-character string despite the Numero prefix, so compare it as
    /// text.
    /// </summary>
    [Column("NR_SITTRIBUTARIA_ECF")]
    [MaxLength(1)]
    public string NumeroSittributariaEcf { get; set; } = string.Empty;
    /// <summary>
    /// The EXTENSO columns are read as text of up to three characters, beside the bool or bool?
    /// read from X_ATIVO and X_EXIBIR_OBSERVACAO_RENASEM. The class does not link the two forms, so
    /// changing one property leaves the other as it was.
    /// </summary>
    [Column("X_EXIBIR_OBSERVACAO_RENASEM_EXTENSO")]
    [MaxLength(3)]
    public string BoolExibirObservacaoRenasemExtenso { get; set; } = string.Empty;
    [Column("X_ATIVO_EXTENSO")]
    [MaxLength(3)]
    public string BoolAtivoExtenso { get; set; } = string.Empty;
    /// <summary>
    /// DescricaoMaterialPdv and DescricaoCodigoNfce are separate columns from DescricaoMaterial.
    /// The class does not fall back from one to another when a value is empty.
    /// </summary>
    [Column("DS_MATERIAL_PDV")]
    [MaxLength(200)]
    public string DescricaoMaterialPdv { get; set; } = string.Empty;
    [Column("DS_CODIGO_NFCE")]
    [MaxLength(60)]
    public string DescricaoCodigoNfce { get; set; } = string.Empty;
}
