namespace Api.Empresarial.Domain.Material;

using System;
using Api.Empresarial.Domain.Business;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

[Table("TBL_MATERIAIS")]
public class MaterialDomain : Domain.Interfaces.IDomain
{
    /// <summary>
    /// Property Codigo
    /// </summary>
    [Key]
    [Column("CD_MATERIAL")]
    public int Codigo { get; set; }

    /// <summary>
    /// Property CodigoUnidade
    /// </summary>
    [Column("CD_UNIDADE")]
    [ForeignKey("MateriaiUnidadeDomain")] 
    public int CodigoUnidade { get; set; }

    /// <summary>
    /// Property CodigoSubgrupo
    /// </summary>
    [Column("CD_SUBGRUPO")]
    [ForeignKey(nameof(Api.Empresarial.Domain.Material.MaterialSubGrupoDomain))] 
    public int CodigoSubgrupo { get; set; }

    /// <summary>
    /// Property CodigoUsuario
    /// </summary>
    [Column("CD_USUARIO")]
    [ForeignKey(nameof(Api.Empresarial.Domain.UsuarioAuthenticationDomain))] 
    public int CodigoUsuario { get; set; }

    /// <summary>
    /// Property CodigoUsuarioAt
    /// </summary>
    [Column("CD_USUARIOAT")]
    [ForeignKey(nameof(Api.Empresarial.Domain.UsuarioAuthenticationDomain))] 
    public int CodigoUsuarioAt { get; set; }

    /// <summary>
    /// Property CodigoCmeDuf
    /// </summary>
    [Column("CD_CME_DUF")]
    [ForeignKey(nameof(Api.Empresarial.Domain.Material.NaturezaDomain))] 
    public int? CodigoCmeDuf { get; set; }

    /// <summary>
    /// Property CodigoCmeFuf
    /// </summary>
    [Column("CD_CME_FUF")]
    [ForeignKey(nameof(Api.Empresarial.Domain.Material.NaturezaDomain))] 
    public int? CodigoCmeFuf { get; set; }

    /// <summary>
    /// Property CodigoCodbarra
    /// </summary>
    [Column("CD_CODBARRA")]
    [MaxLength(20)]
    public string? CodigoCodbarra { get; set; }

    /// <summary>
    /// Property CodigoImportacao
    /// </summary>
    [Column("CD_IMPORTACAO")]
    [MaxLength(20)]
    public string? CodigoImportacao { get; set; }

    /// <summary>
    /// Property CodigoMarca
    /// </summary>
    [Column("CD_MARCA")]
    [ForeignKey("MateriaiMarcaDomain")] 
    public int? CodigoMarca { get; set; }

    /// <summary>
    /// Property CodigoCodfiscal
    /// </summary>
    [Column("CD_CODFISCAL")]
    [ForeignKey("MateriaiFiscalDomain")] 
    public int? CodigoCodfiscal { get; set; }

    /// <summary>
    /// Property CodigoNcm
    /// </summary>
    [Column("CD_NCM")]
    [MaxLength(8)]
    public string? CodigoNcm { get; set; }

    /// <summary>
    /// Property CodigoEx
    /// </summary>
    [Column("CD_EX")]
    [MaxLength(3)]
    public string? CodigoEx { get; set; }

    /// <summary>
    /// Property CodigoGenero
    /// </summary>
    [Column("CD_GENERO")]
    [ForeignKey("MateriaiGeneroDomain")] 
    [MaxLength(3)]
    public string? CodigoGenero { get; set; }

    /// <summary>
    /// Property CodigoIdentificacao
    /// </summary>
    [Column("CD_IDENTIFICACAO")]
    [MaxLength(60)]
    public string? CodigoIdentificacao { get; set; }

    /// <summary>
    /// Property CodigoOrigem
    /// </summary>
    [Column("CD_ORIGEM")]
    public int CodigoOrigem { get; set; }

    /// <summary>
    /// Property NumeroEstoqueDisponivel
    /// </summary>
    [Column("NR_ESTOQUE_DISPONIVEL")]
    public decimal NumeroEstoqueDisponivel { get; set; }

    /// <summary>
    /// Property NumeroEstoqueReservado
    /// </summary>
    [Column("NR_ESTOQUE_RESERVADO")]
    public decimal NumeroEstoqueReservado { get; set; }

    /// <summary>
    /// Property NumeroEstoqueMinimo
    /// </summary>
    [Column("NR_ESTOQUE_MINIMO")]
    public decimal NumeroEstoqueMinimo { get; set; }

    /// <summary>
    /// Property NumeroEstoqueMaximo
    /// </summary>
    [Column("NR_ESTOQUE_MAXIMO")]
    public decimal NumeroEstoqueMaximo { get; set; }

    /// <summary>
    /// Property NumeroDiasReposicao
    /// </summary>
    [Column("NR_DIAS_REPOSICAO")]
    public int NumeroDiasReposicao { get; set; }

    /// <summary>
    /// Property NumeroPesoBruto
    /// </summary>
    [Column("NR_PESO_BRUTO")]
    public decimal NumeroPesoBruto { get; set; }

    /// <summary>
    /// Property NumeroPesoLiquido
    /// </summary>
    [Column("NR_PESO_LIQUIDO")]
    public decimal NumeroPesoLiquido { get; set; }

    /// <summary>
    /// Property NumeroMargemSituacaoTributaria
    /// </summary>
    [Column("NR_MARGEM_SITUACAO_TRIBUTARIA")]
    public decimal NumeroMargemSituacaoTributaria { get; set; }

    /// <summary>
    /// Property NumeroPercentualRedIcms
    /// </summary>
    [Column("NR_PERCENTUAL_RED_ICMS")]
    public decimal NumeroPercentualRedIcms { get; set; }

    /// <summary>
    /// Property AliquotaIpi
    /// </summary>
    [Column("AL_IPI")]
    public decimal AliquotaIpi { get; set; }

    /// <summary>
    /// Property AliquotaIcmsDentroUf
    /// </summary>
    [Column("AL_ICMS_DENTRO_UF")]
    public decimal AliquotaIcmsDentroUf { get; set; }

    /// <summary>
    /// Property AliquotaFunrural
    /// </summary>
    [Column("AL_FUNRURAL")]
    public decimal AliquotaFunrural { get; set; }

    /// <summary>
    /// Property ValorCustoReposicao
    /// </summary>
    [Column("VL_CUSTO_REPOSICAO")]
    public decimal ValorCustoReposicao { get; set; }

    /// <summary>
    /// Property ValorVenda
    /// </summary>
    [Column("VL_VENDA")]
    public decimal ValorVenda { get; set; }

