using Api.Empresarial.Domain.Business.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Pedido;

/// <summary>
/// Item line of an order, stored in TBL_PEDIDOS_ITENS. Codigo (CD_ID) is the row key.
/// CodigoLancamento holds the parent's CD_PEDIDO, which is the key column of PedidoDomain. The
/// class declares no index or constraint, so nothing here keeps CodigoItem unique within an order;
/// whoever numbers the items must do that.
/// </summary>
[Table("TBL_PEDIDOS_ITENS")]
public class PedidoItemDomain : Interfaces.IDomain, ILancamentoItem
{
    /// <summary>
    /// Chave Primária da Tabela Pedidos Itens.
    /// Identificador único do item do pedido no banco de dados.
    /// </summary>
    [Key]
    [Column("CD_ID")]
    public int Codigo { get; set; }

    /// <summary>
    /// Chave estrangeira do Identificador do Pedido.
    /// Identificador do pedido ao qual este item pertence.
    /// </summary>
    [Column("CD_PEDIDO")]
    [ForeignKey(nameof(PedidoDomain))]
    public int CodigoLancamento { get; set; }

    /// <summary>
    /// Código do Item no Pedido.
    /// Sequência numérica única do item dentro do pedido (1, 2, 3...).
    /// </summary>
    [Column("CD_ITEM")]
    public int CodigoItem { get; set; }

    /// <summary>
    /// Chave Estrangeira do Identificador do Material/Produto.
    /// Referência à tabela de materiais/produtos.
    /// </summary>
    [Column("CD_MATERIAL")]
    [ForeignKey(nameof(Api.Empresarial.Domain.Material.MaterialDomain))]
    public int CodigoMaterial { get; set; }

    /// <summary>
    /// Chave estrangeira do Identificador do Usuário.
    /// Usuário que cadastrou o item no sistema.
    /// </summary>
    [Column("CD_USUARIO")]
    [ForeignKey(nameof(Api.Empresarial.Domain.UsuarioAuthenticationDomain))]
    public int CodigoUsuario { get; set; }

    /// <summary>
    /// Chave estrangeira do Identificador do Usuário de alteração.
    /// Último usuário que alterou o item no sistema.
    /// </summary>
    [Column("CD_USUARIOAT")]
    [ForeignKey(nameof(Api.Empresarial.Domain.UsuarioAuthenticationDomain))]
    public int CodigoUsuarioAt { get; set; }

    /// <summary>
    /// Data e Hora de Inclusão do Item no Pedido no Sistema.
    /// </summary>
    [Column("DT_CADASTRO")]
    public DateTime DataCadastro { get; set; }

    /// <summary>
    /// Data e Hora da Última Alteração do Item no Pedido no Sistema.
    /// </summary>
    [Column("DT_ATUALIZACAO")]
    public DateTime DataAtualizacao { get; set; }

    /// <summary>
    /// Quantidade deste item no Pedido.
    /// Quantidade de unidades vendidas deste produto.
    /// </summary>
    [Column("NR_QUANTIDADE")]
    public decimal NumeroQuantidade { get; set; }

    /// <summary>
    /// Preço unitário praticado na venda do item no Pedido.
    /// Valor unitário efetivo para este item específico.
    /// </summary>
    [Column("VL_UNITARIO")]
    public decimal ValorUnitario { get; set; }

    /// <summary>
    /// Valor Total deste item no Pedido.
    /// </summary>
    [Column("VL_TOTAL")]
    public decimal ValorTotal { get; set; }

    /// <summary>
    /// Peso do item no Pedido.
    /// </summary>
    [Column("NR_PESO")]
    public decimal NumeroPeso { get; set; }

    /// <summary>
    /// Descrição do motivo da alteração do preço unitário na venda.
    /// Justificativa quando preço difere do preço de tabela.
    /// </summary>
    [Column("DS_MOTIVO_VL_UNITARIO")]
    [MaxLength(200)]
    public string? DescricaoMotivoVlUnitario { get; set; }

    /// <summary>
    /// Chave estrangeira do Identificador do Lote.
    /// Lote de fabricação do produto vendido.
    /// </summary>
    [Column("CD_LOTE")]
    [ForeignKey("LoteDomain")]
    public int? CodigoLote { get; set; }

