namespace Api.Empresarial.Domain.Views
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Api.Empresarial.Domain.Interfaces;
    using Microsoft.EntityFrameworkCore;

    /**
    <summary>
        <para> Representa a entidade: 195 - SEL_COMPRAS_NOTAFISCAL_ENTRADA_ITENS. </para>
    </summary>
    */
    [Table("SEL_COMPRAS_NOTAFISCAL_ENTRADA_ITENS")]
    [Keyless]
    public class ConsultaNotaCompraItemDomain : IDomain
    {
        /// <summary>
        /// CD_ENTRADA
        /// </summary>
        [Column("CD_ENTRADA")]
        public int Codigo { get; set; }

        /// <summary>
        /// CD_ITEM
        /// </summary>
        [Column("CD_ITEM")]
        public int CodigoItem { get; set; }

        /// <summary>
        /// CD_MATERIAL
        /// </summary>
        [Column("CD_MATERIAL")]
        public int CodigoMaterial { get; set; }

        /// <summary>
        /// DS_MATERIAL
        /// </summary>
        [Column("DS_MATERIAL")]
        [MaxLength(200)]
        public string DescricaoMaterial { get; set; } = string.Empty;

        /// <summary>
        /// CD_CME
        /// </summary>
        [Column("CD_CME")]
        public int CodigoCme { get; set; }

        /// <summary>
        /// DS_CME
        /// </summary>
        [Column("DS_CME")]
        [MaxLength(100)]
        public string DescricaoCme { get; set; } = string.Empty;

        /// <summary>
        /// NR_QUANTIDADE
        /// </summary>
        [Column("NR_QUANTIDADE")]
        public decimal NumeroQuantidade { get; set; }

        /// <summary>
        /// VL_UNITARIO
        /// </summary>
        [Column("VL_UNITARIO")]
        public decimal ValorUnitario { get; set; }

        /// <summary>
        /// VL_TOTAL
        /// </summary>
        [Column("VL_TOTAL")]
        public decimal ValorTotal { get; set; }

        /// <summary>
        /// VL_TOTAL_COMPRA
        /// </summary>
        [Column("VL_TOTAL_COMPRA")]
        public decimal ValorTotalCompra { get; set; }

        /// <summary>
        /// AL_ICMS
        /// </summary>
        [Column("AL_ICMS")]
        public decimal AliquotaIcms { get; set; }

        /// <summary>
        /// AL_IPI
        /// </summary>
        [Column("AL_IPI")]
        public decimal AliquotaIpi { get; set; }

        /// <summary>
        /// PR_REDUCAO
        /// </summary>
        [Column("PR_REDUCAO")]
        public decimal PorcentagemReducao { get; set; }

        /// <summary>
        /// CD_SITTRIBUTARIA
        /// </summary>
        [Column("CD_SITTRIBUTARIA")]
        [MaxLength(3)]
        public string CodigoSittributaria { get; set; }

        /// <summary>
        /// DS_UNIDADE
        /// </summary>
        [Column("DS_UNIDADE")]
        [MaxLength(6)]
        public string DescricaoUnidade { get; set; }

        /// <summary>
        /// CD_USUARIO
        /// </summary>
        [Column("CD_USUARIO")]
        public int CodigoUsuario { get; set; }

        /// <summary>
        /// DS_LOGIN
        /// </summary>
        [Column("DS_LOGIN")]
        [MaxLength(100)]
        public string DescricaoLogin { get; set; } = string.Empty;

        /// <summary>
        /// CD_USUARIOAT
        /// </summary>
        [Column("CD_USUARIOAT")]
        public int CodigoUsuarioAt { get; set; }

        /// <summary>
        /// DS_LOGINAT
        /// </summary>
        [Column("DS_LOGINAT")]
        [MaxLength(100)]
        public string DescricaoLoginat { get; set; } = string.Empty;

        /// <summary>
        /// DT_CADASTRO
        /// </summary>
        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }

        /// <summary>
        /// DT_ATUALIZACAO
        /// </summary>
        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }

        /// <summary>
        /// CD_ID
        /// </summary>
        [Column("CD_ID")]
        public int CodigoId { get; set; }

        /// <summary>
        /// VL_CUSTO_COMPRA
        /// </summary>
        [Column("VL_CUSTO_COMPRA")]
        public decimal ValorCustoCompra { get; set; }

        /// <summary>
        /// CD_CONTA_CONTABIL
        /// </summary>
        [Column("CD_CONTA_CONTABIL")]
        public int? CodigoContaContabil { get; set; }

        /// <summary>
        /// CD_HISTORICO
        /// </summary>
        [Column("CD_HISTORICO")]
        public int? CodigoHistorico { get; set; }

        /// <summary>
        /// DS_CFOP
        /// </summary>
        [Column("DS_CFOP")]
        [MaxLength(10)]
        public string DescricaoCfop { get; set; }

        /// <summary>
        /// CD_LOTE
        /// </summary>
        [Column("CD_LOTE")]
        public int? CodigoLote { get; set; }

        /// <summary>
        /// DS_LOTE
        /// </summary>
        [Column("DS_LOTE")]
        [MaxLength(100)]
        public string DescricaoLote { get; set; }

        /// <summary>
        /// PR_DESCONTO
        /// </summary>
        [Column("PR_DESCONTO")]
        public decimal PorcentagemDesconto { get; set; }

        /// <summary>
        /// VL_DESCONTO_ITEM
        /// </summary>
        [Column("VL_DESCONTO_ITEM")]
        public decimal ValorDescontoItem { get; set; }

        /// <summary>
        /// DS_OBS
        /// </summary>
        [Column("DS_OBS")]
        [MaxLength(500)]
        public string DescricaoObs { get; set; }

        /// <summary>
        /// VL_UNITARIO_MOEDA
        /// </summary>
        [Column("VL_UNITARIO_MOEDA")]
        public decimal ValorUnitarioMoeda { get; set; }

        /// <summary>
        /// VL_TOTAL_MOEDA
        /// </summary>
        [Column("VL_TOTAL_MOEDA")]
        public decimal ValorTotalMoeda { get; set; }

        /// <summary>
        /// VL_OUTROS_CUSTOS
        /// </summary>
        [Column("VL_OUTROS_CUSTOS")]
        public decimal ValorOutrosCustos { get; set; }

        /// <summary>
        /// VL_FRETEAP_PIS
        /// </summary>
        [Column("VL_FRETEAP_PIS")]
        public decimal ValorFreteapPis { get; set; }

        /// <summary>
        /// VL_FRETEAP_COFINS
        /// </summary>
        [Column("VL_FRETEAP_COFINS")]
        public decimal ValorFreteapCofins { get; set; }

        /// <summary>
        /// VL_FRETEAP_ICMS
        /// </summary>
        [Column("VL_FRETEAP_ICMS")]
        public decimal ValorFreteapIcms { get; set; }

        /// <summary>
        /// CD_UNIDADE_CONVERSAO
        /// </summary>
        [Column("CD_UNIDADE_CONVERSAO")]
        public int? CodigoUnidadeConversao { get; set; }

        /// <summary>
        /// DS_UNIDADE_CONVERSAO
        /// </summary>
        [Column("DS_UNIDADE_CONVERSAO")]
        [MaxLength(30)]
        public string DescricaoUnidadeConversao { get; set; }

        /// <summary>
        /// NR_FATOR_CONVERSAO
        /// </summary>
        [Column("NR_FATOR_CONVERSAO")]
        public decimal? NumeroFatorConversao { get; set; }

        /// <summary>
        /// VL_OUTRAS_DESPESAS
        /// </summary>
        [Column("VL_OUTRAS_DESPESAS")]
        public decimal ValorOutrasDespesas { get; set; }

        /// <summary>
        /// NR_QUANTIDADE_CONVERTIDA
        /// </summary>
        [Column("NR_QUANTIDADE_CONVERTIDA")]
        public decimal NumeroQuantidadeConvertida { get; set; }

        /// <summary>
        /// VL_UNITARIO_CONVERTIDO
        /// </summary>
        [Column("VL_UNITARIO_CONVERTIDO")]
        public decimal ValorUnitarioConvertido { get; set; }

        /// <summary>
        /// AL_ICMS_SUBST
        /// </summary>
        [Column("AL_ICMS_SUBST")]
        public decimal AliquotaIcmsSubst { get; set; }

        /// <summary>
        /// CD_IDENTIFICACAO
        /// </summary>
        [Column("CD_IDENTIFICACAO")]
        [MaxLength(60)]
        public string CodigoIdentificacao { get; set; }

        /// <summary>
        /// AL_MARGEM_SUBST
        /// </summary>
        [Column("AL_MARGEM_SUBST")]
        public decimal AliquotaMargemSubst { get; set; }

        /// <summary>
        /// VL_BASE_ICMS
        /// </summary>
        [Column("VL_BASE_ICMS")]
        public decimal ValorBaseIcms { get; set; }

        /// <summary>
        /// VL_BASE_ICMS_SUBST
        /// </summary>
        [Column("VL_BASE_ICMS_SUBST")]
        public decimal ValorBaseIcmsSubst { get; set; }

        /// <summary>
        /// VL_BASE_IPI
        /// </summary>
        [Column("VL_BASE_IPI")]
        public decimal ValorBaseIpi { get; set; }

        /// <summary>
        /// VL_ICMS
        /// </summary>
        [Column("VL_ICMS")]
        public decimal ValorIcms { get; set; }

        /// <summary>
        /// VL_ICMS_SUBST
        /// </summary>
        [Column("VL_ICMS_SUBST")]
        public decimal ValorIcmsSubst { get; set; }

        /// <summary>
        /// VL_IPI
        /// </summary>
        [Column("VL_IPI")]
        public decimal ValorIpi { get; set; }

        /// <summary>
        /// VL_FRETEAP
        /// </summary>
        [Column("VL_FRETEAP")]
        public decimal ValorFreteap { get; set; }

        /// <summary>
        /// VL_FRETENF
        /// </summary>
        [Column("VL_FRETENF")]
        public decimal ValorFretenf { get; set; }

        /// <summary>
        /// VL_SEGURO
        /// </summary>
        [Column("VL_SEGURO")]
        public decimal ValorSeguro { get; set; }

        /// <summary>
        /// DS_NATUREZA
        /// </summary>
        [Column("DS_NATUREZA")]
        [MaxLength(100)]
        public string DescricaoNatureza { get; set; }

        /// <summary>
        /// VL_COFINS
        /// </summary>
        [Column("VL_COFINS")]
        public decimal ValorCofins { get; set; }

        /// <summary>
        /// VL_PIS
        /// </summary>
        [Column("VL_PIS")]
        public decimal ValorPis { get; set; }

        /// <summary>
        /// VL_CUSTO_OPERACAO
        /// </summary>
        [Column("VL_CUSTO_OPERACAO")]
        public decimal? ValorCustoOperacao { get; set; }

        /// <summary>
        /// VL_FUNRURAL
        /// </summary>
        [Column("VL_FUNRURAL")]
        public decimal ValorFunrural { get; set; }

        /// <summary>
        /// VL_BASE_FUNRURAL
        /// </summary>
        [Column("VL_BASE_FUNRURAL")]
        public decimal ValorBaseFunrural { get; set; }

        /// <summary>
        /// VL_DESCONTO
        /// </summary>
        [Column("VL_DESCONTO")]
        public decimal ValorDesconto { get; set; }

        /// <summary>
        /// VL_OUTROS
        /// </summary>
        [Column("VL_OUTROS")]
        public decimal ValorOutros { get; set; }

        /// <summary>
        /// AL_PIS
        /// </summary>
        [Column("AL_PIS")]
        public decimal AliquotaPis { get; set; }

        /// <summary>
        /// AL_COFINS
        /// </summary>
        [Column("AL_COFINS")]
        public decimal AliquotaCofins { get; set; }

        /// <summary>
        /// VL_AJUSTE_BASE_ICMS
        /// </summary>
        [Column("VL_AJUSTE_BASE_ICMS")]
        public decimal ValorAjusteBaseIcms { get; set; }

        /// <summary>
        /// VL_AJUSTE_BASE_ICMS_SUBST
        /// </summary>
        [Column("VL_AJUSTE_BASE_ICMS_SUBST")]
        public decimal ValorAjusteBaseIcmsSubst { get; set; }

        /// <summary>
        /// VL_AJUSTE_ICMS
        /// </summary>
        [Column("VL_AJUSTE_ICMS")]
        public decimal ValorAjusteIcms { get; set; }

        /// <summary>
        /// VL_AJUSTE_ICMS_SUBST
        /// </summary>
        [Column("VL_AJUSTE_ICMS_SUBST")]
        public decimal ValorAjusteIcmsSubst { get; set; }

        /// <summary>
        /// VL_AJUSTE_BASE_IPI
        /// </summary>
        [Column("VL_AJUSTE_BASE_IPI")]
        public decimal ValorAjusteBaseIpi { get; set; }

        /// <summary>
        /// VL_AJUSTE_IPI
        /// </summary>
        [Column("VL_AJUSTE_IPI")]
        public decimal ValorAjusteIpi { get; set; }

        /// <summary>
        /// VL_UNITARIO_PAUTA_FILIAL
        /// </summary>
        [Column("VL_UNITARIO_PAUTA_FILIAL")]
        public decimal ValorUnitarioPautaFilial { get; set; }

        /// <summary>
        /// VL_UNITARIO_PAUTA_ENTIDADE
        /// </summary>
        [Column("VL_UNITARIO_PAUTA_ENTIDADE")]
        public decimal ValorUnitarioPautaEntidade { get; set; }

        /// <summary>
        /// VL_ISENTAS_ICMS
        /// </summary>
        [Column("VL_ISENTAS_ICMS")]
        public decimal ValorIsentasIcms { get; set; }

        /// <summary>
        /// VL_OUTRAS_ICMS
        /// </summary>
        [Column("VL_OUTRAS_ICMS")]
        public decimal ValorOutrasIcms { get; set; }

        /// <summary>
        /// AL_ICMS_ANTIGA
        /// </summary>
        [Column("AL_ICMS_ANTIGA")]
        public decimal AliquotaIcmsAntiga { get; set; }

        /// <summary>
        /// NR_LUCRO_ESTIMADO_PRODUTO
        /// </summary>
        [Column("NR_LUCRO_ESTIMADO_PRODUTO")]
        public decimal NumeroLucroEstimadoProduto { get; set; }

        /// <summary>
        /// NR_LUCRO_MINIMO_ESTIMADO_PRODUTO
        /// </summary>
        [Column("NR_LUCRO_MINIMO_ESTIMADO_PRODUTO")]
        public decimal NumeroLucroMinimoEstimadoProduto { get; set; }

        /// <summary>
        /// NR_LUCRO_ESTIMADO_SUBGRUPO
        /// </summary>
        [Column("NR_LUCRO_ESTIMADO_SUBGRUPO")]
        public decimal NumeroLucroEstimadoSubgrupo { get; set; }

        /// <summary>
        /// NR_LUCRO_MINIMO_ESTIMADO_SUBGRUPO
        /// </summary>
        [Column("NR_LUCRO_MINIMO_ESTIMADO_SUBGRUPO")]
        public decimal NumeroLucroMinimoEstimadoSubgrupo { get; set; }

        /// <summary>
        /// DS_SUBGRUPO
        /// </summary>
        [Column("DS_SUBGRUPO")]
        [MaxLength(100)]
        public string DescricaoSubgrupo { get; set; } = string.Empty;

        /// <summary>
        /// CD_CONTA_GERENCIAL_SAIDA
        /// </summary>
        [Column("CD_CONTA_GERENCIAL_SAIDA")]
        public int? CodigoContaGerencialSaida { get; set; }

        /// <summary>
        /// CD_CONTA_GERENCIAL_ENTRADA
        /// </summary>
        [Column("CD_CONTA_GERENCIAL_ENTRADA")]
        public int? CodigoContaGerencialEntrada { get; set; }

        /// <summary>
        /// CD_CENTRO_CUSTO_VENDA
        /// </summary>
        [Column("CD_CENTRO_CUSTO_VENDA")]
        public int? CodigoCentroCustoVenda { get; set; }

        /// <summary>
        /// CD_CENTRO_CUSTO_COMPRA
        /// </summary>
        [Column("CD_CENTRO_CUSTO_COMPRA")]
        public int? CodigoCentroCustoCompra { get; set; }

        /// <summary>
        /// DT_ENTRADA
        /// </summary>
        [Column("DT_ENTRADA")]
        public DateTime DataEntrada { get; set; }

        /// <summary>
        /// VL_TOTAL_NF
        /// </summary>
        [Column("VL_TOTAL_NF")]
        public decimal ValorTotalNf { get; set; }

        /// <summary>
        /// NR_DOCUMENTO
        /// </summary>
        [Column("NR_DOCUMENTO")]
        [MaxLength(20)]
        public string NumeroDocumento { get; set; } = string.Empty;

        /// <summary>
        /// VL_PRODUTOS
        /// </summary>
        [Column("VL_PRODUTOS")]
        public decimal ValorProdutos { get; set; }

        /// <summary>
        /// DS_FORNECEDOR
        /// </summary>
        [Column("DS_FORNECEDOR")]
        [MaxLength(100)]
        public string DescricaoFornecedor { get; set; } = string.Empty;

        /// <summary>
        /// NR_CPFCNPJ_FORNECEDOR
        /// </summary>
        [Column("NR_CPFCNPJ_FORNECEDOR")]
        [MaxLength(20)]
        public string NumeroCpfcnpjFornecedor { get; set; } = string.Empty;

        /// <summary>
        /// VL_CUSTO_REPOSICAO
        /// </summary>
        [Column("VL_CUSTO_REPOSICAO")]
        public decimal ValorCustoReposicao { get; set; }

        /// <summary>
        /// VL_VENDA
        /// </summary>
        [Column("VL_VENDA")]
        public decimal ValorVenda { get; set; }

        /// <summary>
        /// VL_MINIMO_VENDA
        /// </summary>
        [Column("VL_MINIMO_VENDA")]
        public decimal ValorMinimoVenda { get; set; }

        /// <summary>
        /// NR_PERCENTUAL_COMISSAO
        /// </summary>
        [Column("NR_PERCENTUAL_COMISSAO")]
        public decimal NumeroPercentualComissao { get; set; }

        /// <summary>
        /// IM_FOTO
        /// </summary>
        [Column("IM_FOTO")]
        public byte[] ImagemFoto { get; set; }

        /// <summary>
        /// AL_IPI_CAD_PRODUTO
        /// </summary>
        [Column("AL_IPI_CAD_PRODUTO")]
        public decimal AliquotaIpiCadProduto { get; set; }

        /// <summary>
        /// DS_CIDADE_ENTIDADE
        /// </summary>
        [Column("DS_CIDADE_ENTIDADE")]
        [MaxLength(50)]
        public string DescricaoCidadeEntidade { get; set; } = string.Empty;

        /// <summary>
        /// AL_ICMS_DENTRO_UF
        /// </summary>
        [Column("AL_ICMS_DENTRO_UF")]
        public decimal AliquotaIcmsDentroUf { get; set; }

        /// <summary>
        /// NR_PESO_BRUTO
        /// </summary>
        [Column("NR_PESO_BRUTO")]
        public decimal NumeroPesoBruto { get; set; }

        /// <summary>
        /// NR_PESO_LIQUIDO
        /// </summary>
        [Column("NR_PESO_LIQUIDO")]
        public decimal NumeroPesoLiquido { get; set; }

        /// <summary>
        /// NR_ESTOQUE_MINIMO
        /// </summary>
        [Column("NR_ESTOQUE_MINIMO")]
        public decimal NumeroEstoqueMinimo { get; set; }

        /// <summary>
        /// NR_ESTOQUE_MAXIMO
        /// </summary>
        [Column("NR_ESTOQUE_MAXIMO")]
        public decimal NumeroEstoqueMaximo { get; set; }

        /// <summary>
        /// NR_DIAS_REPOSICAO
        /// </summary>
        [Column("NR_DIAS_REPOSICAO")]
        public int NumeroDiasReposicao { get; set; }

        /// <summary>
        /// DS_REGRA_CUSTO_FINAL
        /// </summary>
        [Column("DS_REGRA_CUSTO_FINAL")]
        [MaxLength(500)]
        public string DescricaoRegraCustoFinal { get; set; }

        /// <summary>
        /// X_ATUALIZA_VALOR_REPOSICAO
        /// </summary>
        [Column("X_ATUALIZA_VALOR_REPOSICAO")]
        public bool BoolAtualizaValorReposicao { get; set; }

        /// <summary>
        /// VL_DESPESAS_ACESSORIAS
        /// </summary>
        [Column("VL_DESPESAS_ACESSORIAS")]
        public decimal ValorDespesasAcessorias { get; set; }

        /// <summary>
        /// DS_EXTENSAO_CONTABIL
        /// </summary>
        [Column("DS_EXTENSAO_CONTABIL")]
        [MaxLength(5)]
        public string DescricaoExtensaoContabil { get; set; }

        /// <summary>
        /// DS_EXTENSAO_CONTABIL_AVISTA
        /// </summary>
        [Column("DS_EXTENSAO_CONTABIL_AVISTA")]
        [MaxLength(5)]
        public string DescricaoExtensaoContabilAvista { get; set; }

        /// <summary>
        /// CD_TIPO_PAGAMENTO
        /// </summary>
        [Column("CD_TIPO_PAGAMENTO")]
        public int CodigoTipoPagamento { get; set; }

        /// <summary>
        /// VL_CUSTO_FINAL
        /// </summary>
        [Column("VL_CUSTO_FINAL")]
        public decimal ValorCustoFinal { get; set; }

        /// <summary>
        /// CD_FORNECEDOR
        /// </summary>
        [Column("CD_FORNECEDOR")]
        public int CodigoFornecedor { get; set; }

        /// <summary>
        /// CD_FILIAL
        /// </summary>
        [Column("CD_FILIAL")]
        public int CodigoFilial { get; set; }

        /// <summary>
        /// CD_EMPRESA
        /// </summary>
        [Column("CD_EMPRESA")]
        public int CodigoEmpresa { get; set; }

        /// <summary>
        /// DS_OBS_NF
        /// </summary>
        [Column("DS_OBS_NF")]
        [MaxLength(1500)]
        public string DescricaoObsNf { get; set; }

        /// <summary>
        /// VL_TOTAL_ITEM
        /// </summary>
        [Column("VL_TOTAL_ITEM")]
        public decimal? ValorTotalItem { get; set; }

        /// <summary>
        /// DS_REGRA_OBS_NF
        /// </summary>
        [Column("DS_REGRA_OBS_NF")]
        [MaxLength(500)]
        public string DescricaoRegraObsNf { get; set; }

        /// <summary>
        /// DS_REGRA_OBS_ITEM
        /// </summary>
        [Column("DS_REGRA_OBS_ITEM")]
        [MaxLength(1000)]
        public string DescricaoRegraObsItem { get; set; }

        /// <summary>
        /// DS_REGRA_BASE_ICMS
        /// </summary>
        [Column("DS_REGRA_BASE_ICMS")]
        [MaxLength(300)]
        public string DescricaoRegraBaseIcms { get; set; }

        /// <summary>
        /// DS_REGRA_BASE_ICMSST
        /// </summary>
        [Column("DS_REGRA_BASE_ICMSST")]
        [MaxLength(300)]
        public string DescricaoRegraBaseIcmsst { get; set; }

        /// <summary>
        /// DS_REGRA_VALOR_ICMS
        /// </summary>
        [Column("DS_REGRA_VALOR_ICMS")]
        [MaxLength(300)]
        public string DescricaoRegraValorIcms { get; set; }

        /// <summary>
        /// DS_REGRA_VALOR_ICMSST
        /// </summary>
        [Column("DS_REGRA_VALOR_ICMSST")]
        [MaxLength(300)]
        public string DescricaoRegraValorIcmsst { get; set; }

        /// <summary>
        /// CD_NCM
        /// </summary>
        [Column("CD_NCM")]
        [MaxLength(8)]
        public string CodigoNcm { get; set; }

        /// <summary>
        /// VL_VALOR_PAUTA
        /// </summary>
        [Column("VL_VALOR_PAUTA")]
        public decimal ValorValorPauta { get; set; }

        /// <summary>
        /// PR_REDUCAO_ST
        /// </summary>
        [Column("PR_REDUCAO_ST")]
        public decimal PorcentagemReducaoSt { get; set; }

        /// <summary>
        /// DS_REGRA_BASE_IPI
        /// </summary>
        [Column("DS_REGRA_BASE_IPI")]
        [MaxLength(300)]
        public string DescricaoRegraBaseIpi { get; set; }

        /// <summary>
        /// DS_REGRA_VALOR_IPI
        /// </summary>
        [Column("DS_REGRA_VALOR_IPI")]
        [MaxLength(300)]
        public string DescricaoRegraValorIpi { get; set; }

        /// <summary>
        /// X_ICMS_TOTAL_NF
        /// </summary>
        [Column("X_ICMS_TOTAL_NF")]
        public bool BoolIcmsTotalNf { get; set; }

        /// <summary>
        /// CD_NOTA_FATURAMENTO_DEVOLUCAO
        /// </summary>
        [Column("CD_NOTA_FATURAMENTO_DEVOLUCAO")]
        public int? CodigoNotaFaturamentoDevolucao { get; set; }

        /// <summary>
        /// CD_NOTA_EMITIDA_DEVOLUCAO
        /// </summary>
        [Column("CD_NOTA_EMITIDA_DEVOLUCAO")]
        public int? CodigoNotaEmitidaDevolucao { get; set; }

        /// <summary>
        /// CD_STATUS
        /// </summary>
        [Column("CD_STATUS")]
        public Domain.Business.Enumeradores.StatusLancamento CodigoStatus { get; set; }

        /// <summary>
        /// CD_INTF_BASE_ICMS
        /// </summary>
        [Column("CD_INTF_BASE_ICMS")]
        public int CodigoIntfBaseIcms { get; set; }

        /// <summary>
        /// DT_EMISSAO
        /// </summary>
        [Column("DT_EMISSAO")]
        public DateTime DataEmissao { get; set; }

        /// <summary>
        /// VL_VENDA_DOIS
        /// </summary>
        [Column("VL_VENDA_DOIS")]
        public decimal ValorVendaDois { get; set; }

        /// <summary>
        /// VL_CUSTO_GERENCIAL
        /// </summary>
        [Column("VL_CUSTO_GERENCIAL")]
        public decimal ValorCustoGerencial { get; set; }

        /// <summary>
        /// VL_CUSTO_FINAL_MATERIAL
        /// </summary>
        [Column("VL_CUSTO_FINAL_MATERIAL")]
        public decimal ValorCustoFinalMaterial { get; set; }

        /// <summary>
        /// PR_ICMS_ANTIGA
        /// </summary>
        [Column("PR_ICMS_ANTIGA")]
        public decimal PorcentagemIcmsAntiga { get; set; }

        /// <summary>
        /// PR_COTA_CAPITAL_FUNRURAL
        /// </summary>
        [Column("PR_COTA_CAPITAL_FUNRURAL")]
        public decimal AliquotaPrCotaCapitfunrural { get; set; }

        /// <summary>
        /// CD_CENTRO_CUSTO
        /// </summary>
        [Column("CD_CENTRO_CUSTO")]
        public int? CodigoCentroCusto { get; set; }

        /// <summary>
        /// VL_ADUANEIRO
        /// </summary>
        [Column("VL_ADUANEIRO")]
        public int ValorAduaneiro { get; set; }

        /// <summary>
        /// DS_REGRA_BASE_COFINS
        /// </summary>
        [Column("DS_REGRA_BASE_COFINS")]
        [MaxLength(300)]
        public string DescricaoRegraBaseCofins { get; set; }

        /// <summary>
        /// DS_REGRA_BASE_PIS
        /// </summary>
        [Column("DS_REGRA_BASE_PIS")]
        [MaxLength(300)]
        public string DescricaoRegraBasePis { get; set; }

        /// <summary>
        /// DS_REGRA_VALOR_COFINS
        /// </summary>
        [Column("DS_REGRA_VALOR_COFINS")]
        [MaxLength(300)]
        public string DescricaoRegraValorCofins { get; set; }

        /// <summary>
        /// DS_REGRA_VALOR_PIS
        /// </summary>
        [Column("DS_REGRA_VALOR_PIS")]
        [MaxLength(300)]
        public string DescricaoRegraValorPis { get; set; }

        /// <summary>
        /// CD_CONTA_GERENCIAL
        /// </summary>
        [Column("CD_CONTA_GERENCIAL")]
        public int? CodigoContaGerencial { get; set; }

        /// <summary>
        /// CD_CODBARRA
        /// </summary>
        [Column("CD_CODBARRA")]
        [MaxLength(20)]
        public string CodigoCodbarra { get; set; }

        /// <summary>
        /// VL_ST_GUIA
        /// </summary>
        [Column("VL_ST_GUIA")]
        public decimal ValorStGuia { get; set; }

        /// <summary>
        /// VL_RECEITA_PIS_COFINS
        /// </summary>
        [Column("VL_RECEITA_PIS_COFINS")]
        public decimal ValorReceitaPisCofins { get; set; }

        /// <summary>
        /// DS_REGRA_RECEITA_PIS_COFINS
        /// </summary>
        [Column("DS_REGRA_RECEITA_PIS_COFINS")]
        [MaxLength(300)]
        public string DescricaoRegraReceitaPisCofins { get; set; }

        /// <summary>
        /// CD_ALMOXARIFADO
        /// </summary>
        [Column("CD_ALMOXARIFADO")]
        public int? CodigoAlmoxarifado { get; set; }

        /// <summary>
        /// DS_ALMOXARIFADO
        /// </summary>
        [Column("DS_ALMOXARIFADO")]
        [MaxLength(100)]
        public string DescricaoAlmoxarifado { get; set; }

        /// <summary>
        /// AL_PIS_DACON_SAIDA
        /// </summary>
        [Column("AL_PIS_DACON_SAIDA")]
        public decimal AliquotaPisDaconSaida { get; set; }

        /// <summary>
        /// AL_COFINS_DACON_SAIDA
        /// </summary>
        [Column("AL_COFINS_DACON_SAIDA")]
        public decimal AliquotaCofinsDaconSaida { get; set; }

        /// <summary>
        /// AL_PIS_DACON_ENTRADA
        /// </summary>
        [Column("AL_PIS_DACON_ENTRADA")]
        public decimal AliquotaPisDaconEntrada { get; set; }

        /// <summary>
        /// AL_COFINS_DACON_ENTRADA
        /// </summary>
        [Column("AL_COFINS_DACON_ENTRADA")]
        public decimal AliquotaCofinsDaconEntrada { get; set; }

        /// <summary>
        /// NR_MARGEM_ST_MATERIAL
        /// </summary>
        [Column("NR_MARGEM_ST_MATERIAL")]
        public decimal NumeroMargemStMaterial { get; set; }

        /// <summary>
        /// AL_IPI_MATERIAL
        /// </summary>
        [Column("AL_IPI_MATERIAL")]
        public decimal AliquotaIpiMaterial { get; set; }

        /// <summary>
        /// PR_II
        /// </summary>
        [Column("PR_II")]
        public decimal PorcentagemIi { get; set; }

        /// <summary>
        /// NR_MARGEM_ST_CNAE
        /// </summary>
        [Column("NR_MARGEM_ST_CNAE")]
        [MaxLength(10)]
        public string NumeroMargemStCnae { get; set; } = string.Empty;

        /// <summary>
        /// PR_CUSTO_ALOCADO_MARKUP
        /// </summary>
        [Column("PR_CUSTO_ALOCADO_MARKUP")]
        public decimal PorcentagemCustoAlocadoMarkup { get; set; }

        /// <summary>
        /// PR_DESPESA_ALOCADA_MARKUP
        /// </summary>
        [Column("PR_DESPESA_ALOCADA_MARKUP")]
        public decimal PorcentagemDespesaAlocadaMarkup { get; set; }

        /// <summary>
        /// VL_OUTROS_CREDITOS
        /// </summary>
        [Column("VL_OUTROS_CREDITOS")]
        public decimal ValorOutrosCreditos { get; set; }

        /// <summary>
        /// CD_ITEM_DEVOLUCAO
        /// </summary>
        [Column("CD_ITEM_DEVOLUCAO")]
        public int? CodigoItemDevolucao { get; set; }

        /// <summary>
        /// DS_REGRA_VALOR_COFINS_RETIDO
        /// </summary>
        [Column("DS_REGRA_VALOR_COFINS_RETIDO")]
        public int? DescricaoRegraValorCofinsRetido { get; set; }

        /// <summary>
        /// DS_REGRA_VALOR_PIS_RETIDO
        /// </summary>
        [Column("DS_REGRA_VALOR_PIS_RETIDO")]
        public int? DescricaoRegraValorPisRetido { get; set; }

        /// <summary>
        /// DS_OBS_LOTE
        /// </summary>
        [Column("DS_OBS_LOTE")]
        [MaxLength(200)]
        public string DescricaoObsLote { get; set; }

        /// <summary>
        /// X_GERAR_IMPOSTOS_RETIDOS
        /// </summary>
        [Column("X_GERAR_IMPOSTOS_RETIDOS")]
        public bool BoolGerarImpostosRetidos { get; set; }

        /// <summary>
        /// X_SERVICO
        /// </summary>
        [Column("X_SERVICO")]
        public bool BoolServico { get; set; }

        /// <summary>
        /// DS_UF_ENTIDADE
        /// </summary>
        [Column("DS_UF_ENTIDADE")]
        [MaxLength(2)]
        public string DescricaoUfEntidade { get; set; }

        /// <summary>
        /// VL_TOTAL_BASE_CREDITO_ICMS_ST_RETIDO
        /// </summary>
        [Column("VL_TOTAL_BASE_CREDITO_ICMS_ST_RETIDO")]
        public int ValorTotalBaseCreditoIcmsStRetido { get; set; }

        /// <summary>
        /// CD_ORDEM_SERVICO
        /// </summary>
        [Column("CD_ORDEM_SERVICO")]
        public int? CodigoOrdemServico { get; set; }

        /// <summary>
        /// DT_EMISSAO_ORDEM_SERVICO
        /// </summary>
        [Column("DT_EMISSAO_ORDEM_SERVICO")]
        public DateTime? DataEmissaoOrdemServico { get; set; }

        /// <summary>
        /// VL_ICMS_SUBST_GRADE
        /// </summary>
        [Column("VL_ICMS_SUBST_GRADE")]
        public decimal ValorIcmsSubstGrade { get; set; }

        /// <summary>
        /// VL_BASE_ICMS_SUBST_GRADE
        /// </summary>
        [Column("VL_BASE_ICMS_SUBST_GRADE")]
        public decimal ValorBaseIcmsSubstGrade { get; set; }

        /// <summary>
        /// X_CREDITA_ICMS_ST
        /// </summary>
        [Column("X_CREDITA_ICMS_ST")]
        public bool BoolCreditaIcmsSt { get; set; }

        /// <summary>
        /// VL_TOTAL_CREDITO_ICMS_ST_RETIDO
        /// </summary>
        [Column("VL_TOTAL_CREDITO_ICMS_ST_RETIDO")]
        public int ValorTotalCreditoIcmsStRetido { get; set; }

        /// <summary>
        /// DS_REGRA_VALOR_CREDITO_ICMS_ST
        /// </summary>
        [Column("DS_REGRA_VALOR_CREDITO_ICMS_ST")]
        [MaxLength(500)]
        public string DescricaoRegraValorCreditoIcmsSt { get; set; }

        /// <summary>
        /// DS_REGRA_BASE_CREDITO_ICMS_ST
        /// </summary>
        [Column("DS_REGRA_BASE_CREDITO_ICMS_ST")]
        [MaxLength(500)]
        public string DescricaoRegraBaseCreditoIcmsSt { get; set; }

        /// <summary>
        /// NR_QUALIFICACAO_FORNECEDOR
        /// </summary>
        [Column("NR_QUALIFICACAO_FORNECEDOR")]
        public int NumeroQualificacaoFornecedor { get; set; }

        /// <summary>
        /// DT_ACEITE_MERCADORIA
        /// </summary>
        [Column("DT_ACEITE_MERCADORIA")]
        public DateTime? DataAceiteMercadoria { get; set; }

        /// <summary>
        /// CD_USUARIO_COMPRADOR
        /// </summary>
        [Column("CD_USUARIO_COMPRADOR")]
        public int? CodigoUsuarioComprador { get; set; }

        /// <summary>
        /// DS_LOGIN_COMPRADOR
        /// </summary>
        [Column("DS_LOGIN_COMPRADOR")]
        [MaxLength(100)]
        public string DescricaoLoginComprador { get; set; }

        /// <summary>
        /// CD_USUARIO_CONFERENTE
        /// </summary>
        [Column("CD_USUARIO_CONFERENTE")]
        public int? CodigoUsuarioConferente { get; set; }

        /// <summary>
        /// DS_LOGIN_CONFERENTE
        /// </summary>
        [Column("DS_LOGIN_CONFERENTE")]
        [MaxLength(100)]
        public string DescricaoLoginConferente { get; set; }

        /// <summary>
        /// DS_OBSERVACAO_QUALIFICACAO
        /// </summary>
        [Column("DS_OBSERVACAO_QUALIFICACAO")]
        [MaxLength(500)]
        public string DescricaoObservacaoQualificacao { get; set; }

        /// <summary>
        /// DS_REGRA_CUSTO_OPERACAO
        /// </summary>
        [Column("DS_REGRA_CUSTO_OPERACAO")]
        [MaxLength(500)]
        public string DescricaoRegraCustoOperacao { get; set; }

        /// <summary>
        /// DT_COMPRA
        /// </summary>
        [Column("DT_COMPRA")]
        public DateTime? DataCompra { get; set; }

        /// <summary>
        /// DT_GARANTIA
        /// </summary>
        [Column("DT_GARANTIA")]
        public DateTime? DataGarantia { get; set; }

        /// <summary>
        /// NR_VIDA_UTIL_MESES
        /// </summary>
        [Column("NR_VIDA_UTIL_MESES")]
        public int NumeroVidaUtilMeses { get; set; }

        /// <summary>
        /// VL_BASE_ICMS_ST_GNRE
        /// </summary>
        [Column("VL_BASE_ICMS_ST_GNRE")]
        public decimal ValorBaseIcmsStGnre { get; set; }

        /// <summary>
        /// VL_ICMS_ST_GNRE
        /// </summary>
        [Column("VL_ICMS_ST_GNRE")]
        public decimal ValorIcmsStGnre { get; set; }

        /// <summary>
        /// PR_MARGEM_ST_GNRE
        /// </summary>
        [Column("PR_MARGEM_ST_GNRE")]
        public decimal PorcentagemMargemStGnre { get; set; }

        /// <summary>
        /// AL_ICMS_ST_GNRE
        /// </summary>
        [Column("AL_ICMS_ST_GNRE")]
        public decimal AliquotaIcmsStGnre { get; set; }

        /// <summary>
        /// NR_INDICE_CALCULO_QUANTIDADE_PESO
        /// </summary>
        [Column("NR_INDICE_CALCULO_QUANTIDADE_PESO")]
        public decimal NumeroIndiceCalculoQuantidadePeso { get; set; }

        /// <summary>
        /// NR_INDICE
        /// </summary>
        [Column("NR_INDICE")]
        public decimal NumeroIndice { get; set; }

        /// <summary>
        /// VL_BASE_COFINS
        /// </summary>
        [Column("VL_BASE_COFINS")]
        public decimal ValorBaseCofins { get; set; }

        /// <summary>
        /// VL_BASE_PIS
        /// </summary>
        [Column("VL_BASE_PIS")]
        public decimal ValorBasePis { get; set; }

        /// <summary>
        /// CD_SITTRIBUTARIA_PIS_COFINS
        /// </summary>
        [Column("CD_SITTRIBUTARIA_PIS_COFINS")]
        public int? CodigoSittributariaPisCofins { get; set; }

        /// <summary>
        /// NR_QUANTIDADE_PIS_COFINS
        /// </summary>
        [Column("NR_QUANTIDADE_PIS_COFINS")]
        public decimal NumeroQuantidadePisCofins { get; set; }

        /// <summary>
        /// NR_CHAVE_NFE
        /// </summary>
        [Column("NR_CHAVE_NFE")]
        [MaxLength(100)]
        public string NumeroChaveNfe { get; set; }

        /// <summary>
        /// CD_TIPO
        /// </summary>
        [Column("CD_TIPO")]
        public int? CodigoTipo { get; set; }

        /// <summary>
        /// CD_TIPO_EMBALAGEM
        /// </summary>
        [Column("CD_TIPO_EMBALAGEM")]
        public int? CodigoTipoEmbalagem { get; set; }

        /// <summary>
        /// CD_GRUPO_ENTIDADE
        /// </summary>
        [Column("CD_GRUPO_ENTIDADE")]
        public int? CodigoGrupoEntidade { get; set; }

        /// <summary>
        /// AL_MVA_AJUSTAVEL
        /// </summary>
        [Column("AL_MVA_AJUSTAVEL")]
        public decimal AliquotaMvaAjustavel { get; set; }

        /// <summary>
        /// DS_SERIE
        /// </summary>
        [Column("DS_SERIE")]
        [MaxLength(10)]
        public string DescricaoSerie { get; set; }

        /// <summary>
        /// DS_UF_FORNECEDOR
        /// </summary>
        [Column("DS_UF_FORNECEDOR")]
        [MaxLength(2)]
        public string DescricaoUfFornecedor { get; set; }

        /// <summary>
        /// CD_SINTEGRA
        /// </summary>
        [Column("CD_SINTEGRA")]
        public int CodigoSintegra { get; set; }

        /// <summary>
        /// DS_REGRA_BASE_ICMS_ST_GNRE
        /// </summary>
        [Column("DS_REGRA_BASE_ICMS_ST_GNRE")]
        [MaxLength(500)]
        public string DescricaoRegraBaseIcmsStGnre { get; set; }

        /// <summary>
        /// DS_REGRA_VALOR_ICMS_ST_GNRE
        /// </summary>
        [Column("DS_REGRA_VALOR_ICMS_ST_GNRE")]
        [MaxLength(500)]
        public string DescricaoRegraValorIcmsStGnre { get; set; }

        /// <summary>
        /// DS_REGRA_VALOR_ICMS_GNRE
        /// </summary>
        [Column("DS_REGRA_VALOR_ICMS_GNRE")]
        [MaxLength(500)]
        public string DescricaoRegraValorIcmsGnre { get; set; }

        /// <summary>
        /// AL_ICMS_SUBST_GRADE
        /// </summary>
        [Column("AL_ICMS_SUBST_GRADE")]
        public decimal AliquotaIcmsSubstGrade { get; set; }

        /// <summary>
        /// VL_ICMS_GUIA_GNRE
        /// </summary>
        [Column("VL_ICMS_GUIA_GNRE")]
        public decimal ValorIcmsGuiaGnre { get; set; }

        /// <summary>
        /// AL_ICMS_GRADE
        /// </summary>
        [Column("AL_ICMS_GRADE")]
        public decimal AliquotaIcmsGrade { get; set; }

        /// <summary>
        /// X_ATUALIZA_DT_ULTIMA_COMPRA
        /// </summary>
        [Column("X_ATUALIZA_DT_ULTIMA_COMPRA")]
        public bool DataXAtualizaUltimaCompra { get; set; }

        /// <summary>
        /// NR_QUANTIDADE_REAL
        /// </summary>
        [Column("NR_QUANTIDADE_REAL")]
        public decimal? NumeroQuantidadeReal { get; set; }

        /// <summary>
        /// DS_ESPECIE
        /// </summary>
        [Column("DS_ESPECIE")]
        [MaxLength(10)]
        public string DescricaoEspecie { get; set; } = string.Empty;

        /// <summary>
        /// CD_TABELA_CONTABIL
        /// </summary>
        [Column("CD_TABELA_CONTABIL")]
        public int? CodigoTabelaContabil { get; set; }

        /// <summary>
        /// DS_TABELA_CONTABIL
        /// </summary>
        [Column("DS_TABELA_CONTABIL")]
        [MaxLength(100)]
        public string DescricaoTabelaContabil { get; set; }

        /// <summary>
        /// VL_FCP_ST
        /// </summary>
        [Column("VL_FCP_ST")]
        public decimal? ValorFcpSt { get; set; }

        /// <summary>
        /// PR_FCP_ST
        /// </summary>
        [Column("PR_FCP_ST")]
        public decimal? PorcentagemFcpSt { get; set; }

        /// <summary>
        /// PR_FCP
        /// </summary>
        [Column("PR_FCP")]
        public decimal PorcentagemFcp { get; set; }

        /// <summary>
        /// VL_FCP_ICMS
        /// </summary>
        [Column("VL_FCP_ICMS")]
        public decimal ValorFcpIcms { get; set; }

        /// <summary>
        /// VL_BASE_ICMS_SUBST_RETIDO
        /// </summary>
        [Column("VL_BASE_ICMS_SUBST_RETIDO")]
        public decimal ValorBaseIcmsSubstRetido { get; set; }

        /// <summary>
        /// VL_ICMS_SUBST_RETIDO
        /// </summary>
        [Column("VL_ICMS_SUBST_RETIDO")]
        public decimal ValorIcmsSubstRetido { get; set; }

        /// <summary>
        /// PR_ST
        /// </summary>
        [Column("PR_ST")]
        public decimal PorcentagemSt { get; set; }

        /// <summary>
        /// VL_ICMS_SUBSTITUTO
        /// </summary>
        [Column("VL_ICMS_SUBSTITUTO")]
        public decimal ValorIcmsSubstituto { get; set; }

        /// <summary>
        /// VL_ICMS_MONO
        /// </summary>
        [Column("VL_ICMS_MONO")]
        public decimal? ValorIcmsMono { get; set; }
    }
}