    /// <summary>
    /// Property ValorMinimoVenda
    /// </summary>
    [Column("VL_MINIMO_VENDA")]
    public decimal ValorMinimoVenda { get; set; }

    /// <summary>
    /// Property NumeroPercentualComissao
    /// </summary>
    [Column("NR_PERCENTUAL_COMISSAO")]
    public decimal NumeroPercentualComissao { get; set; }

    /// <summary>
    /// Property NumeroIndice
    /// </summary>
    [Column("NR_INDICE")]
    public decimal NumeroIndice { get; set; }

    /// <summary>
    /// Property ImagemFoto
    /// </summary>
    [Column("IM_FOTO")]
    
    public byte[]? ImagemFoto { get; set; }

    /// <summary>
    /// Property BoolAtivo
    /// </summary>
    [Column("X_ATIVO")]
    public bool BoolAtivo { get; set; }

    /// <summary>
    /// Property BoolIsentoCofins
    /// </summary>
    [Column("X_ISENTO_COFINS")]
    public bool BoolIsentoCofins { get; set; }

    /// <summary>
    /// Property BoolIsentoPis
    /// </summary>
    [Column("X_ISENTO_PIS")]
    public bool BoolIsentoPis { get; set; }

    /// <summary>
    /// Property DataCadastro
    /// </summary>
    [Column("DT_CADASTRO")]
    public DateTime DataCadastro { get; set; }

    /// <summary>
    /// Property DataAtualizacao
    /// </summary>
    [Column("DT_ATUALIZACAO")]
    public DateTime DataAtualizacao { get; set; }

    /// <summary>
    /// Property BoolGeraDacon
    /// </summary>
    [Column("X_GERA_DACON")]
    public bool BoolGeraDacon { get; set; }

    /// <summary>
    /// Property BoolIncentivoFiscal
    /// </summary>
    [Column("X_INCENTIVO_FISCAL")]
    public bool BoolIncentivoFiscal { get; set; }

    /// <summary>
    /// Property ValorValorPauta
    /// </summary>
    [Column("VL_VALOR_PAUTA")]
    public decimal ValorValorPauta { get; set; }

    /// <summary>
    /// Property BoolControlarPautaForaUf
    /// </summary>
    [Column("X_CONTROLAR_PAUTA_FORA_UF")]
    public bool BoolControlarPautaForaUf { get; set; }

    /// <summary>
    /// Property DescricaoObs
    /// </summary>
    [Column("DS_OBS")]
    [MaxLength(500)]
    public string? DescricaoObs { get; set; }

    /// <summary>
    /// Property BoolAgrotoxico
    /// </summary>
    [Column("X_AGROTOXICO")]
    public bool BoolAgrotoxico { get; set; }

    /// <summary>
    /// Property PorcentagemIi
    /// </summary>
    [Column("PR_II")]
    public decimal PorcentagemIi { get; set; }

    /// <summary>
    /// Property CodigoClassificacao
    /// </summary>
    [Column("CD_CLASSIFICACAO")]
    [ForeignKey("MateriaiClassificacaoItemDomain")] 
    public int? CodigoClassificacao { get; set; }

    /// <summary>
    /// Property NumeroCertificado
    /// </summary>
    [Column("NR_CERTIFICADO")]
    [MaxLength(50)]
    public string? NumeroCertificado { get; set; }

    /// <summary>
    /// Property DescricaoUfCertificado
    /// </summary>
    [Column("DS_UF_CERTIFICADO")]
    [MaxLength(10)]
    public string? DescricaoUfCertificado { get; set; }

    /// <summary>
    /// Property NumeroIndicadorArredondamento
    /// </summary>
    [Column("NR_INDICADOR_ARREDONDAMENTO")]
    public bool NumeroIndicadorArredondamento { get; set; }

    /// <summary>
    /// Property NumeroIndicadorProducao
    /// </summary>
    [Column("NR_INDICADOR_PRODUCAO")]
    public bool NumeroIndicadorProducao { get; set; }

    /// <summary>
    /// Property BoolServico
    /// </summary>
    [Column("X_SERVICO")]
    public bool BoolServico { get; set; }

    /// <summary>
    /// Property CodigoListaServico
    /// </summary>
    [Column("CD_LISTA_SERVICO")]
    [ForeignKey("ServicoListaServicoDomain")] 
    public int? CodigoListaServico { get; set; }

    /// <summary>
    /// Property AliquotaIss
    /// </summary>
    [Column("AL_ISS")]
    public decimal AliquotaIss { get; set; }

    /// <summary>
    /// Property BoolRetemIrrf
    /// </summary>
    [Column("X_RETEM_IRRF")]
    public bool BoolRetemIrrf { get; set; }

    /// <summary>
    /// Property BoolRetemInss
    /// </summary>
    [Column("X_RETEM_INSS")]
    public bool BoolRetemInss { get; set; }

    /// <summary>
    /// Property BoolRetemCofins
    /// </summary>
    [Column("X_RETEM_COFINS")]
    public bool BoolRetemCofins { get; set; }

    /// <summary>
    /// Property BoolRetemPis
    /// </summary>
    [Column("X_RETEM_PIS")]
    public bool BoolRetemPis { get; set; }

    /// <summary>
    /// Property BoolRetemCssl
    /// </summary>
    [Column("X_RETEM_CSSL")]
    public bool BoolRetemCssl { get; set; }

    /// <summary>
    /// Property CodigoServicoAntigo
    /// </summary>
    [Column("CD_SERVICO_ANTIGO")]
    public int? CodigoServicoAntigo { get; set; }

    /// <summary>
    /// Property BoolControlado
    /// </summary>
    [Column("X_CONTROLADO")]
    public bool BoolControlado { get; set; }

    /// <summary>
    /// Property DescricaoObsnf
    /// </summary>
    [Column("DS_OBSNF")]
    [MaxLength(500)]
    public string? DescricaoObsnf { get; set; }

    /// <summary>
    /// Property PorcentagemInss
    /// </summary>
    [Column("PR_INSS")]
    public decimal PorcentagemInss { get; set; }

    /// <summary>
    /// Property DescricaoLocalizacaoEstoque
    /// </summary>
    [Column("DS_LOCALIZACAO_ESTOQUE")]
    [MaxLength(150)]
    public string? DescricaoLocalizacaoEstoque { get; set; }

    /// <summary>
    /// Property CodigoContaCtb
    /// </summary>
    [Column("CD_CONTA_CTB")]
    public int? CodigoContaCtb { get; set; }