    /// <summary>
    /// Percentual de comissão do representante no Pedido.
    /// Percentual de comissão aplicado na venda do item.
    /// </summary>
    [Column("PR_COMISSAO")]
    public decimal PorcentagemComissao { get; set; }

    /// <summary>
    /// Percentual do desconto na venda do item no Pedido.
    /// Percentual de desconto aplicado sobre o item.
    /// </summary>
    [Column("PR_DESCONTO")]
    public decimal PorcentagemDesconto { get; set; }

    /// <summary>
    /// Valor do desconto no Item do Pedido.
    /// Valor absoluto do desconto em reais.
    /// </summary>
    [Column("VL_DESCONTO")]
    public decimal ValorDesconto { get; set; }

    /// <summary>
    /// Chave estrangeira do Identificador do Vendedor do Item.
    /// Vendedor que representou a venda deste item.
    /// </summary>
    [Column("CD_VENDEDOR")]
    [ForeignKey(nameof(Api.Empresarial.Domain.Entidade.EntidadeDomain))]
    public int CodigoVendedor { get; set; }

    /// <summary>
    /// Data de entrega do item no Pedido.
    /// Data prevista de entrega (pode ser diferente do pedido principal).
    /// </summary>
    [Column("DT_ENTREGA")]
    public DateTime? DataEntrega { get; set; }

    /// <summary>
    /// Chave estrangeira do Identificador do Tipo de Embalagem.
    /// Tipo de embalagem especificada para este item.
    /// </summary>
    [Column("CD_TIPO_EMBALAGEM")]
    [ForeignKey("TipoEmbalagemDomain")]
    public int? CodigoTipoEmbalagem { get; set; }

    /// <summary>
    /// Alíquota do ICMS no Pedido.
    /// Percentual de ICMS aplicado sobre este item.
    /// </summary>
    [Column("AL_ICMS")]
    public decimal AliquotaIcms { get; set; }

    /// <summary>
    /// Percentual de Redução do ICMS do item no Pedido.
    /// Percentual de redução de base de cálculo do ICMS.
    /// </summary>
    [Column("PR_REDUCAO")]
    public decimal PorcentagemReducao { get; set; }

    /// <summary>
    /// Alíquota do IPI no Pedido.
    /// Percentual de IPI aplicado sobre este item.
    /// </summary>
    [Column("AL_IPI")]
    public decimal AliquotaIpi { get; set; }

    /// <summary>
    /// Chave estrangeira do Identificador do CME.
    /// </summary>
    [Column("CD_CME")]
    [ForeignKey(nameof(Api.Empresarial.Domain.Material.NaturezaDomain))]
    public int? CodigoCme { get; set; }

    /// <summary>
    /// Observações no Item do Pedido.
    /// Observações específicas sobre este item do pedido.
    /// </summary>
    [Column("DS_OBS")]
    [MaxLength(500)]
    public string? DescricaoObs { get; set; }

    /// <summary>
    /// Alíquota de ICMS ST do Item do Pedido.
    /// Percentual de ICMS de Substituição Tributária.
    /// </summary>
    [Column("Al_ICMS_SUBST")]
    public decimal AliquotaIcmsSubst { get; set; }

    /// <summary>
    /// Alíquota da Margem de ICMS ST.
    /// Percentual de margem presumida para cálculo do ICMS ST.
    /// </summary>
    [Column("AL_MARGEM_SUBST")]
    public decimal AliquotaMargemSubst { get; set; }

    /// <summary>
    /// Alíquota do PIS do Item do Pedido.
    /// Percentual de PIS aplicado sobre este item.
    /// </summary>
    [Column("AL_PIS")]
    public decimal AliquotaPis { get; set; }

    /// <summary>
    /// Alíquota do COFINS do Item do Pedido.
    /// Percentual de COFINS aplicado sobre este item.
    /// </summary>
    [Column("AL_COFINS")]
    public decimal AliquotaCofins { get; set; }

    /// <summary>
    /// Valor Base do ICMS do Item do Pedido.
    /// Valor sobre o qual é calculado o ICMS.
    /// </summary>
    [Column("VL_BASE_ICMS")]
    public decimal ValorBaseIcms { get; set; }

    /// <summary>
    /// Valor Base do ICMS ST do Item do Pedido.
    /// Valor base para cálculo do ICMS de Substituição Tributária.
    /// </summary>
    [Column("VL_BASE_ICMS_SUBST")]
    public decimal ValorBaseIcmsSubst { get; set; }

