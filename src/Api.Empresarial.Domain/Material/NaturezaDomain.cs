using Api.Empresarial.Domain.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Material
{
    /// <summary>
    /// Classe que representa o dominio da CME (Natureza de Operação)
    /// </summary>
    [Table("TBL_CME")]
    public class NaturezaDomain : IDomain
    {
        /// <summary>
        /// Construtor da CME
        /// </summary>
        public NaturezaDomain() { }

        /// <summary>
        /// Código que identifica a CME (PK)
        /// </summary>
        [Key]
        [Column("CD_CME")]
        public int Codigo { get; set; }


        /// <summary>
        /// Código da transacao
        /// </summary>
        [Column("CD_TRANSACAO")]
        [ForeignKey("CmeTransacaoDomain")]
        public int CodigoTransacao { get; set; }


        /// <summary>
        /// Código da cfop de contribuinte
        /// </summary>
        [Column("CD_CFOP_CONTRIBUINTE")]
        [ForeignKey("CfopDomain")]
        public int CodigoCfopContribuinte { get; set; }

        /// <summary>
        /// Código da cfop de não contribuinte
        /// </summary>
        [Column("CD_CFOP_NAO_CONTRIBUINTE")]
        [ForeignKey("CfopDomain")]
        public int CodigoCfopNaoContribuinte { get; set; }

        /// <summary>
        /// Código da cfop de serviço
        /// </summary>
        [Column("CD_CFOP_SERVICO")]
        [ForeignKey("CfopDomain")]
        public int? CodigoCfopServico { get; set; }

        /// <summary>
        /// Código da cfop para ECF
        /// </summary>
        [Column("CD_CFOP_ECF")]
        [ForeignKey("CfopDomain")]
        public int? CodigoCfopEcf { get; set; }


        /// <summary>
        /// Código do usuário
        /// </summary>
        [Column("CD_USUARIO")]
        [ForeignKey("UsuarioDomain")]
        public int CodigoUsuario { get; set; }


        /// <summary>
        /// Código do usuário
        /// </summary>
        [Column("CD_USUARIOAT")]
        [ForeignKey("UsuarioDomain")]
        public int CodigoUsuarioAt { get; set; }

        /// <summary>
        /// Código da tabela contábil
        /// </summary>
        [Column("CD_TABELA_CONTABIL")]
        public int? CodigoTabelaContabil { get; set; }

        /// <summary>
        /// Descrição da extensáo contábil
        /// </summary>
        [Column("DS_EXTENSAO_CONTABIL")]
        [MaxLength(5)]
        public string? DescricaoExtensaoContabil { get; set; }


        /// <summary>
        /// Data do cadastro
        /// </summary>
        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }


        /// <summary>
        /// Data da atualizacao
        /// </summary>
        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }


        /// <summary>
        /// Bool que identifica se a CME baixa ou não estoque
        /// </summary>
        [Column("X_ESTOQUE")]
        public bool BoolEstoque { get; set; }


        /// <summary>
        /// Bool que identifica se a CME está ativa
        /// </summary>
        [Column("X_ATIVO")]
        public bool BoolAtivo { get; set; }


        /// <summary>
        /// Bool que identifica se a CME recolhe IPI
        /// </summary>
        [Column("X_IPI")]
        public bool BoolIpi { get; set; }


        /// <summary>
        /// Bool que identifica se a CME recolhe ICMS de contribuinte
        /// </summary>
        [Column("X_ICMS_CONTRIBUINTE")]
        public bool BoolIcmsContribuinte { get; set; }


        /// <summary>
        /// Bool que identifica se a CME recolhe ICMS de Não contribuinte
        /// </summary>
        [Column("X_ICMS_NAO_CONTRIBUINTE")]
        public bool BoolIcmsNaoContribuinte { get; set; }


        /// <summary>
        /// Bool que identifica se a CME recupera ICMS
        /// </summary>
        [Column("X_ICMS_RECUPERAR")]
        public bool BoolIcmsRecuperar { get; set; }


        /// <summary>
        /// Bool que identifica se a CME recolhe sit tributária de ICMS
        /// </summary>
        [Column("X_SITTRIBUTARIA")]
        public bool BoolSittributaria { get; set; }


        /// <summary>
        /// Bool que identifica se a CME para faturamento
        /// </summary>
        [Column("X_FATURAMENTO")]
        public bool BoolFaturamento { get; set; }


        /// <summary>
        /// Bool que identifica se a CME recolhe redução de ICMS
        /// </summary>
        [Column("X_REDICMS")]
        public bool BoolRedicms { get; set; }


        /// <summary>
        /// Bool que identifica se a CME recolhe difal
        /// </summary>
        [Column("X_DIFALIQUOTA")]
        public bool BoolDifaliquota { get; set; }


        /// <summary>
        /// Bool que identifica se a CME recolhe Cofins
        /// </summary>
        [Column("X_COFINS")]
        public bool BoolCofins { get; set; }


        /// <summary>
        /// Bool que identifica se a CME recolhe PIS
        /// </summary>
        [Column("X_PIS")]
        public bool BoolPis { get; set; }


        /// <summary>
        /// Bool que identifica se a CME calcula custo médio
        /// </summary>
        [Column("X_CUSTO_MEDIO")]
        public bool BoolCustoMedio { get; set; }


        /// <summary>
        /// Bool que identifica se a CME é para zona franca
        /// </summary>
        [Column("X_ZONA_FRANCA")]
        public bool BoolZonaFranca { get; set; }


        /// <summary>
        /// Bool que identifica se a CME recolhe valor de IPI na base de ICMS
        /// </summary>
        [Column("X_IPI_BICMS")]
        public bool BoolValorIpiBaseIcms { get; set; }


        /// <summary>
        /// Bool que identifica se a CME recolhe Funrural
        /// </summary>
        [Column("X_FUNRURAL")]
        public bool BoolFunrural { get; set; }


        /// <summary>
        /// Bool que identifica se a CME recolhe IRRF
        /// </summary>
        [Column("X_IRRF")]
        public bool BoolIrrf { get; set; }


        /// <summary>
        /// Número que identifica o modo de base da CME
        /// </summary>
        [Column("NR_MOD_BC")]
        public int NumeroModBc { get; set; }


        /// <summary>
        /// Número que identifica o modo de base de substituição tributária da CME
        /// </summary>
        [Column("NR_MOD_BCST")]
        public int NumeroModBcst { get; set; }


        /// <summary>
        /// Bool que identifica se a CME é para contabilidade
        /// </summary>
        [Column("X_CONTABILIDADE")]
        public bool BoolContabilidade { get; set; }


        /// <summary>
        /// Código da sit tributária de IPI na entrada
        /// </summary>
        [Column("CD_SITTRIBUTARIA_IPI_ENTRADA")]
        [ForeignKey("MateriaiSittributariaIpiDomain")]
        public int? CodigoSittributariaIpiEntrada { get; set; }

        /// <summary>
        /// Código da sit tributária de IPI na saída
        /// </summary>
        [Column("CD_SITTRIBUTARIA_IPI_SAIDA")]
        [ForeignKey("MateriaiSittributariaIpiDomain")]
        public int? CodigoSittributariaIpiSaida { get; set; }

        /// <summary>
        /// Código de sit tributária de pis e cofins na entrada
        /// </summary>
        [Column("CD_SITTRIBUTARIA_PIS_COFINS_ENTRADA")]
        [ForeignKey("__NOME_ENTIDADE_ESTRANGEIRA__")]
        public int? CodigoSittributariaPisCofinsEntrada { get; set; }

        /// <summary>
        /// Código de sit tributária de pis e cofins na saída
        /// </summary>
        [Column("CD_SITTRIBUTARIA_PIS_COFINS_SAIDA")]
        [ForeignKey("__NOME_ENTIDADE_ESTRANGEIRA__")]
        public int? CodigoSittributariaPisCofinsSaida { get; set; }



        /// <summary>
        /// Bool que identifica se a CME informa a conta contábil na entrada
        /// </summary>
        [Column("X_INFORMAR_CONTA_CTB_ENTRADAS")]
        public bool BoolInformarContaCtbEntradas { get; set; }

        /// <summary>
        /// Bool que identifica se a CME informa o Imposto de importação
        /// </summary>
        [Column("X_II")]
        public bool BoolIi { get; set; }


        /// <summary>
        /// Código da interface contábil de base de ICMS
        /// </summary>
        [Column("CD_INTF_BASE_ICMS")]
        public int CodigoIntfBaseIcms { get; set; }


        /// <summary>
        /// Código da interface contábil de diferença de base de ICMS
        /// </summary>
        [Column("CD_INTF_DIF_BICMS_VLCONTABIL")]
        public int CodigoIntfDifBicmsVlcontabil { get; set; }


        /// <summary>
        /// Bool que identifica se a CME emite pré emprego
        /// </summary>
        [Column("X_PRE_EMPREGO")]
        public bool BoolPreEmprego { get; set; }


        /// <summary>
        /// Bool que idenfifica se a CME calcula preco de venda com markup
        /// </summary>
        [Column("X_CALC_PRECO_VENDA_MARKUP")]
        public bool BoolCalcPrecoVendaMarkup { get; set; }


        /// <summary>
        /// Bool que identifica se a CME recolhe royalties
        /// </summary>
        [Column("X_ROYALTIE")]
        public bool BoolRoyaltie { get; set; }


        /// <summary>
        /// Descrição da extensão contábil à vista
        /// </summary>
        [Column("DS_EXTENSAO_CONTABIL_AVISTA")]
        [MaxLength(5)]
        public string? DescricaoExtensaoContabilAvista { get; set; }


        /// <summary>
        /// Bool que identifica se a CME é de regra da venda do subgrupo
        /// </summary>
        [Column("X_REGRA_VENDA_SUBGRUPO")]
        public bool BoolRegraVendaSubgrupo { get; set; }


        /// <summary>
        /// Bool que identifica se a CME recolhe CSLL
        /// </summary>
        [Column("X_CSLL")]
        public bool BoolCsll { get; set; }


        /// <summary>
        /// Bool que identifica se a CME recolhe INSS
        /// </summary>
        [Column("X_INSS")]
        public bool BoolInss { get; set; }


        /// <summary>
        /// Código do tipo da base de INSS
        /// </summary>
        [Column("CD_TIPO_BASE_INSS")]
        public int CodigoTipoBaseInss { get; set; }


        /// <summary>
        /// Bool que identifica se a CME exibe em relatório fiscal
        /// </summary>
        [Column("X_EXIBIR_REL_FISCAL")]
        public bool BoolExibirRelFiscal { get; set; }


        /// <summary>
        /// Bool que identifica se a CME é venda de ordem
        /// </summary>
        [Column("X_VENDA_ORDEM")]
        public bool BoolVendaOrdem { get; set; }


        /// <summary>
        /// Código do tipo de documento de venda de ordem
        /// </summary>
        [Column("CD_TIPO_DOCUMENTO_VENDA_ORDEM")]
        [ForeignKey("TipoDocumentoDomain")]
        public int? CodigoTipoDocumentoVendaOrdem { get; set; }


        /// <summary>
        /// Bool que identifica se a CME é de scanc
        /// </summary>
        [Column("X_SCANC")]
        public bool BoolScanc { get; set; }


        /// <summary>
        /// Bool que identifica se a CME é de importação de seguro
        /// </summary>
        [Column("X_ISIMP")]
        public bool BoolIsimp { get; set; }


        /// <summary>
        /// Número da operação ANP
        /// </summary>
        [Column("NR_OPERACAO_ANP")]
        [MaxLength(20)]
        public string? NumeroOperacaoAnp { get; set; }


        /// <summary>
        /// Número da operação ANP de não produto regulado
        /// </summary>
        [Column("NR_OPERACAO_ANP_NAO_REGULADO")]
        [MaxLength(20)]
        public string? NumeroOperacaoAnpNaoRegulado { get; set; }


        /// <summary>
        /// Bool que identifica se a CME exibe em relatório LMP
        /// </summary>
        [Column("X_MOSTRAR_LMP")]
        public bool BoolMostrarLmp { get; set; }


        /// <summary>
        /// Número base do ICMS de ST de SCANC
        /// </summary>
        [Column("NR_BASE_ICMSST_SCANC")]
        public int NumeroBaseIcmsstScanc { get; set; }


        /// <summary>
        /// Bool que identifica se a CME é venda fora
        /// </summary>
        [Column("X_VENDA_FORA")]
        public bool BoolVendaFora { get; set; }


        /// <summary>
        /// Código da tabela contábil a prazo
        /// </summary>
        [Column("CD_TABELA_CONTABIL_APRAZO")]
        public int? CodigoTabelaContabilAprazo { get; set; }


        /// <summary>
        /// Bool que identifica se a CME movimenta limite de crédito
        /// </summary>
        [Column("X_MOVIMENTA_LIMITE_CREDITO")]
        public bool BoolMovimentaLimiteCredito { get; set; }


        /// <summary>
        /// Bool que identifica se a CME recolhe diferimento parcial de ICMS
        /// </summary>
        [Column("X_DIFERIMENTO_PARCIAL_ICMS")]
        public bool BoolDiferimentoParcialIcms { get; set; }


        /// <summary>
        /// Número do percentual de diferimento do ICMS
        /// </summary>
        [Column("NR_PERCENTUAL_DIFERIDO")]
        public decimal NumeroPercentualDiferidoIcms { get; set; }


        /// <summary>
        /// Bool que identifica se a CME recolhe zeragem de valor de ICMS
        /// </summary>
        [Column("X_ZERA_BASE_VALOR_ICMS")]
        public bool BoolZeraBaseValorIcms { get; set; }


        /// <summary>
        /// Bool que identifica se a CME é para exportação
        /// </summary>
        [Column("X_EXPORTACAO")]
        public bool BoolExportacao { get; set; }


        /// <summary>
        /// Bool que identifica se a CME credita o IPI
        /// </summary>
        [Column("X_CREDITA_IPI")]
        public bool BoolCreditaIpi { get; set; }


        /// <summary>
        /// Bool que identifica se a CME desabilita o cáluclo de impostos
        /// </summary>
        [Column("X_DESABILITA_CALCULO_IMPOSTOS")]
        public bool BoolDesabilitaCalculoImpostos { get; set; }


        /// <summary>
        /// Bool que identifica se a CME soma o valor de total de produto na NFE
        /// </summary>
        [Column("X_TOTAL_PRODUTO_NFE")]
        public bool BoolTotalProdutoNfe { get; set; }


        /// <summary>
        /// Código da empresa
        /// </summary>
        [Column("CD_EMPRESA")]
        [ForeignKey("EmpresaDomain")]
        public int? CodigoEmpresa { get; set; }


        /// <summary>
        /// Código da CME duplicada
        /// </summary>
        [Column("CD_CME_DUPLICADA")]
        public int? CodigoCmeDuplicada { get; set; }


        /// <summary>
        /// Código de tabela sped tipo credito pis cofins
        /// </summary>
        [Column("CD_TABELA_SPED_TIPO_CREDITO_PIS_COFINS")]
        [ForeignKey("SpedDomain")]
        [MaxLength(50)]
        public string? CodigoTabelaSpedTipoCreditoPisCofins { get; set; }


        /// <summary>
        /// Código de tabela sped tipo debito pis cofins
        /// </summary>
        [Column("CD_TABELA_SPED_TIPO_DEBITO_PIS_COFINS")]
        [ForeignKey("SpedDomain")]
        [MaxLength(50)]
        public string? CodigoTabelaSpedTipoDebitoPisCofins { get; set; }


        /// <summary>
        /// Bool que identifica se a CME exibe em relatório de faturamento
        /// </summary>
        [Column("X_EXIBIR_REL_FATURAMENTO")]
        public bool BoolExibirRelFaturamento { get; set; }


        /// <summary>
        /// Bool que identifica se a CME recolhe valor de IPI na base de ICMS de substituicao tributária
        /// </summary>
        [Column("X_IPI_BICMSST")]
        public bool BoolValorIpiBaseIcmsSt { get; set; }


        /// <summary>
        /// Descrição da regra para cálculo do custo final
        /// </summary>
        [Column("DS_REGRA_CUSTO_FINAL")]
        [MaxLength(500)]
        public string? DescricaoRegraCustoFinal { get; set; }


        /// <summary>
        /// Bool que deduz o ICMS normal e zera a base e valor de ICMS
        /// </summary>
        [Column("X_DEDUZIR_ICMS_NORMAL_ZERA_BASE_VALOR_ICMS")]
        public bool BoolDeduzirIcmsNormalZeraBaseValorIcms { get; set; }


        /// <summary>
        /// Bool que identifica se a CME atualiza o valor de reposição
        /// </summary>
        [Column("X_ATUALIZA_VALOR_REPOSICAO")]
        public bool BoolAtualizaValorReposicao { get; set; }


        /// <summary>
        /// Bool que identifica se a CME representa frete na base de ICMS
        /// </summary>
        [Column("X_FRETE_BICMS")]
        public bool BoolFreteBicms { get; set; }


        /// <summary>
        /// Número de tributação da ISSQN
        /// </summary>
        [Column("NR_TRIBUTACAO_ISSQN")]
        public int NumeroTributacaoIssqn { get; set; }


        /// <summary>
        /// Bool que presenta outros valores na base de ICMS
        /// </summary>
        [Column("X_OUTROS_VALORES_BICMS")]
        public bool BoolOutrosValoresBicms { get; set; }


        /// <summary>
        /// Descrição da regra para mensagem de obs  na nota
        /// </summary>
        [Column("DS_REGRA_OBS_NF")]
        [MaxLength(500)]
        public string? DescricaoRegraObsNf { get; set; }


        /// <summary>
        /// Descrição da regra para calculo da base de ICMS
        /// </summary>
        [Column("DS_REGRA_BASE_ICMS")]
        [MaxLength(300)]
        public string? DescricaoRegraBaseIcms { get; set; }


        /// <summary>
        /// Bool que representa somente pauta de base de ICMSST
        /// </summary>
        [Column("X_PAUTA_SOMENTE_BICMSST")]
        public bool BoolPautaSomenteBicmsst { get; set; }


        /// <summary>
        /// Bool que representa o frete na base de IPI
        /// </summary>
        [Column("X_FRETE_BIPI")]
        public bool BoolFreteBaseIpi { get; set; }


        /// <summary>
        /// Bool que representa valor de ICMS na totalização da nota
        /// </summary>
        [Column("X_ICMS_TOTAL_NF")]
        public bool BoolIcmsTotalNf { get; set; }


        /// <summary>
        /// Bool que representa deduzir do ICMS normal o valor do ICMS ST
        /// </summary>
        [Column("X_DEDUZIR_ICMS_NORMAL_VALOR_ICMS_ST")]
        public bool BoolDeduzirIcmsNormalValorIcmsSt { get; set; }


        /// <summary>
        /// Descrição da regra para mensagem de obs de item
        /// </summary>
        [Column("DS_REGRA_OBS_ITEM")]
        [MaxLength(1000)]
        public string? DescricaoRegraObsItem { get; set; }


        /// <summary>
        /// Descrição da regra para cálculo da base de ICMS ST
        /// </summary>
        [Column("DS_REGRA_BASE_ICMSST")]
        [MaxLength(300)]
        public string? DescricaoRegraBaseIcmsSt { get; set; }


        /// <summary>
        /// Descrição da regra para cálculo do valor de ICMS
        /// </summary>
        [Column("DS_REGRA_VALOR_ICMS")]
        [MaxLength(300)]
        public string? DescricaoRegraValorIcms { get; set; }


        /// <summary>
        /// Descrição da regra para cálculo do valor de ICMS ST
        /// </summary>
        [Column("DS_REGRA_VALOR_ICMSST")]
        [MaxLength(300)]
        public string? DescricaoRegraValorIcmsSt { get; set; }


        /// <summary>
        /// Descrição da regra para calculo da base do IPI
        /// </summary>
        [Column("DS_REGRA_BASE_IPI")]
        [MaxLength(300)]
        public string? DescricaoRegraBaseIpi { get; set; }


        /// <summary>
        /// Descrição da regra para cálculo do valor de IPI
        /// </summary>
        [Column("DS_REGRA_VALOR_IPI")]
        [MaxLength(300)]
        public string? DescricaoRegraValorIpi { get; set; }


        /// <summary>
        /// Bool que identifica se a CME recolhe ICMSST da redução
        /// </summary>
        [Column("X_REDICMSST")]
        public bool BoolRedicmsst { get; set; }


        /// <summary>
        /// Bool que identifica se o II esta na totalização de total da nota
        /// </summary>
        [Column("X_II_TOTAL_NF")]
        public bool BoolIiTotalNf { get; set; }


        /// <summary>
        /// Código da CST de ISS
        /// </summary>
        [Column("CD_SITTRIBUTARIA_ISS")]
        [ForeignKey("MateriaiSittributariaIssDomain")]
        public int? CodigoSittributariaIss { get; set; }


        /// <summary>
        /// Código da CME de devolução
        /// </summary>
        [Column("CD_CME_DEVOLUCAO")]
        public int? CodigoCmeDevolucao { get; set; }


        /// <summary>
        /// Bool que informa se a CME é de produto de ISS
        /// </summary>
        [Column("X_ISS")]
        public bool BoolIss { get; set; }


        /// <summary>
        /// Código da CME de transferência
        /// </summary>
        [Column("CD_CME_TRANSFERENCIA")]
        public int? CodigoCmeTransferencia { get; set; }


        /// <summary>
        /// Bool que identifica se a CME calcula por quantidade pis e cofins
        /// </summary>
        [Column("X_PIS_COFINS_POR_QUANTIDADE")]
        public bool BoolPisCofinsPorQuantidade { get; set; }


        /// <summary>
        /// Bool que identifica deduzir o desconto proporcional do rateio de impostos de serviços
        /// </summary>
        [Column("X_DEDUZIR_DESCONTO_RATEADO_IMPOSTOS_SERVICOS")]
        public bool BoolDeduzirDescontoRateadoImpostosServicos { get; set; }


        /// <summary>
        /// Descrição da regra para calculo da base de cofins
        /// </summary>
        [Column("DS_REGRA_BASE_COFINS")]
        [MaxLength(300)]
        public string? DescricaoRegraBaseCofins { get; set; }


        /// <summary>
        /// Descrição da regra para calculo da base do pis
        /// </summary>
        [Column("DS_REGRA_BASE_PIS")]
        [MaxLength(300)]
        public string? DescricaoRegraBasePis { get; set; }


        /// <summary>
        /// Descrição da regra para cálculo do valor de cofins
        /// </summary>
        [Column("DS_REGRA_VALOR_COFINS")]
        [MaxLength(300)]
        public string? DescricaoRegraValorCofins { get; set; }


        /// <summary>
        /// Descrição da regra para cálculo do valor de pis
        /// </summary>
        [Column("DS_REGRA_VALOR_PIS")]
        [MaxLength(300)]
        public string? DescricaoRegraValorPis { get; set; }


        /// <summary>
        /// Bool que identifica se a CME credita ICMS na ST
        /// </summary>
        [Column("X_CREDITA_ICMS_ST")]
        public bool BoolCreditaIcmsSt { get; set; }


        /// <summary>
        /// Bool que identifica se a CME credita frete na base pis
        /// </summary>
        [Column("X_FRETE_BASE_PIS")]
        public bool BoolFreteBasePis { get; set; }


        /// <summary>
        /// Bool que identifica se a CME credita frete na base cofins
        /// </summary>
        [Column("X_FRETE_BASE_COFINS")]
        public bool BoolFreteBaseCofins { get; set; }


        /// <summary>
        /// Bool que identifica se a CME credita IPI na base de pis
        /// </summary>
        [Column("X_IPI_BASE_PIS")]
        public bool BoolIpiBasePis { get; set; }


        /// <summary>
        /// Bool que identifica se a CME credita IPI na base de cofins
        /// </summary>
        [Column("X_IPI_BASE_COFINS")]
        public bool BoolIpiBaseCofins { get; set; }


        /// <summary>
        /// Bool que identifica se a CME credita ICMS
        /// </summary>
        [Column("X_CREDITA_ICMS")]
        public bool BoolCreditaIcms { get; set; }


        /// <summary>
        /// Código da operação fiscal
        /// </summary>
        [Column("CD_OPERACAO_FISCAL")]
        [ForeignKey("OperacaoFiscalDomain")]
        public int? CodigoOperacaoFiscal { get; set; }


        /// <summary>
        /// Código de Antecipação
        /// </summary>
        [Column("CD_ANTECIPACAO")]
        public int CodigoAntecipacao { get; set; }

        /// <summary>
        /// Descriçao da regra para cálculo da receita de pis cofins
        /// </summary>
        [Column("DS_REGRA_RECEITA_PIS_COFINS")]
        [MaxLength(300)]
        public string? DescricaoRegraReceitaPisCofins { get; set; }


        /// <summary>
        /// Bool que identifica se existe cfop padrao de st no PDV
        /// </summary>
        [Column("X_CFOP_PADRAO_ST_PDV")]
        public bool BoolCfopPadraoStPdv { get; set; }


        /// <summary>
        /// Bool que identifica se a CME possui operação de combustível
        /// </summary>
        [Column("X_OPERACAO_COMBUSTIVEL")]
        public bool BoolOperacaoCombustivel { get; set; }


        /// <summary>
        /// Bool que identifica se a CME soma valor de pis no total da NF
        /// </summary>
        [Column("X_SOMAR_PIS_TOTAL_NF")]
        public bool BoolSomarPisTotalNf { get; set; }


        /// <summary>
        /// Bool que identifica se a CME soma o valor de cofins no total da NF
        /// </summary>
        [Column("X_SOMAR_COFINS_TOTAL_NF")]
        public bool BoolSomarCofinsTotalNf { get; set; }


        /// <summary>
        /// Número de tipo do imposto de integração
        /// </summary>
        [Column("NR_TIPO_IMPOSTO_INTEGRACAO")]
        public int NumeroTipoImpostoIntegracao { get; set; }


        /// <summary>
        /// Número de aliquota dos tributos na NF
        /// </summary>
        [Column("NR_ALIQUOTA_TRIBUTOS_NF")]
        public decimal NumeroAliquotaTributosNf { get; set; }


        /// <summary>
        /// Número de aliquota tributos importacação na NF
        /// </summary>
        [Column("NR_ALIQUOTA_TRIBUTOS_NF_IMPORTACAO")]
        public decimal NumeroAliquotaTributosNfImportacao { get; set; }


        /// <summary>
        /// Descrição da regra para cálculo do cofins retido
        /// </summary>
        [Column("DS_REGRA_VALOR_COFINS_RETIDO")]
        [MaxLength(500)]
        public string? DescricaoRegraValorCofinsRetido { get; set; }


        /// <summary>
        /// Descrição da regra para cálculo do PIS retido
        /// </summary>
        [Column("DS_REGRA_VALOR_PIS_RETIDO")]
        [MaxLength(500)]
        public string? DescricaoRegraValorPisRetido { get; set; }


        /// <summary>
        /// Descrição da regra para cálculo do ISS retido 
        /// </summary>
        [Column("DS_REGRA_VALOR_ISS_RETIDO")]
        [MaxLength(500)]
        public string? DescricaoRegraValorIssRetido { get; set; }


        /// <summary>
        /// Bool que identifica se a CME trabalha com veículos novos em NF-e
        /// </summary>
        [Column("X_VEICULOS_NOVOS_NFE")]
        public bool BoolVeiculosNovosNfe { get; set; }


        /// <summary>
        /// Bool que identifica se a CME gera imposto retido
        /// </summary>
        [Column("X_GERAR_IMPOSTOS_RETIDOS")]
        public bool BoolGerarImpostosRetidos { get; set; }


        /// <summary>
        /// Aliquota do INSS retido
        /// </summary>
        [Column("AL_INSS_RETIDO")]
        public decimal AliquotaInssRetido { get; set; }


        /// <summary>
        /// Aliquota do ISS retido
        /// </summary>
        [Column("AL_ISS_RETIDO")]
        public decimal AliquotaIssRetido { get; set; }


        /// <summary>
        /// Aliquota do IRRF retido
        /// </summary>
        [Column("AL_IRRF_RETIDO")]
        public decimal AliquotaIrrfRetido { get; set; }


        /// <summary>
        /// Aliquota do PIS retido
        /// </summary>
        [Column("AL_PIS_RETIDO")]
        public decimal AliquotaPisRetido { get; set; }


        /// <summary>
        /// Aliquota do COFINS retido
        /// </summary>
        [Column("AL_COFINS_RETIDO")]
        public decimal AliquotaCofinsRetido { get; set; }


        /// <summary>
        /// Aliquota do CSLL retido
        /// </summary>
        [Column("AL_CSLL_RETIDO")]
        public decimal AliquotaCsllRetido { get; set; }


        /// <summary>
        /// Bool que identifica se a CME valida pauta acima de valor unitário
        /// </summary>
        [Column("X_VALIDAR_PAUTA_ACIMA_VALOR")]
        public bool BoolValidarPautaAcimaValor { get; set; }


        /// <summary>
        /// Bool que identifica se a CME importa impostos via XML da NF-e
        /// </summary>
        [Column("X_IMPORTAR_IMPOSTOS_XML_NFE")]
        public bool BoolImportarImpostosXmlNfe { get; set; }


        /// <summary>
        /// Número de gerar produtos de ficha técnica
        /// </summary>
        [Column("NR_GERAR_PRODUTOS_FICHA_TECNICA")]
        public int NumeroGerarProdutosFichaTecnica { get; set; }


        /// <summary>
        /// Bool que identifica se a CME gera ICMS na UF de origem, mesmo sendo ICMS externo na CTe
        /// </summary>
        [Column("X_GERA_BLOCO_ICMS_OUTRAS_UF_CTE")]
        public bool BoolGeraBlocoIcmsOutrasUfCte { get; set; }


        /// <summary>
        /// Bool que identifica se a CME identifica o produto principal da NFe devolvida na ficha técnica
        /// </summary>
        [Column("X_GERAR_OBS_PRODUTO_PRINCIPAL_FICHA_TECNICA")]
        public bool BoolGerarObsProdutoPrincipalFichaTecnica { get; set; }


        /// <summary>
        /// Descrição da regra para cálculo do INSS retido
        /// </summary>
        [Column("DS_REGRA_VALOR_INSS_RETIDO")]
        [MaxLength(500)]
        public string? DescricaoRegraValorInssRetido { get; set; }


        /// <summary>
        /// Descrição da regra para cálculo do IRRF retido
        /// </summary>
        [Column("DS_REGRA_VALOR_IRRF_RETIDO")]
        [MaxLength(500)]
        public string? DescricaoRegraValorIrrfRetido { get; set; }


        /// <summary>
        /// Bool que identifica se o IPI é por quantidade
        /// </summary>
        [Column("X_IPI_POR_QUANTIDADE")]
        public bool BoolIpiPorQuantidade { get; set; }


        /// <summary>
        /// Bool que identifica se credita o pis
        /// </summary>
        [Column("X_CREDITA_PIS")]
        public bool BoolCreditaPis { get; set; }


        /// <summary>
        /// Bool que identifica se credita o cofins
        /// </summary>
        [Column("X_CREDITA_COFINS")]
        public bool BoolCreditaCofins { get; set; }


        /// <summary>
        /// Número do tipo de mensagem do crédito de ICMS ST
        /// </summary>
        [Column("NR_TIPO_MENSAGEM_CREDITO_ICMSST")]
        public int NumeroTipoMensagemCreditoIcmsst { get; set; }


        /// <summary>
        /// Descrição da regra para cálculo de valor de credito de ICMS ST
        /// </summary>
        [Column("DS_REGRA_VALOR_CREDITO_ICMS_ST")]
        [MaxLength(500)]
        public string? DescricaoRegraValorCreditoIcmsSt { get; set; }


        /// <summary>
        /// Descrição da regra para cálculo da base de credito de ICMS ST
        /// </summary>
        [Column("DS_REGRA_BASE_CREDITO_ICMS_ST")]
        [MaxLength(500)]
        public string? DescricaoRegraBaseCreditoIcmsSt { get; set; }


        /// <summary>
        /// Bool que identifica se a CME serve para integração com pedido web
        /// </summary>
        [Column("X_INTEGRAR_PEDIDO_WEB")]
        public bool BoolIntegrarPedidoWeb { get; set; }


        /// <summary>
        /// Bool que identifica se a CME soma o icms st no total da NF
        /// </summary>
        [Column("X_SOMAR_ICMS_ST_TOTAL_NF")]
        public bool BoolSomarIcmsStTotalNf { get; set; }


        /// <summary>
        /// Descrição da regra para cálculo de custo de operação
        /// </summary>
        [Column("DS_REGRA_CUSTO_OPERACAO")]
        [MaxLength(500)]
        public string? DescricaoRegraCustoOperacao { get; set; }


        /// <summary>
        /// Bool que identifica se a CME gera C197 automático
        /// </summary>
        [Column("X_GERA_C197_AUTOMATICO")]
        public bool BoolGeraC197Automatico { get; set; }


        /// <summary>
        /// Bool que identifica se a CME exibe o histório de material
        /// </summary>
        [Column("X_EXIBIR_HISTORICO_MATERIAL")]
        public bool BoolExibirHistoricoMaterial { get; set; }


        /// <summary>
        /// Bool que identifica se a CME considera o valor de IPI no PDV
        /// </summary>
        [Column("X_CONSIDERAR_VALOR_IPI_PDV")]
        public bool BoolConsiderarValorIpiPdv { get; set; }


        /// <summary>
        /// Bool que identifica se a CME importa impostos IPI via XML da NF-e
        /// </summary>
        [Column("X_IMPORTAR_IMPOSTOS_IPI_XML_NFE")]
        public bool BoolImportarImpostosIpiXmlNfe { get; set; }


        /// <summary>
        /// Bool que identifica se a CME possui ICMS desonerado
        /// </summary>
        [Column("X_ICMS_DESONERADO")]
        public bool BoolIcmsDesonerado { get; set; }


        /// <summary>
        /// Número do motivo do ICMS desonerado
        /// </summary>
        [Column("NR_MOTIVO_ICMS_DESONERADO")]
        public int NumeroMotivoIcmsDesonerado { get; set; }


        /// <summary>
        /// Número da exibilidade de ISS na NF-e
        /// </summary>
        [Column("NR_EXIBILIDADE_ISS_NFE")]
        public int NumeroExibilidadeIssNfe { get; set; }


        /// <summary>
        /// Bool que identifica se a CME possui indicador de incentivo de ISS
        /// </summary>
        [Column("X_INDICADOR_INCENTIVO_ISS")]
        public bool BoolIndicadorIncentivoIss { get; set; }


        /// <summary>
        /// Descrição da regra para cálculo do valor de ICMS desonerado
        /// </summary>
        [Column("DS_REGRA_VALOR_ICMS_DESONERADO")]
        [MaxLength(500)]
        public string? DescricaoRegraValorIcmsDesonerado { get; set; }


        /// <summary>
        /// Descrição da regra para cálculo da base de ICMS ST de GNRE
        /// </summary>
        [Column("DS_REGRA_BASE_ICMS_ST_GNRE")]
        [MaxLength(500)]
        public string? DescricaoRegraBaseIcmsStGnre { get; set; }


        /// <summary>
        /// Descrição da regra para cálculo do valor de ICMS ST de GNRE
        /// </summary>
        [Column("DS_REGRA_VALOR_ICMS_ST_GNRE")]
        [MaxLength(500)]
        public string? DescricaoRegraValorIcmsStGnre { get; set; }


        /// <summary>
        /// Descrição da regra para cálculo do valor de ICMS de GNRE
        /// </summary>
        [Column("DS_REGRA_VALOR_ICMS_GNRE")]
        [MaxLength(500)]
        public string? DescricaoRegraValorIcmsGnre { get; set; }


        /// <summary>
        /// Código de enquadramento
        /// </summary>
        [Column("CD_ENQUADRAMENTO")]
        [MaxLength(3)]
        public string? CodigoEnquadramento { get; set; }


        /// <summary>
        /// Descrição da regra para cálculo da base de cálculo de ICMS na UF de destino
        /// </summary>
        [Column("DS_REGRA_BASE_CALCULO_ICMS_UF_DESTINO")]
        [MaxLength(500)]
        public string? DescricaoRegraBaseCalculoIcmsUfDestino { get; set; }


        /// <summary>
        /// Descrição da regra para cálculo do valor de ICMS na UF de destino
        /// </summary>
        [Column("DS_REGRA_VALOR_ICMS_UF_DESTINO")]
        [MaxLength(500)]
        public string? DescricaoRegraValorIcmsUfDestino { get; set; }


        /// <summary>
        /// Descrição da regra para cálculo do valor do ICMS na UF de origem
        /// </summary>
        [Column("DS_REGRA_VALOR_ICMS_UF_REMETENTE")]
        [MaxLength(500)]
        public string? DescricaoRegraValorIcmsUfRemetente { get; set; }


        /// <summary>
        /// Bool que identifica se a exigibilidade está suspensa
        /// </summary>
        [Column("X_EXIGIBILIDADE_SUSPENSA")]
        public bool BoolExigibilidadeSuspensa { get; set; }


        /// <summary>
        /// Bool que identifica se atualiza a data da última compra de material
        /// </summary>
        [Column("X_ATUALIZA_DT_ULTIMA_COMPRA")]
        public bool DataXAtualizaUltimaCompra { get; set; }


        /// <summary>
        /// Bool que identifica se a CME permite valor de faturamento na entrega futura
        /// </summary>
        [Column("X_SIMPLES_FATURAMENTO_ENTREGA_FUTURA")]
        public bool BoolSimplesFaturamentoEntregaFutura { get; set; }


        /// <summary>
        /// Número da finalidade de retenção
        /// </summary>
        [Column("NR_FINALIDADE_RETENCAO")]
        public int NumeroFinalidadeRetencao { get; set; }


        /// <summary>
        /// Id da observação de anexo na NF
        /// </summary>
        [Column("ID_CME_ANEXO")]
        public int? IdNaturezaAnexo { get; set; }


        /// <summary>
        /// Bool que identifica se a CME gera ICMS ST retido anteriormente
        /// </summary>
        [Column("X_GERAR_ICMS_ST_RETIDO_ANTERIORMENTE")]
        public bool BoolGerarIcmsStRetidoAnteriormente { get; set; }


        /// <summary>
        /// Bool que identifica se a CME gera local de prestação NFSE informado
        /// </summary>
        [Column("X_GERA_LOCAL_PRESTACAO_NFSE_INFORMADO")]
        public bool BoolGeraLocalPrestacaoNfseInformado { get; set; }


        /// <summary>
        /// Descrição da regra para cálculo do ressarcimento de ICMS ST
        /// </summary>
        [Column("DS_REGRA_RESSARCIMENTO_ICMS_ST")]
        public string? DescricaoRegraRessarcimentoIcmsSt { get; set; }


        /// <summary>
        /// Bool que identifica se a CME importa pis e cofins via XML da NF-e
        /// </summary>
        [Column("X_IMPORTAR_PIS_COFINS_XML_NFE")]
        public bool BoolImportarPisCofinsXmlNfe { get; set; }


        /// <summary>
        /// Bool que identifica se a CME credita pis e cofins no CTe
        /// </summary>
        [Column("X_CREDITA_PIS_COFINS_CTE")]
        public bool? BoolCreditaPisCofinsCte { get; set; }


        /// <summary>
        /// Bool que identifica se a CME gera grupo de repasse de ICMS na ST
        /// </summary>
        [Column("X_GERA_GRUPO_REPASSE_ICMS_ST")]
        public bool? BoolGeraGrupoRepasseIcmsSt { get; set; }


        /// <summary>
        /// Código de operação fiscal de benefício
        /// </summary>
        [Column("CD_OPERACAO_FISCAL_BENEFICIO")]
        [ForeignKey("OperacaoFiscalDomain")]
        public int? CodigoOperacaoFiscalBeneficio { get; set; }

        /// <summary>
        /// Código de sit tributária cofins entrada
        /// </summary>
        [Column("CD_SITTRIBUTARIA_COFINS_ENTRADA")]
        public int? CodigoSittributariaCofinsEntrada { get; set; }


        /// <summary>
        /// Código de sit tributária cofins saída
        /// </summary>
        [Column("CD_SITTRIBUTARIA_COFINS_SAIDA")]
        public int? CodigoSittributariaCofinsSaida { get; set; }


        /// <summary>
        /// Código de sit tributária pis entrada
        /// </summary>
        [Column("CD_SITTRIBUTARIA_PIS_ENTRADA")]
        public int? CodigoSittributariaPisEntrada { get; set; }


        /// <summary>
        /// Código de sit tributária pis saída
        /// </summary>
        [Column("CD_SITTRIBUTARIA_PIS_SAIDA")]
        public int? CodigoSittributariaPisSaida { get; set; }


        /// <summary>
        /// Bool que identifica se a CME deduz ICMS desonerado
        /// </summary>
        [Column("X_DEDUZIR_ICMS_DESONERADO")]
        public bool BoolDeduzirIcmsDesonerado { get; set; }


        /// <summary>
        /// Bool que identifica se a CME recolhe o Senar
        /// </summary>
        [Column("X_SENAR")]
        public bool BoolSenar { get; set; }


        /// <summary>
        /// Código da variação do IRRF retido
        /// </summary>
        [Column("CD_IMPOSTO_RETIDO_IRRF")]
        [ForeignKey("ImpostoRetidoDomain")]
        public int? CodigoImpostoRetidoIrrf { get; set; }


        /// <summary>
        /// Valor da variação de IRRF retido
        /// </summary>
        [Column("VL_VARIACAO_IRRF")]
        public decimal ValorVariacaoIrrf { get; set; }


        /// <summary>
        /// Código da variação do PIS retido
        /// </summary>
        [Column("CD_IMPOSTO_RETIDO_PIS")]
        [ForeignKey("ImpostoRetidoDomain")]
        public int? CodigoImpostoRetidoPis { get; set; }


        /// <summary>
        /// Valor da variação de PIS retido
        /// </summary>
        [Column("VL_VARIACAO_PIS")]
        public decimal ValorVariacaoPis { get; set; }


        /// <summary>
        /// Código da variação de COFINS retido
        /// </summary>
        [Column("CD_IMPOSTO_RETIDO_COFINS")]
        [ForeignKey("ImpostoRetidoDomain")]
        public int? CodigoImpostoRetidoCofins { get; set; }


        /// <summary>
        /// Valor da variação de COFINS retido
        /// </summary>
        [Column("VL_VARIACAO_COFINS")]
        public decimal ValorVariacaoCofins { get; set; }


        /// <summary>
        /// Código da variação de CSLL retido
        /// </summary>
        [Column("CD_IMPOSTO_RETIDO_CSLL")]
        [ForeignKey("ImpostoRetidoDomain")]
        public int? CodigoImpostoRetidoCsll { get; set; }


        /// <summary>
        /// Valor da variação de CSLL retido
        /// </summary>
        [Column("VL_VARIACAO_CSLL")]
        public decimal ValorVariacaoCsll { get; set; }


        /// <summary>
        /// Bool que identifica se a CME deduz ICMS na base de Pis e cofins nos cupons fiscais
        /// </summary>
        [Column("X_DEDUZIR_ICMS_BASE_PIS_COFINS_CUPONS")]
        public bool BoolDeduzirIcmsBasePisCofinsCupons { get; set; }


        /// <summary>
        /// Bool que identifica se a CME envia cálculo de ISSQN na transmissão de NFSe
        /// </summary>
        [Column("X_ENVIAR_CALCULO_ISS_TRANSMISSAO_NFSE")]
        public bool BoolEnviarCalculoIssTransmissaoNfse { get; set; }


        /// <summary>
        /// Número do motivo da desoneração do ICMS ST
        /// </summary>
        [Column("NR_MOTIVO_DESONERACAO_ICMS_ST")]
        public int NumeroMotivoDesoneracaoIcmsSt { get; set; }


        /// <summary>
        /// Número de movimentação
        /// </summary>
        [Column("NR_MOVIMENTACAO")]
        public int NumeroMovimentacao { get; set; }


        /// <summary>
        /// Número do tipo de ret ISS
        /// </summary>
        [Column("NR_TIPO_RET_ISSQN")]
        public int? NumeroTipoRetIssqn { get; set; }


        /// <summary>
        /// Código do tipo de anexo
        /// </summary>
        [Column("CD_TIPO_ANEXO")]
        public int? CodigoTipoAnexo { get; set; }


        /// <summary>
        /// Bool que identifica se a CME desconta as deduções na base ISSQN
        /// </summary>
        [Column("X_DESCONTAR_DEDUCOES_ISSQN")]
        public bool BoolDescontarDeducoesIssqn { get; set; }


        /// <summary>
        /// Percentual da CSLL para o produto
        /// </summary>
        [Column("NR_PERCENTUAL_CSLL_PRODUTO")]
        public decimal NumeroPercentualCsllProduto { get; set; }


        /// <summary>
        /// Percentual do IRRF para o produto
        /// </summary>
        [Column("NR_PERCENTUAL_IRRF_PRODUTO")]
        public decimal NumeroPercentualIrrfProduto { get; set; }


        /// <summary>
        /// Número do tipo de tributação para o prestador
        /// </summary>
        [Column("NR_TIPO_TRIBUTACAO_PRESTADOR")]
        public int NumeroTipoTributacaoPrestador { get; set; }


        /// <summary>
        /// Descrição da sit tributária crua (3 últimos campos da SIT com dois primeiros da origem da sit)
        /// </summary>
        [Column("DS_SITTRIBUTARIA")]
        [ForeignKey("__NOME_ENTIDADE_ESTRANGEIRA__")]
        [MaxLength(5)]
        public string DescricaoSittributaria { get; set; } = string.Empty;

        /// <summary>
        /// Descrição da CME
        /// </summary>
        [Column("DS_CME")]
        [MaxLength(100)]
        public string DescricaoCme { get; set; } = string.Empty;
    }
}