    /// <summary>
    /// Property CodigoLocalizacaoEstoqueCadastro
    /// </summary>
    [Column("CD_LOCALIZACAO_ESTOQUE_CADASTRO")]
    [ForeignKey("MateriaiLocalizacaoEstoqueDomain")] 
    public int? CodigoLocalizacaoEstoqueCadastro { get; set; }

    /// <summary>
    /// Property BoolRetemIss
    /// </summary>
    [Column("X_RETEM_ISS")]
    public bool BoolRetemIss { get; set; }

    /// <summary>
    /// Property CodigoMaterialFracionado
    /// </summary>
    [Column("CD_MATERIAL_FRACIONADO")]
    public int? CodigoMaterialFracionado { get; set; }

    /// <summary>
    /// Property NumeroDensidade
    /// </summary>
    [Column("NR_DENSIDADE")]
    public decimal NumeroDensidade { get; set; }

    /// <summary>
    /// Property CodigoInteligente
    /// </summary>
    [Column("CD_INTELIGENTE")]
    [MaxLength(50)]
    public string? CodigoInteligente { get; set; }

    /// <summary>
    /// Property NumeroAltura
    /// </summary>
    [Column("NR_ALTURA")]
    public decimal NumeroAltura { get; set; }

    /// <summary>
    /// Property NumeroLargura
    /// </summary>
    [Column("NR_LARGURA")]
    public decimal NumeroLargura { get; set; }

    /// <summary>
    /// Property NumeroComprimento
    /// </summary>
    [Column("NR_COMPRIMENTO")]
    public decimal? NumeroComprimento { get; set; }

    /// <summary>
    /// Property NumeroEspessura
    /// </summary>
    [Column("NR_ESPESSURA")]
    public decimal NumeroEspessura { get; set; }

    /// <summary>
    /// Property CodigoContaCtbAprazo
    /// </summary>
    [Column("CD_CONTA_CTB_APRAZO")]
    public int? CodigoContaCtbAprazo { get; set; }

    /// <summary>
    /// Property CodigoFiname
    /// </summary>
    [Column("CD_FINAME")]
    [MaxLength(50)]
    public string? CodigoFiname { get; set; }

    /// <summary>
    /// Property CodigoTipo
    /// </summary>
    [Column("CD_TIPO")]
    [ForeignKey("MateriaiTiposDomain")] 
    public int? CodigoTipo { get; set; }

    /// <summary>
    /// Property CodigoForma
    /// </summary>
    [Column("CD_FORMA")]
    [ForeignKey("MateriaiFormaDomain")] 
    public int? CodigoForma { get; set; }

    /// <summary>
    /// Property CodigoModelo
    /// </summary>
    [Column("CD_MODELO")]
    [ForeignKey("MateriaiModeloDomain")] 
    public int? CodigoModelo { get; set; }

    /// <summary>
    /// Property ValorVendaDois
    /// </summary>
    [Column("VL_VENDA_DOIS")]
    public decimal ValorVendaDois { get; set; }

    /// <summary>
    /// Property ValorCustoGerencial
    /// </summary>
    [Column("VL_CUSTO_GERENCIAL")]
    public decimal ValorCustoGerencial { get; set; }

    /// <summary>
    /// Property NumeroConcentracao
    /// </summary>
    [Column("NR_CONCENTRACAO")]
    public decimal NumeroConcentracao { get; set; }

    /// <summary>
    /// Property ValorMinimoRetencaoInss
    /// </summary>
    [Column("VL_MINIMO_RETENCAO_INSS")]
    public decimal ValorMinimoRetencaoInss { get; set; }

    /// <summary>
    /// Property BoolAlterouDadoBanco
    /// </summary>
    [Column("X_ALTEROU_DADO_BANCO")]
    public bool BoolAlterouDadoBanco { get; set; }

    /// <summary>
    /// Property NumeroMargemSituacaoTributariaSimples
    /// </summary>
    [Column("NR_MARGEM_SITUACAO_TRIBUTARIA_SIMPLES")]
    public decimal NumeroMargemSituacaoTributariaSimples { get; set; }

    /// <summary>
    /// Property NumeroLucroEstimado
    /// </summary>
    [Column("NR_LUCRO_ESTIMADO")]
    public decimal NumeroLucroEstimado { get; set; }

    /// <summary>
    /// Property NumeroLucroMinimoEstimado
    /// </summary>
    [Column("NR_LUCRO_MINIMO_ESTIMADO")]
    public decimal NumeroLucroMinimoEstimado { get; set; }

    /// <summary>
    /// Property BoolExibirPdv
    /// </summary>
    [Column("X_EXIBIR_PDV")]
    public bool BoolExibirPdv { get; set; }

    /// <summary>
    /// Property ValorMinimoRetencaoInssPf
    /// </summary>
    [Column("VL_MINIMO_RETENCAO_INSS_PF")]
    public decimal ValorMinimoRetencaoInssPf { get; set; }

    /// <summary>
    /// Property CodigoFornecedor
    /// </summary>
    [Column("CD_FORNECEDOR")]
    public int? CodigoFornecedor { get; set; }

    /// <summary>
    /// Property CodigoTipoEmbalagem
    /// </summary>
    [Column("CD_TIPO_EMBALAGEM")]
    [ForeignKey("TipoEmbalagemDomain")] 
    public int? CodigoTipoEmbalagem { get; set; }

    /// <summary>
    /// Property CodigoGradeTributaria
    /// </summary>
    [Column("CD_GRADE_TRIBUTARIA")]
    [ForeignKey("GradeTributariaDomain")] 
    public int? CodigoGradeTributaria { get; set; }

    /// <summary>
    /// Property CodigoMedida
    /// </summary>
    [Column("CD_MEDIDA")]
    [ForeignKey("MateriaiMedidaDomain")] 
    public int? CodigoMedida { get; set; }

    /// <summary>
    /// Property NumeroPercentualRedIss
    /// </summary>
    [Column("NR_PERCENTUAL_RED_ISS")]
    public decimal NumeroPercentualRedIss { get; set; }

    /// <summary>
    /// Property DescricaoCodigoTributacaoNfse
    /// </summary>
    [Column("DS_CODIGO_TRIBUTACAO_NFSE")]
    [MaxLength(20)]
    public string? DescricaoCodigoTributacaoNfse { get; set; }

    /// <summary>
    /// Property CodigoContaContabilDespesa
    /// </summary>
    [Column("CD_CONTA_CONTABIL_DESPESA")]
    public int? CodigoContaContabilDespesa { get; set; }