    /// <summary>
    /// Valor do ICMS no Item do Pedido.
    /// Valor do ICMS próprio deste item.
    /// </summary>
    [Column("VL_ICMS")]
    public decimal ValorIcms { get; set; }

    /// <summary>
    /// Valor do ICMS ST do Item do Pedido.
    /// Valor do ICMS de Substituição Tributária.
    /// </summary>
    [Column("VL_ICMS_SUBST")]
    public decimal ValorIcmsSubst { get; set; }

    /// <summary>
    /// Valor Base do IPI do Item do Pedido.
    /// Valor sobre o qual é calculado o IPI.
    /// </summary>
    [Column("VL_BASE_IPI")]
    public decimal ValorBaseIpi { get; set; }

    /// <summary>
    /// IPI do Item do Pedido.
    /// Valor do IPI deste item.
    /// </summary>
    [Column("Vl_IPI")]
    public decimal ValorIpi { get; set; }

    /// <summary>
    /// PIS do Item do Pedido.
    /// Valor do PIS deste item.
    /// </summary>
    [Column("Vl_PIS")]
    public decimal ValorPis { get; set; }

    /// <summary>
    /// COFINS do Item do Pedido.
    /// Valor do COFINS deste item.
    /// </summary>
    [Column("Vl_COFINS")]
    public decimal ValorCofins { get; set; }

    /// <summary>
    /// Valor da Comissão do Item do Pedido.
    /// Valor da comissão devida ao representante.
    /// </summary>
    [Column("VL_COMISSAO")]
    public decimal ValorComissao { get; set; }

    /// <summary>
    /// Valor do Desconto do Item do Pedido.
    /// Valor absoluto de desconto aplicado apenas neste item.
    /// </summary>
    [Column("VL_DESCONTO_ITEM")]
    public decimal ValorDescontoItem { get; set; }

    /// <summary>
    /// Frete Rateado do Item do Pedido.
    /// Valor de frete proporcional rateado para este item.
    /// </summary>
    [Column("VL_FRETE")]
    public decimal ValorFrete { get; set; }

    /// <summary>
    /// Seguro Rateado do Item do Pedido.
    /// Valor de seguro proporcional rateado para este item.
    /// </summary>
    [Column("VL_SEGURO")]
    public decimal ValorSeguro { get; set; }

    /// <summary>
    /// Outras Despesas Rateadas do Item do Pedido.
    /// Outras despesas operacionais rateadas para este item.
    /// </summary>
    [Column("VL_OUTRAS")]
    public decimal ValorOutras { get; set; }

    /// <summary>
    /// Desconto do Pedido Rateado do Item do Pedido.
    /// Desconto global do pedido rateado para este item.
    /// </summary>
    [Column("VL_DESCONTO_RATEADO")]
    public decimal ValorDescontoRateado { get; set; }

    /// <summary>
    /// Valor de Pré-Emprego do Item do Pedido.
    /// </summary>
    [Column("VL_PRE_EMPREGO")]
    public decimal ValorPreEmprego { get; set; }

    /// <summary>
    /// Valor da Royalty do Item do Pedido.
    /// Valor de royalty devido para este item.
    /// </summary>
    [Column("VL_ROYLATIE")]
    public decimal ValorRoylatie { get; set; }

    /// <summary>
    /// Descrição no CME do Item do Pedido.
    /// </summary>
    [Column("DS_CME")]
    [MaxLength(100)]
    public string? DescricaoCme { get; set; }

    /// <summary>
    /// Valor Unitário na Moeda do Pedido no Item do Pedido.
    /// Valor unitário na moeda estrangeira do pedido.
    /// </summary>
    [Column("VL_UNITARIO_MOEDA")]
    public decimal ValorUnitarioMoeda { get; set; }

    /// <summary>
    /// Valor Total na Moeda do Pedido no Item do Pedido.
    /// Valor total na moeda do pedido.
    /// </summary>
    [Column("VL_TOTAL_MOEDA")]
    public decimal ValorTotalMoeda { get; set; }

    /// <summary>
    /// Peso Líquido no Item do Pedido.
    /// Peso líquido específico para este item.
    /// </summary>
    [Column("NR_PESO_LIQUIDO")]
    public decimal NumeroPesoLiquido { get; set; }