    /// <summary>
    /// Property CodigoHistoricoDespesa
    /// </summary>
    [Column("CD_HISTORICO_DESPESA")]
    [ForeignKey("ContabilHistoricoDomain")] 
    public int? CodigoHistoricoDespesa { get; set; }

    /// <summary>
    /// Property ValorCustoFinal
    /// </summary>
    [Column("VL_CUSTO_FINAL")]
    public decimal ValorCustoFinal { get; set; }

    /// <summary>
    /// Property ValorMinimoRetencaoIss
    /// </summary>
    [Column("VL_MINIMO_RETENCAO_ISS")]
    public decimal ValorMinimoRetencaoIss { get; set; }

    /// <summary>
    /// Property ValorMinimoRetencaoIssPf
    /// </summary>
    [Column("VL_MINIMO_RETENCAO_ISS_PF")]
    public decimal ValorMinimoRetencaoIssPf { get; set; }

    /// <summary>
    /// Property DescricaoRegraObsImpostosServicos
    /// </summary>
    [Column("DS_REGRA_OBS_IMPOSTOS_SERVICOS")]
    [MaxLength(300)]
    public string? DescricaoRegraObsImpostosServicos { get; set; }

    /// <summary>
    /// Property PorcentagemIrrf
    /// </summary>
    [Column("PR_IRRF")]
    public decimal PorcentagemIrrf { get; set; }

    /// <summary>
    /// Property CodigoMunicipioServico
    /// </summary>
    [Column("CD_MUNICIPIO_SERVICO")]
    [ForeignKey(nameof(Api.Empresarial.Domain.Enderecos.EnderecoCidadeDomain))] 
    public int? CodigoMunicipioServico { get; set; }

    /// <summary>
    /// Property ValorMinimoRetencaoIrrf
    /// </summary>
    [Column("VL_MINIMO_RETENCAO_IRRF")]
    public decimal ValorMinimoRetencaoIrrf { get; set; }

    /// <summary>
    /// Property ValorMinimoRetencaoIrrfPf
    /// </summary>
    [Column("VL_MINIMO_RETENCAO_IRRF_PF")]
    public decimal ValorMinimoRetencaoIrrfPf { get; set; }

    /// <summary>
    /// Property DescricaoRegraBaseIss
    /// </summary>
    [Column("DS_REGRA_BASE_ISS")]
    [MaxLength(300)]
    public string? DescricaoRegraBaseIss { get; set; }

    /// <summary>
    /// Property DescricaoRegraBaseInss
    /// </summary>
    [Column("DS_REGRA_BASE_INSS")]
    [MaxLength(300)]
    public string? DescricaoRegraBaseInss { get; set; }

    /// <summary>
    /// Property CodigoCentroCustoSaida
    /// </summary>
    [Column("CD_CENTRO_CUSTO_SAIDA")]
    public int? CodigoCentroCustoSaida { get; set; }

    /// <summary>
    /// Property CodigoContaGerencialSaida
    /// </summary>
    [Column("CD_CONTA_GERENCIAL_SAIDA")]
    public int? CodigoContaGerencialSaida { get; set; }

    /// <summary>
    /// Property CodigoCentroCustoEntrada
    /// </summary>
    [Column("CD_CENTRO_CUSTO_ENTRADA")]
    public int? CodigoCentroCustoEntrada { get; set; }

    /// <summary>
    /// Property CodigoContaGerencialEntrada
    /// </summary>
    [Column("CD_CONTA_GERENCIAL_ENTRADA")]
    public int? CodigoContaGerencialEntrada { get; set; }

    /// <summary>
    /// Property CodigoFilialMaterial
    /// </summary>
    [Column("CD_FILIAL_MATERIAL")]
    [MaxLength(2000)]
    public string? CodigoFilialMaterial { get; set; }

    /// <summary>
    /// Property PorcentagemReducaoSt
    /// </summary>
    [Column("PR_REDUCAO_ST")]
    public decimal PorcentagemReducaoSt { get; set; }

    /// <summary>
    /// Property BoolIntegracaoPedidoWeb
    /// </summary>
    [Column("X_INTEGRACAO_PEDIDO_WEB")]
    public bool BoolIntegracaoPedidoWeb { get; set; }

    /// <summary>
    /// Property DescricaoRegraValorIss
    /// </summary>
    [Column("DS_REGRA_VALOR_ISS")]
    [MaxLength(300)]
    public string? DescricaoRegraValorIss { get; set; }

    /// <summary>
    /// Property DescricaoRegraValorInss
    /// </summary>
    [Column("DS_REGRA_VALOR_INSS")]
    [MaxLength(300)]
    public string? DescricaoRegraValorInss { get; set; }

    /// <summary>
    /// Property CodigoSittributariaPisCofinsEntrada
    /// </summary>
    [Column("CD_SITTRIBUTARIA_PIS_COFINS_ENTRADA")]
    public int? CodigoSittributariaPisCofinsEntrada { get; set; }

    /// <summary>
    /// Property CodigoSittributariaPisCofinsSaida
    /// </summary>
    [Column("CD_SITTRIBUTARIA_PIS_COFINS_SAIDA")]
    public int? CodigoSittributariaPisCofinsSaida { get; set; }

    /// <summary>
    /// Property CodigoTabelaSpedTipoCreditoPisCofins
    /// </summary>
    [Column("CD_TABELA_SPED_TIPO_CREDITO_PIS_COFINS")]
    [MaxLength(50)]
    public string? CodigoTabelaSpedTipoCreditoPisCofins { get; set; }

    /// <summary>
    /// Property CodigoTabelaSpedTipoDebitoPisCofins
    /// </summary>
    [Column("CD_TABELA_SPED_TIPO_DEBITO_PIS_COFINS")]
    [MaxLength(50)]
    public string? CodigoTabelaSpedTipoDebitoPisCofins { get; set; }

    /// <summary>
    /// Property AliquotaPisDacon
    /// </summary>
    [Column("AL_PIS_DACON")]
    public decimal AliquotaPisDacon { get; set; }

    /// <summary>
    /// Property AliquotaCofinsDacon
    /// </summary>
    [Column("AL_COFINS_DACON")]
    public decimal AliquotaCofinsDacon { get; set; }

    /// <summary>
    /// Property CodigoTipoApuracaoDacon
    /// </summary>
    [Column("CD_TIPO_APURACAO_DACON")]
    public int? CodigoTipoApuracaoDacon { get; set; }

    /// <summary>
    /// Property CodigoMaterialDacon
    /// </summary>
    [Column("CD_MATERIAL_DACON")]
    [MaxLength(10)]
    public string? CodigoMaterialDacon { get; set; }

    /// <summary>
    /// Property BoolCalculaMetroCubico
    /// </summary>
    [Column("X_CALCULA_METRO_CUBICO")]
    public bool BoolCalculaMetroCubico { get; set; }

    /// <summary>
    /// Property DescricaoRegraValorIrrf
    /// </summary>
    [Column("DS_REGRA_VALOR_IRRF")]
    [MaxLength(300)]
    public string? DescricaoRegraValorIrrf { get; set; }

    /// <summary>
    /// Property DescricaoRegraBaseIrrf
    /// </summary>
    [Column("DS_REGRA_BASE_IRRF")]
    [MaxLength(300)]
    public string? DescricaoRegraBaseIrrf { get; set; }

    /// <summary>
    /// Property BoolCalculaMetroQuadrado
    /// </summary>
    [Column("X_CALCULA_METRO_QUADRADO")]
    public bool BoolCalculaMetroQuadrado { get; set; }

    /// <summary>
    /// Property NumeroAlturaMinima
    /// </summary>
    [Column("NR_ALTURA_MINIMA")]
    public decimal NumeroAlturaMinima { get; set; }

    /// <summary>
    /// Property NumeroLarguraMinima
    /// </summary>
    [Column("NR_LARGURA_MINIMA")]
    public decimal NumeroLarguraMinima { get; set; }

    /// <summary>
    /// Property NumeroMetroQuadradoMinimo
    /// </summary>
    [Column("NR_METRO_QUADRADO_MINIMO")]
    public decimal NumeroMetroQuadradoMinimo { get; set; }

    /// <summary>
    /// Property CodigoContaGerencialPisRetido
    /// </summary>
    [Column("CD_CONTA_GERENCIAL_PIS_RETIDO")]
    public int? CodigoContaGerencialPisRetido { get; set; }

    /// <summary>
    /// Property CodigoContaGerencialCofinsRetido
    /// </summary>
    [Column("CD_CONTA_GERENCIAL_COFINS_RETIDO")]
    public int? CodigoContaGerencialCofinsRetido { get; set; }

    /// <summary>
    /// Property CodigoContaGerencialIrrfRetido
    /// </summary>
    [Column("CD_CONTA_GERENCIAL_IRRF_RETIDO")]
    public int? CodigoContaGerencialIrrfRetido { get; set; }

    /// <summary>
    /// Property CodigoContaGerencialInssRetido
    /// </summary>
    [Column("CD_CONTA_GERENCIAL_INSS_RETIDO")]
    public int? CodigoContaGerencialInssRetido { get; set; }

    /// <summary>
    /// Property CodigoContaGerencialCsllRetido
    /// </summary>
    [Column("CD_CONTA_GERENCIAL_CSLL_RETIDO")]
    public int? CodigoContaGerencialCsllRetido { get; set; }

    /// <summary>
    /// Property CodigoContaGerencialIssRetido
    /// </summary>
    [Column("CD_CONTA_GERENCIAL_ISS_RETIDO")]
    public int? CodigoContaGerencialIssRetido { get; set; }

    /// <summary>
    /// Property CodigoCentroCustoPisRetido
    /// </summary>
    [Column("CD_CENTRO_CUSTO_PIS_RETIDO")]
    public int? CodigoCentroCustoPisRetido { get; set; }

    /// <summary>
    /// Property CodigoCentroCustoCofinsRetido
    /// </summary>
    [Column("CD_CENTRO_CUSTO_COFINS_RETIDO")]
    public int? CodigoCentroCustoCofinsRetido { get; set; }

    /// <summary>
    /// Property CodigoCentroCustoIrrfRetido
    /// </summary>
    [Column("CD_CENTRO_CUSTO_IRRF_RETIDO")]
    public int? CodigoCentroCustoIrrfRetido { get; set; }

    /// <summary>
    /// Property CodigoCentroCustoInssRetido
    /// </summary>
    [Column("CD_CENTRO_CUSTO_INSS_RETIDO")]
    public int? CodigoCentroCustoInssRetido { get; set; }

    /// <summary>
    /// Property CodigoCentroCustoCsllRetido
    /// </summary>
    [Column("CD_CENTRO_CUSTO_CSLL_RETIDO")]
    public int? CodigoCentroCustoCsllRetido { get; set; }

    /// <summary>
    /// Property CodigoCentroCustoIssRetido
    /// </summary>
    [Column("CD_CENTRO_CUSTO_ISS_RETIDO")]
    public int? CodigoCentroCustoIssRetido { get; set; }

    /// <summary>
    /// Property DescricaoClassificacaoCurvaAbc
    /// </summary>
    [Column("DS_CLASSIFICACAO_CURVA_ABC")]
    [MaxLength(1)]
    public string? DescricaoClassificacaoCurvaAbc { get; set; }

    /// <summary>
    /// Property NumeroIndiceCalculoQuantidadePeso
    /// </summary>
    [Column("NR_INDICE_CALCULO_QUANTIDADE_PESO")]
    public decimal NumeroIndiceCalculoQuantidadePeso { get; set; }

    /// <summary>
    /// Property CodigoContaContabilSped
    /// </summary>
    [Column("CD_CONTA_CONTABIL_SPED")]
    public int? CodigoContaContabilSped { get; set; }

    /// <summary>
    /// Property CodigoReferencia
    /// </summary>
    [Column("CD_REFERENCIA")]
    [MaxLength(20)]
    public string? CodigoReferencia { get; set; }

    /// <summary>
    /// Property DataUltimaCompra
    /// </summary>
    [Column("DT_ULTIMA_COMPRA")]
    public DateTime? DataUltimaCompra { get; set; }

    /// <summary>
    /// Property DataUltimaVenda
    /// </summary>
    [Column("DT_ULTIMA_VENDA")]
    public DateTime? DataUltimaVenda { get; set; }

    /// <summary>
    /// Property AliquotaPisDaconEntrada
    /// </summary>
    [Column("AL_PIS_DACON_ENTRADA")]
    public decimal AliquotaPisDaconEntrada { get; set; }

    /// <summary>
    /// Property AliquotaCofinsDaconEntrada
    /// </summary>
    [Column("AL_COFINS_DACON_ENTRADA")]
    public decimal AliquotaCofinsDaconEntrada { get; set; }

    /// <summary>
    /// Property DescricaoEstadoProduto
    /// </summary>
    [Column("DS_ESTADO_PRODUTO")]
    [MaxLength(50)]
    public string? DescricaoEstadoProduto { get; set; }