    /// <summary>
    /// Chave estrangeira do Identificador da Entidade Vendedora da Ordem no Item do Pedido.
    /// Entidade que originou a ordem de venda.
    /// </summary>
    [Column("CD_ENTIDADE_VENDA_ORDEM")]
    [ForeignKey(nameof(Api.Empresarial.Domain.Entidade.EntidadeDomain))]
    public int? CodigoEntidadeVendaOrdem { get; set; }

    /// <summary>
    /// Descrição da Espécie do Volume no Item do Pedido.
    /// Espécie da embalagem (exemplo: Caixa, Fardo, Pallet).
    /// </summary>
    [Column("DS_ESPECIE_VOLUME")]
    [MaxLength(50)]
    public string? DescricaoEspecieVolume { get; set; }

    /// <summary>
    /// Marca do Volume no Item do Pedido.
    /// Marca visual da embalagem.
    /// </summary>
    [Column("DS_MARCA_VOLUME")]
    [MaxLength(50)]
    public string? DescricaoMarcaVolume { get; set; }

    /// <summary>
    /// Quantidade por Volume no Item do Pedido.
    /// Quantidade de unidades por volume/embalagem.
    /// </summary>
    [Column("NR_QUANTIDADE_VOLUME")]
    public decimal NumeroQuantidadeVolume { get; set; }

    /// <summary>
    /// Peso Líquido do Volume no Item do Pedido.
    /// Peso líquido de cada volume/embalagem.
    /// </summary>
    [Column("NR_PESO_LIQUIDO_VOLUME")]
    public decimal NumeroPesoLiquidoVolume { get; set; }

    /// <summary>
    /// Peso Bruto do Volume no Item do Pedido.
    /// Peso bruto de cada volume/embalagem.
    /// </summary>
    [Column("NR_PESO_BRUTO_VOLUME")]
    public decimal NumeroPesoBrutoVolume { get; set; }

    /// <summary>
    /// Número do Volume no Item do Pedido.
    /// Número de identificação da embalagem.
    /// </summary>
    [Column("NR_VOLUME")]
    public int NumeroVolume { get; set; }

    /// <summary>
    /// Descrição da Unidade do Volume no Item do Pedido.
    /// Unidade de medida da embalagem (exemplo: Caixa, Fardo, Pallet).
    /// </summary>
    [Column("DS_UNIDADE_VOLUME")]
    [MaxLength(50)]
    public string? DescricaoUnidadeVolume { get; set; }

    /// <summary>
    /// Chave estrangeira do Identificador do Volume do Item do Pedido.
    /// Identificador específico da embalagem.
    /// </summary>
    [Column("CD_ID_VOLUME")]
    [ForeignKey("PedidoItemVolumeDomain")]
    public int? CodigoIdVolume { get; set; }

    /// <summary>
    /// Indica se o item é promoção no Pedido.
    /// True se o item foi vendido como parte de uma promoção.
    /// </summary>
    [Column("X_PROMOCAO")]
    public bool BoolPromocao { get; set; }

    /// <summary>
    /// Chave estrangeira do Identificador de Tabela de Preço do Item do Pedido.
    /// Tabela de preços utilizada neste item específico.
    /// </summary>
    [Column("CD_TABELA_PRECO")]
    [ForeignKey("TabelaPrecoDomain")]
    public int? CodigoTabelaPreco { get; set; }

    /// <summary>
    /// Valor do Desconto Automático do Item do Pedido.
    /// </summary>
    [Column("VL_DESCONTO_AUTOMATICO")]
    public decimal ValorDescontoAutomatico { get; set; }

    /// <summary>
    /// Percentual de Desconto Automático do Item do Pedido.
    /// </summary>
    [Column("PR_DESCONTO_AUTOMATICO")]
    public decimal PorcentagemDescontoAutomatico { get; set; }

    /// <summary>
    /// Quantidade Faturada do Item do Pedido.
    /// Quantidade efetivamente faturada (pode ser menor que pedida).
    /// </summary>
    [Column("NR_QUANTIDADE_FATURADA")]
    public decimal NumeroQuantidadeFaturada { get; set; }

    /// <summary>
    /// Valor Unitário da Venda do Item do Pedido.
    /// Valor unitário final praticado na venda.
    /// </summary>
    [Column("VL_UNITARIO_VENDA")]
    public decimal ValorUnitarioVenda { get; set; }