    /// <summary>
    /// Property CodigoTipoGarantia
    /// </summary>
    [Column("CD_TIPO_GARANTIA")]
    [ForeignKey("MateriaiTipoGarantiaDomain")] 
    public int? CodigoTipoGarantia { get; set; }

    /// <summary>
    /// Property BoolLembreteVendaObs
    /// </summary>
    [Column("X_LEMBRETE_VENDA_OBS")]
    public bool BoolLembreteVendaObs { get; set; }

    /// <summary>
    /// Property BoolAtualizaCustoMateriaPrimaOs
    /// </summary>
    [Column("X_ATUALIZA_CUSTO_MATERIA_PRIMA_OS")]
    public bool BoolAtualizaCustoMateriaPrimaOs { get; set; }

    /// <summary>
    /// Property NumeroIndicadorPropriedade
    /// </summary>
    [Column("NR_INDICADOR_PROPRIEDADE")]
    public int NumeroIndicadorPropriedade { get; set; }

    /// <summary>
    /// Property DescricaoRegraCustoFinal
    /// </summary>
    [Column("DS_REGRA_CUSTO_FINAL")]
    [MaxLength(500)]
    public string? DescricaoRegraCustoFinal { get; set; }

    /// <summary>
    /// Property PorcentagemCustoAlocadoMarkup
    /// </summary>
    [Column("PR_CUSTO_ALOCADO_MARKUP")]
    public decimal PorcentagemCustoAlocadoMarkup { get; set; }

    /// <summary>
    /// Property PorcentagemDespesaAlocadaMarkup
    /// </summary>
    [Column("PR_DESPESA_ALOCADA_MARKUP")]
    public decimal PorcentagemDespesaAlocadaMarkup { get; set; }

    /// <summary>
    /// Property NumeroAliquotaTributosNf
    /// </summary>
    [Column("NR_ALIQUOTA_TRIBUTOS_NF")]
    public decimal NumeroAliquotaTributosNf { get; set; }

    /// <summary>
    /// Property NumeroAliquotaTributosNfImportacao
    /// </summary>
    [Column("NR_ALIQUOTA_TRIBUTOS_NF_IMPORTACAO")]
    public decimal NumeroAliquotaTributosNfImportacao { get; set; }

    /// <summary>
    /// Property CodigoNbs
    /// </summary>
    [Column("CD_NBS")]
    [MaxLength(10)]
    public string? CodigoNbs { get; set; }

    /// <summary>
    /// Property DescricaoRegraValorCofinsRetido
    /// </summary>
    [Column("DS_REGRA_VALOR_COFINS_RETIDO")]
    [MaxLength(500)]
    public string? DescricaoRegraValorCofinsRetido { get; set; }

    /// <summary>
    /// Property DescricaoRegraValorPisRetido
    /// </summary>
    [Column("DS_REGRA_VALOR_PIS_RETIDO")]
    [MaxLength(500)]
    public string? DescricaoRegraValorPisRetido { get; set; }

    /// <summary>
    /// Property DescricaoRegraValorIssRetido
    /// </summary>
    [Column("DS_REGRA_VALOR_ISS_RETIDO")]
    [MaxLength(500)]
    public string? DescricaoRegraValorIssRetido { get; set; }

    /// <summary>
    /// Property DescricaoCor
    /// </summary>
    [Column("DS_COR")]
    [MaxLength(50)]
    public string? DescricaoCor { get; set; }

    /// <summary>
    /// Property DescricaoTamanho
    /// </summary>
    [Column("DS_TAMANHO")]
    [MaxLength(50)]
    public string? DescricaoTamanho { get; set; }

    /// <summary>
    /// Property CodigoUnidadeIndice
    /// </summary>
    [Column("CD_UNIDADE_INDICE")]
    [ForeignKey("MateriaiUnidadeDomain")] 
    public int? CodigoUnidadeIndice { get; set; }

    /// <summary>
    /// Property CodigoEntidadePropriedade
    /// </summary>
    [Column("CD_ENTIDADE_PROPRIEDADE")]
    [ForeignKey(nameof(Api.Empresarial.Domain.Entidade.EntidadeDomain))] 
    public int? CodigoEntidadePropriedade { get; set; }

    /// <summary>
    /// Property DescricaoRegraValorInssRetido
    /// </summary>
    [Column("DS_REGRA_VALOR_INSS_RETIDO")]
    [MaxLength(500)]
    public string? DescricaoRegraValorInssRetido { get; set; }

    /// <summary>
    /// Property DescricaoRegraValorIrrfRetido
    /// </summary>
    [Column("DS_REGRA_VALOR_IRRF_RETIDO")]
    [MaxLength(500)]
    public string? DescricaoRegraValorIrrfRetido { get; set; }

    /// <summary>
    /// Property NumeroQuantidadeUnitaria
    /// </summary>
    [Column("NR_QUANTIDADE_UNITARIA")]
    public decimal NumeroQuantidadeUnitaria { get; set; }

    /// <summary>
    /// Property AliquotaPisQuantidade
    /// </summary>
    [Column("AL_PIS_QUANTIDADE")]
    public decimal AliquotaPisQuantidade { get; set; }

    /// <summary>
    /// Property AliquotaCofinsQuantidade
    /// </summary>
    [Column("AL_COFINS_QUANTIDADE")]
    public decimal AliquotaCofinsQuantidade { get; set; }

    /// <summary>
    /// Property AliquotaIpiQuantidade
    /// </summary>
    [Column("AL_IPI_QUANTIDADE")]
    public decimal AliquotaIpiQuantidade { get; set; }

    /// <summary>
    /// Property BoolGeraComissao
    /// </summary>
    [Column("X_GERA_COMISSAO")]
    public bool BoolGeraComissao { get; set; }

    /// <summary>
    /// Property CodigoAtividadeFederal
    /// </summary>
    [Column("CD_ATIVIDADE_FEDERAL")]
    public int? CodigoAtividadeFederal { get; set; }

    /// <summary>
    /// Property BoolExibirRelatorioInventario
    /// </summary>
    [Column("X_EXIBIR_RELATORIO_INVENTARIO")]
    public bool BoolExibirRelatorioInventario { get; set; }

    /// <summary>
    /// Property NumeroIndiceVolume
    /// </summary>
    [Column("NR_INDICE_VOLUME")]
    public decimal NumeroIndiceVolume { get; set; }

    /// <summary>
    /// Property BoolCalculaMetroLinear
    /// </summary>
    [Column("X_CALCULA_METRO_LINEAR")]
    public bool BoolCalculaMetroLinear { get; set; }

    /// <summary>
    /// Property NumeroFrequenciaManutencao
    /// </summary>
    [Column("NR_FREQUENCIA_MANUTENCAO")]
    public decimal NumeroFrequenciaManutencao { get; set; }

    /// <summary>
    /// Property CodigoSittributariaPisCofinsMaterial
    /// </summary>
    [Column("CD_SITTRIBUTARIA_PIS_COFINS_MATERIAL")]
    public int? CodigoSittributariaPisCofinsMaterial { get; set; }

    /// <summary>
    /// Property CodigoDsMd5Material
    /// </summary>
    [Column("DS_MD5_CD_MATERIAL")]
    [MaxLength(50)]
    public string? CodigoDsMd5Material { get; set; }

    /// <summary>
    /// Property DescricaoMd5Material
    /// </summary>
    [Column("DS_MD5_DS_MATERIAL")]
    [MaxLength(50)]
    public string? DescricaoMd5Material { get; set; }

    /// <summary>
    /// Property DescricaoMd5AlIcms
    /// </summary>
    [Column("DS_MD5_AL_ICMS")]
    [MaxLength(50)]
    public string? DescricaoMd5AlIcms { get; set; }

    /// <summary>
    /// Property DescricaoMd5VlVenda
    /// </summary>
    [Column("DS_MD5_VL_VENDA")]
    [MaxLength(50)]
    public string? DescricaoMd5VlVenda { get; set; }

    /// <summary>
    /// Property NumeroDsMd5SittributariaEcf
    /// </summary>
    [Column("DS_MD5_NR_SITTRIBUTARIA_ECF")]
    [MaxLength(50)]
    public string? NumeroDsMd5SittributariaEcf { get; set; }

    /// <summary>
    /// Property DescricaoMd5AlIss
    /// </summary>
    [Column("DS_MD5_AL_ISS")]
    [MaxLength(50)]
    public string? DescricaoMd5AlIss { get; set; }

    /// <summary>
    /// Property ValorXVendaEditadoMarkup
    /// </summary>
    [Column("X_VL_VENDA_EDITADO_MARKUP")]
    public bool ValorXVendaEditadoMarkup { get; set; }

    /// <summary>
    /// Property DescricaoRegraBaseCalculoCsll
    /// </summary>
    [Column("DS_REGRA_BASE_CALCULO_CSLL")]
    [MaxLength(500)]
    public string? DescricaoRegraBaseCalculoCsll { get; set; }

    /// <summary>
    /// Property DescricaoRegraValorCsll
    /// </summary>
    [Column("DS_REGRA_VALOR_CSLL")]
    [MaxLength(500)]
    public string? DescricaoRegraValorCsll { get; set; }

    /// <summary>
    /// Property DescricaoRegraValorCsllRetido
    /// </summary>
    [Column("DS_REGRA_VALOR_CSLL_RETIDO")]
    [MaxLength(500)]
    public string? DescricaoRegraValorCsllRetido { get; set; }

    /// <summary>
    /// Property ValorPisCofinsCsllRetido
    /// </summary>
    [Column("VL_PIS_COFINS_CSLL_RETIDO")]
    public decimal ValorPisCofinsCsllRetido { get; set; }

    /// <summary>
    /// Property CodigoCest
    /// </summary>
    [Column("CD_CEST")]
    [MaxLength(9)]
    public string? CodigoCest { get; set; }

    /// <summary>
    /// Property BoolCalculaFcp
    /// </summary>
    [Column("X_CALCULA_FCP")]
    public bool BoolCalculaFcp { get; set; }

    /// <summary>
    /// Property DescricaoCodbarra
    /// </summary>
    [Column("DS_CODBARRA")]
    [MaxLength(150)]
    public string? DescricaoCodbarra { get; set; }

    /// <summary>
    /// Property NumeroSelosIpi
    /// </summary>
    [Column("NR_SELOS_IPI")]
    public int NumeroSelosIpi { get; set; }

    /// <summary>
    /// Property CodigoAgregacao
    /// </summary>
    [Column("CD_AGREGACAO")]
    [MaxLength(20)]
    public string? CodigoAgregacao { get; set; }

    /// <summary>
    /// Property CodigoPlanoContaReceitaEfd
    /// </summary>
    [Column("CD_PLANO_CONTA_RECEITA_EFD")]
    public int? CodigoPlanoContaReceitaEfd { get; set; }

    /// <summary>
    /// Property ValorFatorConversaoUnidadeTributavel
    /// </summary>
    [Column("VL_FATOR_CONVERSAO_UNIDADE_TRIBUTAVEL")]
    public decimal? ValorFatorConversaoUnidadeTributavel { get; set; }

    /// <summary>
    /// Property BoolAtivarRastreabilidade
    /// </summary>
    [Column("X_ATIVAR_RASTREABILIDADE")]
    public bool BoolAtivarRastreabilidade { get; set; }

    /// <summary>
    /// Property BoolValidaFlex
    /// </summary>
    [Column("X_VALIDA_FLEX")]
    public bool BoolValidaFlex { get; set; }

    /// <summary>
    /// Property CodigoPlanoContaDespesaEfd
    /// </summary>
    [Column("CD_PLANO_CONTA_DESPESA_EFD")]
    public int? CodigoPlanoContaDespesaEfd { get; set; }

    /// <summary>
    /// Property BoolCalculaFcpSt
    /// </summary>
    [Column("X_CALCULA_FCP_ST")]
    public bool BoolCalculaFcpSt { get; set; }

    /// <summary>
    /// Property NumeroTipoAssinatura
    /// </summary>
    [Column("NR_TIPO_ASSINATURA")]
    public byte NumeroTipoAssinatura { get; set; }

    /// <summary>
    /// Property NumeroTipoUtilizacao
    /// </summary>
    [Column("NR_TIPO_UTILIZACAO")]
    public byte NumeroTipoUtilizacao { get; set; }

    /// <summary>
    /// Property CodigoClassificacaoItem
    /// </summary>
    [Column("CD_CLASSIFICACAO_ITEM")]
    [ForeignKey("MateriaiClassificacaoItemDomain")] 
    public int? CodigoClassificacaoItem { get; set; }

    /// <summary>
    /// Property NumeroAfretamentoCte
    /// </summary>
    [Column("NR_AFRETAMENTO_CTE")]
    public byte? NumeroAfretamentoCte { get; set; }

    /// <summary>
    /// Property CodigoSittributariaCofinsEntrada
    /// </summary>
    [Column("CD_SITTRIBUTARIA_COFINS_ENTRADA")]
    public int? CodigoSittributariaCofinsEntrada { get; set; }