    /// <summary>
    /// Alíquota do ICMS Antiga do Item do Pedido.
    /// </summary>
    [Column("AL_ICMS_ANTIGA")]
    public decimal AliquotaIcmsAntiga { get; set; }

    /// <summary>
    /// Valor Base do II no Item do Pedido.
    /// Valor sobre o qual é calculado o Imposto de Importação.
    /// </summary>
    [Column("VL_BASE_II")]
    public decimal ValorBaseIi { get; set; }

    /// <summary>
    /// Valor do II no Item do Pedido.
    /// Valor do Imposto de Importação.
    /// </summary>
    [Column("VL_II")]
    public decimal ValorIi { get; set; }

    /// <summary>
    /// Percentual de Redução do ICMS de ST no Item do Pedido.
    /// Percentual de redução da base de cálculo do ICMS-ST.
    /// </summary>
    [Column("PR_REDUCAO_ST")]
    public decimal PorcentagemReducaoSt { get; set; }

    /// <summary>
    /// Chave estrangeira do Identificador de Classificação da Entidade no Item do Pedido.
    /// Referência à tabela de classificações de entidades.
    /// </summary>
    [Column("CD_CLASSIFICACAO_ENTIDADE")]
    [ForeignKey("__NOME_ENTIDADE_ESTRANGEIRA__")]
    public int? CodigoClassificacaoEntidade { get; set; }

    /// <summary>
    /// Valor M² no Item do Pedido.
    /// Preço por metro quadrado para materiais vendidos por área.
    /// </summary>
    [Column("VL_M2")]
    public decimal ValorM2 { get; set; }

    /// <summary>
    /// Valor Base do PIS no Item do Pedido.
    /// Valor sobre o qual é calculado o PIS.
    /// </summary>
    [Column("VL_BASE_PIS")]
    public decimal ValorBasePis { get; set; }

    /// <summary>
    /// Valor Base do COFINS no Item do Pedido.
    /// Valor sobre o qual é calculado o COFINS.
    /// </summary>
    [Column("VL_BASE_COFINS")]
    public decimal ValorBaseCofins { get; set; }

    /// <summary>
    /// Altura do Item no Pedido.
    /// Dimensão de altura do item (para itens customizados).
    /// </summary>
    [Column("NR_ALTURA_ITEM")]
    public decimal NumeroAlturaItem { get; set; }

    /// <summary>
    /// Largura do Item no Pedido.
    /// Dimensão de largura do item (para itens customizados).
    /// </summary>
    [Column("NR_LARGURA_ITEM")]
    public decimal NumeroLarguraItem { get; set; }

    /// <summary>
    /// Valor do Frete no Item do Pedido.
    /// Valor de frete específico para este item.
    /// </summary>
    [Column("VL_FRETE_FOB")]
    public decimal ValorFreteFob { get; set; }

    /// <summary>
    /// Valor M2 Calculado no Item do Pedido.
    /// </summary>
    [Column("VL_M2_CALCULADO")]
    public decimal ValorM2Calculado { get; set; }

    /// <summary>
    /// Valor Unitário do Frete no Item do Pedido.
    /// Valor unitário de frete para este item.
    /// </summary>
    [Column("VL_UNITARIO_FRETE")]
    public decimal ValorUnitarioFrete { get; set; }

    /// <summary>
    /// Comando no Item do Pedido.
    /// </summary>
    [Column("DS_COMANDO")]
    [MaxLength(50)]
    public string? DescricaoComando { get; set; }

    /// <summary>
    /// Descrição do Modelo do Item do Pedido.
    /// Modelo específico do produto.
    /// </summary>
    [Column("DS_MODELO")]
    [MaxLength(50)]
    public string? DescricaoModelo { get; set; }

    /// <summary>
    /// Valor da Margem Calculada do Item do Pedido.
    /// </summary>
    [Column("VL_MARGEM_CALCULADA")]
    public decimal ValorMargemCalculada { get; set; }

    /// <summary>
    /// Percentual da Margem Calculada do Item do Pedido.
    /// </summary>
    [Column("PR_MARGEM_CALCULADA")]
    public decimal PorcentagemMargemCalculada { get; set; }

    /// <summary>
    /// Percentual do Lucro do Item do Pedido.
    /// </summary>
    [Column("PR_LUCRO_CALCULADO")]
    public decimal PorcentagemLucroCalculado { get; set; }

    /// <summary>
    /// Valor Unitário Líquido do Item do Pedido.
    /// </summary>
    [Column("VL_UNITARIO_LIQUIDO")]
    public decimal ValorUnitarioLiquido { get; set; }

    /// <summary>
    /// Valor Total Líquido do Item do Pedido.
    /// </summary>
    [Column("VL_TOTAL_LIQUIDO")]
    public decimal ValorTotalLiquido { get; set; }

    /// <summary>
    /// Valor da Receita de PIS e COFINS do Item do Pedido.
    /// Receita relacionada ao cálculo de PIS e COFINS.
    /// </summary>
    [Column("VL_RECEITA_PIS_COFINS")]
    public decimal ValorReceitaPisCofins { get; set; }

    /// <summary>
    /// Chave estrangeira do Identificador do Almoxarifado no Item do Pedido.
    /// Almoxarifado de origem dos materiais.
    /// </summary>
    [Column("CD_ALMOXARIFADO")]
    [ForeignKey(nameof(Api.Empresarial.Domain.Material.AlmoxarifadoDomain))]
    public int? CodigoAlmoxarifado { get; set; }

    /// <summary>
    /// Chave estrangeira do Identificador do Vendedor Indicador no Item do Pedido.
    /// </summary>
    [Column("CD_VENDEDOR_INDICADOR")]
    [ForeignKey(nameof(Api.Empresarial.Domain.Entidade.EntidadeDomain))]
    public int? CodigoVendedorIndicador { get; set; }

    /// <summary>
    /// Chave estrangeira do Identificador da Unidade de Medida do Item do Pedido.
    /// Referência à tabela de unidades de medida.
    /// </summary>
    [Column("CD_UNIDADE_INDICE")]
    [ForeignKey("MateriaiUnidadeDomain")]
    public int? CodigoUnidadeIndice { get; set; }

    /// <summary>
    /// Identificador da Promoção no Item do Pedido.
    /// Identificador da promoção aplicada ao item.
    /// </summary>
    [Column("CD_NOME_PROMOCAO")]
    public int? CodigoNomePromocao { get; set; }

    /// <summary>
    /// Data de Fim da Promoção no Item do Pedido.
    /// Data de término da promoção deste item.
    /// </summary>
    [Column("DT_FIM_PROMOCAO")]
    public DateTime? DataFimPromocao { get; set; }

    /// <summary>
    /// Data de Início da Promoção no Item do Pedido.
    /// Data de início da promoção deste item.
    /// </summary>
    [Column("DT_INICIO_PROMOCAO")]
    public DateTime? DataInicioPromocao { get; set; }

    /// <summary>
    /// Descrição do Desconto em Cascata no Item do Pedido.
    /// Descrição dos descontos em cascata aplicados.
    /// </summary>
    [Column("DS_DESCONTO_CASCATA")]
    [MaxLength(100)]
    public string? DescricaoDescontoCascata { get; set; }

    /// <summary>
    /// Identificador do Usuário que Autorizou o Desconto.
    /// Usuário que autorizou o desconto aplicado.
    /// </summary>
    [Column("CD_USUARIO_AUTORIZOU_DESCONTO")]
    public int? CodigoUsuarioAutorizouDesconto { get; set; }

    /// <summary>
    /// Número de Volumes Calculado do Item do Pedido.
    /// </summary>
    [Column("NR_VOLUMES_CALCULADOS")]
    public decimal NumeroVolumesCalculados { get; set; }

    /// <summary>
    /// Valor Unitário Sem Troca do Item do Pedido.
    /// </summary>
    [Column("VL_UNITARIO_SEM_TROCA")]
    public decimal ValorUnitarioSemTroca { get; set; }

    /// <summary>
    /// Quantidade do Produto Principal de FT do Item do Pedido.
    /// </summary>
    [Column("NR_QUANTIDADE_PRODUTO_PRINCIPAL_FT")]
    public decimal NumeroQuantidadeProdutoPrincipalFt { get; set; }

    /// <summary>
    /// Valor do Desconto PIS e COFINS por Item.
    /// </summary>
    [Column("VL_DESCONTO_PIS_COFINS")]
    public decimal ValorDescontoPisCofins { get; set; }