    /// <summary>
    /// Property CodigoSittributariaCofinsSaida
    /// </summary>
    [Column("CD_SITTRIBUTARIA_COFINS_SAIDA")]
    public int? CodigoSittributariaCofinsSaida { get; set; }

    /// <summary>
    /// Property CodigoSittributariaPisEntrada
    /// </summary>
    [Column("CD_SITTRIBUTARIA_PIS_ENTRADA")]
    public int? CodigoSittributariaPisEntrada { get; set; }

    /// <summary>
    /// Property CodigoSittributariaPisSaida
    /// </summary>
    [Column("CD_SITTRIBUTARIA_PIS_SAIDA")]
    public int? CodigoSittributariaPisSaida { get; set; }

    /// <summary>
    /// Property NumeroAreaAtendida
    /// </summary>
    [Column("NR_AREA_ATENDIDA")]
    public decimal? NumeroAreaAtendida { get; set; }

    /// <summary>
    /// Property CodigoSittributariaPisMaterial
    /// </summary>
    [Column("CD_SITTRIBUTARIA_PIS_MATERIAL")]
    public int? CodigoSittributariaPisMaterial { get; set; }

    /// <summary>
    /// Property CodigoSittributariaCofinsMaterial
    /// </summary>
    [Column("CD_SITTRIBUTARIA_COFINS_MATERIAL")]
    public int? CodigoSittributariaCofinsMaterial { get; set; }

    /// <summary>
    /// Property BoolValorIssRetido
    /// </summary>
    [Column("X_VALOR_ISS_RETIDO")]
    public bool BoolValorIssRetido { get; set; }

    /// <summary>
    /// Property NumeroTipoProdutoLojaFranca
    /// </summary>
    [Column("NR_TIPO_PRODUTO_LOJA_FRANCA")]
    public int NumeroTipoProdutoLojaFranca { get; set; }

    /// <summary>
    /// Property NumeroOrigemMercadoriaLojaFranca
    /// </summary>
    [Column("NR_ORIGEM_MERCADORIA_LOJA_FRANCA")]
    public int NumeroOrigemMercadoriaLojaFranca { get; set; }

    /// <summary>
    /// Property NumeroSelos
    /// </summary>
    [Column("NR_SELOS")]
    public int? NumeroSelos { get; set; }

    /// <summary>
    /// Property CodigoTpn
    /// </summary>
    [Column("CD_TPN")]
    [ForeignKey("MateriaiNcmTpnDomain")] 
    public int? CodigoTpn { get; set; }

    /// <summary>
    /// Property NumeroSelecaoClassificacaoSiproquim
    /// </summary>
    [Column("NR_SELECAO_CLASSIFICACAO_SIPROQUIM")]
    public int NumeroSelecaoClassificacaoSiproquim { get; set; }

    /// <summary>
    /// Property CodigoMaterialEcommerce
    /// </summary>
    [Column("CD_MATERIAL_ECOMMERCE")]
    public int? CodigoMaterialEcommerce { get; set; }

    /// <summary>
    /// Property BoolIntegrarEcommerce
    /// </summary>
    [Column("X_INTEGRAR_ECOMMERCE")]
    public bool BoolIntegrarEcommerce { get; set; }

    /// <summary>
    /// Property CodigoControleArmamento
    /// </summary>
    [Column("CD_CONTROLE_ARMAMENTO")]
    public int CodigoControleArmamento { get; set; }

    /// <summary>
    /// Property BoolControleEstoqueLote
    /// </summary>
    [Column("X_CONTROLE_ESTOQUE_LOTE")]
    public bool BoolControleEstoqueLote { get; set; }

    /// <summary>
    /// Property DataIntegracaoFotoMercosMobile
    /// </summary>
    [Column("DT_INTEGRACAO_FOTO_MERCOS_MOBILE")]
    public DateTime? DataIntegracaoFotoMercosMobile { get; set; }

    /// <summary>
    /// Property DescricaoCodigoAnvisa
    /// </summary>
    [Column("DS_CODIGO_ANVISA")]
    [MaxLength(13)]
    public string? DescricaoCodigoAnvisa { get; set; }

    /// <summary>
    /// Property ValorMpcAnvisa
    /// </summary>
    [Column("VL_MPC_ANVISA")]
    public decimal ValorMpcAnvisa { get; set; }

    /// <summary>
    /// Property CodigoCalibre
    /// </summary>
    [Column("CD_CALIBRE")]
    [ForeignKey("CalibreArmamentoDomain")] 
    public int? CodigoCalibre { get; set; }

    /// <summary>
    /// Property BoolRetemPisCofins
    /// </summary>
    [Column("X_RETEM_PIS_COFINS")]
    public bool BoolRetemPisCofins { get; set; }

    /// <summary>
    /// Property NumeroPercentualRetPis
    /// </summary>
    [Column("NR_PERCENTUAL_RET_PIS")]
    public decimal? NumeroPercentualRetPis { get; set; }

    /// <summary>
    /// Property NumeroPercentualRetCofins
    /// </summary>
    [Column("NR_PERCENTUAL_RET_COFINS")]
    public decimal? NumeroPercentualRetCofins { get; set; }

    /// <summary>
    /// Property BoolUsarControleNumeroSerie
    /// </summary>
    [Column("X_USAR_CONTROLE_NUMERO_SERIE")]
    public bool BoolUsarControleNumeroSerie { get; set; }

    /// <summary>
    /// Property DescricaoCodigoNfce
    /// </summary>
    [Column("DS_CODIGO_NFCE")]
    [MaxLength(60)]
    public string? DescricaoCodigoNfce { get; set; }

    /// <summary>
    /// Property CodigoTipoItem
    /// </summary>
    [Column("CD_TIPO_ITEM")]
    [MaxLength(5)]
    [ForeignKey("MateriaiTipoItemDomain")] 
    public string CodigoTipoItem { get; set; } = string.Empty;

    /// <summary>
    /// Property DescricaoMaterial
    /// </summary>
    [Column("DS_MATERIAL")]
    [MaxLength(200)]
    public string DescricaoMaterial { get; set; } = string.Empty;

    /// <summary>
    /// Property DescricaoMaterialNf
    /// </summary>
    [Column("DS_MATERIAL_NF")]
    [MaxLength(200)]
    public string DescricaoMaterialNf { get; set; } = string.Empty;

    /// <summary>
    /// Property NumeroSittributariaEcf
    /// </summary>
    [Column("NR_SITTRIBUTARIA_ECF")]
    [MaxLength(1)]
    public string NumeroSittributariaEcf { get; set; } = string.Empty;
}