    /// <summary>
    /// Número do Item da Ordem de Compra no Item do Pedido.
    /// Identificador do item na ordem de compra do cliente.
    /// </summary>
    [Column("NR_ITEM_ORDEM_COMPRA")]
    [MaxLength(20)]
    public string? NumeroItemOrdemCompra { get; set; }

    /// <summary>
    /// Descrição do Pedido de Compra no Item do Pedido.
    /// Número do pedido de compra do cliente.
    /// </summary>
    [Column("DS_PEDIDO_COMPRA")]
    [MaxLength(150)]
    public string? DescricaoPedidoCompra { get; set; }

    /// <summary>
    /// Identificador da Obra no Item do Pedido.
    /// Obra para qual o material está sendo vendido.
    /// </summary>
    [Column("CD_OBRA")]
    public int? CodigoObra { get; set; }

    /// <summary>
    /// Valor Unitário ST do Item do Pedido.
    /// Valor unitário de ICMS de Substituição Tributária.
    /// </summary>
    [Column("VL_UNITARIO_ST")]
    public decimal ValorUnitarioSt { get; set; }

    /// <summary>
    /// Valor FCP ST do Item do Pedido.
    /// Valor do Fundo de Combate à Pobreza na ST.
    /// </summary>
    [Column("VL_FCP_ST")]
    public decimal? ValorFcpSt { get; set; }

    /// <summary>
    /// Valor FCP ICMS do Item do Pedido.
    /// Valor do Fundo de Combate à Pobreza no ICMS.
    /// </summary>
    [Column("VL_FCP_ICMS")]
    public decimal ValorFcpIcms { get; set; }

    /// <summary>
    /// Valor Largura do Item do Pedido.
    /// Valor de largura para operações de metro e por unidade.
    /// </summary>
    [Column("VL_LARGURA")]
    public decimal? ValorLargura { get; set; }

    /// <summary>
    /// Valor Altura do Item do Pedido.
    /// Valor de altura para operações de metro e por unidade.
    /// </summary>
    [Column("VL_ALTURA")]
    public decimal? ValorAltura { get; set; }

    /// <summary>
    /// Alíquota do FCP do Item do Pedido.
    /// Percentual do Fundo de Combate à Pobreza.
    /// </summary>
    [Column("AL_FCP")]
    public decimal AliquotaFcp { get; set; }

    /// <summary>
    /// Alíquota do FCP ST do Item do Pedido.
    /// Percentual do FCP na Substituição Tributária.
    /// </summary>
    [Column("AL_FCP_ST")]
    public decimal AliquotaFcpSt { get; set; }

    /// <summary>
    /// Número Quantidade Metragem do Item do Pedido.
    /// Número de metragens na operação de metro.
    /// </summary>
    [Column("NR_QUANTIDADE_METRAGEM")]
    public decimal NumeroQuantidadeMetragem { get; set; }

    /// <summary>
    /// Número Comprimento do Item do Pedido.
    /// Valor em número do comprimento.
    /// </summary>
    [Column("NR_COMPRIMENTO")]
    public decimal NumeroComprimento { get; set; }

    /// <summary>
    /// Número Largura do Item do Pedido.
    /// Valor em número da largura.
    /// </summary>
    [Column("NR_LARGURA")]
    public decimal NumeroLargura { get; set; }

    /// <summary>
    /// Número Espessura do Item do Pedido.
    /// Valor em número da espessura.
    /// </summary>
    [Column("NR_ESPESSURA")]
    public decimal NumeroEspessura { get; set; }

    /// <summary>
    /// Número Altura do Item do Pedido.
    /// Valor em número da altura.
    /// </summary>
    [Column("NR_ALTURA")]
    public decimal NumeroAltura { get; set; }

    /// <summary>
    /// Número Índice de Peso do Item do Pedido.
    /// </summary>
    [Column("NR_INDICE_PESO")]
    public decimal NumeroIndicePeso { get; set; }

    /// <summary>
    /// Descrição do material do Item do Pedido.
    /// Campo de descrição do material nos itens de pedidos.
    /// </summary>
    [Column("DS_MATERIAL")]
    [MaxLength(200)]
    public string DescricaoMaterial { get; set; } = string.Empty;

    /// <summary>
    /// Unidade do item do pedido.
    /// </summary>
    [Column("DS_UNIDADE")]
    [MaxLength(5)]
    public string DescricaoUnidade { get; set; } = string.Empty;
}
