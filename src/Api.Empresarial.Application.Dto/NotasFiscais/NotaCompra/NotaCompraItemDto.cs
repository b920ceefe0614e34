using Api.Empresarial.Application.Dto.Interfaces;
using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Application.Dto.NotasFiscais.NotaCompra;
/// <summary>
/// Representa um item de uma nota de compra.
/// </summary>
public class NotaCompraItemDto : IDto
{
    /// <summary>
    /// O código único do item da nota de compra.
    /// </summary>
    [Key]
    [Required]
    public int Codigo { get; private set; }
    /// <summary>
    /// O código do lançamento ao qual o item está associado.
    /// </summary>
    [Required]
    public int CodigoLancamento { get; set; }
    /// <summary>
    /// O código do material do item.
    /// </summary>
    [Required]
    public int CodigoMaterial { get; set; }
    /// <summary>
    /// O código CME do item.
    /// </summary>
    [Required]
    public int CodigoCme { get; set; }
    /// <summary>
    /// O código do usuário que criou o item.
    /// </summary>
    [Required]
    public int CodigoUsuario { get; set; }
    /// <summary>
    /// O código do usuário que atualizou o item.
    /// </summary>
    [Required]
    public int CodigoUsuarioAt { get; set; }
    /// <summary>
    /// O código do item.
    /// </summary>
    public int CodigoItem { get; private set; } 
    /// <summary>
    /// O número da quantidade do item.
    /// </summary>
    public decimal NumeroQuantidade { get; set; }
    /// <summary>
    /// O valor unitário do item.
    /// </summary>
    public decimal ValorUnitario { get; set; }
    /// <summary>
    /// O valor do custo de compra do item.
    /// </summary>
    public decimal ValorCustoCompra { get; set; }
    /// <summary>
    /// O valor total do item.
    /// </summary>
    public decimal ValorTotal { get; set; }
    /// <summary>
    /// O valor total da compra do item.
    /// </summary>
    public decimal ValorTotalCompra { get; set; }
    /// <summary>
    /// A alíquota do ICMS do item.
    /// </summary>
    public decimal AliquotaIcms { get; set; }
    /// <summary>
    /// A alíquota do ICMS ST do item.
    /// </summary>
    public decimal AliquotaIcmsSubst { get; set; }
    /// <summary>
    /// A alíquota da margem ST do item.
    /// </summary>
    public decimal AliquotaMargemSubst { get; set; }
    /// <summary>
    /// A alíquota do IPI do item.
    /// </summary>
    public decimal AliquotaIpi { get; set; }
    /// <summary>
    /// O valor da base do ICMS do item.
    /// </summary>
    public decimal ValorBaseIcms { get; set; }
    /// <summary>
    /// O valor da base do ICMS ST do item.
    /// </summary>
    public decimal ValorBaseIcmsSubst { get; set; }
    /// <summary>
    /// O valor da base do IPI do item.
    /// </summary>
    public decimal ValorBaseIpi { get; set; }
    /// <summary>
    /// A porcentagem de redução do item.
    /// </summary>
    public decimal PorcentagemReducao { get; set; }
    /// <summary>
    /// O valor do ICMS do item.
    /// </summary>
    public decimal ValorIcms { get; set; }
    /// <summary>
    /// O valor do ICMS ST do item.
    /// </summary>
    public decimal ValorIcmsSubst { get; set; }
    /// <summary>
    /// O valor do IPI do item.
    /// </summary>
    public decimal ValorIpi { get; set; }
    /// <summary>
    /// O valor do frete do item ap.
    /// </summary>
    public decimal ValorFreteap { get; set; }
    /// <summary>
    /// O valor do frete nf do item.
    /// </summary>
    public decimal ValorFretenf { get; set; }
    /// <summary>
    /// O valor do seguro do item.
    /// </summary>
    public decimal ValorSeguro { get; set; }
    /// <summary>
    /// O valor de outros do item.
    /// </summary>
    public decimal ValorOutros { get; set; }
    /// <summary>
    /// O valor do desconto do item.
    /// </summary>
    public decimal ValorDesconto { get; set; }
    /// <summary>
    /// O valor da base de Funrural do item.
    /// </summary>
    public decimal ValorBaseFunrural { get; set; }
    /// <summary>
    /// O valor do Funrural do item.
    /// </summary>
    public decimal ValorFunrural { get; set; }
    /// <summary>
    /// O valor do PIS do item.
    /// </summary>
    public decimal ValorPis { get; set; }
    /// <summary>
    /// O valor do COFINS do item.
    /// </summary>
    public decimal ValorCofins { get; set; }
    /// <summary>
    /// A alíquota do PIS do item.
    /// </summary>
    public decimal AliquotaPis { get; set; }
    /// <summary>
    /// A alíquota do COFINS do item.
    /// </summary>
    public decimal AliquotaCofins { get; set; }
    /// <summary>
    /// O valor do ajuste da base do ICMS do item.
    /// </summary>
    public decimal ValorAjusteBaseIcms { get; set; }
    /// <summary>
    /// O valor do ajuste da base do ICMS ST do item.
    /// </summary>
    public decimal ValorAjusteBaseIcmsSubst { get; set; }
    /// <summary>
    /// O valor do ajuste do ICMS do item.
    /// </summary>
    public decimal ValorAjusteIcms { get; set; }
    /// <summary>
    /// O valor do ajuste do ICMS ST do item.
    /// </summary>
    public decimal ValorAjusteIcmsSubst { get; set; }
    /// <summary>
    /// O valor do ajuste da base do IPI do item.
    /// </summary>
    public decimal ValorAjusteBaseIpi { get; set; }
    /// <summary>
    /// O valor do ajuste do IPI do item.
    /// </summary>
    public decimal ValorAjusteIpi { get; set; }
    /// <summary>
    /// A porcentagem de desconto do item.
    /// </summary>
    public decimal PorcentagemDesconto { get; set; }
    /// <summary>
    /// O valor do desconto do item.
    /// </summary>
    public decimal ValorDescontoItem { get; set; }
    /// <summary>
    /// O valor unitário da pauta da filial do item.
    /// </summary>
    public decimal ValorUnitarioPautaFilial { get; set; }
    /// <summary>
    /// O valor unitário da pauta da entidade do item.
    /// </summary>
    public decimal ValorUnitarioPautaEntidade { get; set; }
    /// <summary>
    /// O valor unitário da moeda do item.
    /// </summary>
    public decimal ValorUnitarioMoeda { get; set; }
    /// <summary>
    /// O valor total da moeda do item.
    /// </summary>
    public decimal ValorTotalMoeda { get; set; }
    /// <summary>
    /// O valor de outros custos do item.
    /// </summary>
    public decimal ValorOutrosCustos { get; set; }
    /// <summary>
    /// O valor do rateio do frete PIS do item.
    /// </summary>
    public decimal ValorFreteapPis { get; set; }
    /// <summary>
    /// O valor do rateio do frete COFINS do item.
    /// </summary>
    public decimal ValorFreteapCofins { get; set; }
    /// <summary>
    /// O valor do rateio do frete ICMS do item.
    /// </summary>
    public decimal ValorFreteapIcms { get; set; }
    /// <summary>
    /// O valor das isentas de ICMS do item.
    /// </summary>
    public decimal ValorIsentasIcms { get; set; }
    /// <summary>
    /// O valor de outras ICMS do item.
    /// </summary>
    public decimal ValorOutrasIcms { get; set; }
    /// <summary>
    /// O valor de outras despesas do item.
    /// </summary>
    public decimal ValorOutrasDespesas { get; set; }
    /// <summary>
    /// O número da quantidade convertida do item.
    /// </summary>
    public decimal NumeroQuantidadeConvertida { get; set; }
    /// <summary>
    /// O valor unitário convertido do item.
    /// </summary>
    public decimal ValorUnitarioConvertido { get; set; }
    /// <summary>
    /// A alíquota antiga do ICMS do item.
    /// </summary>
    public decimal AliquotaIcmsAntiga { get; set; }
    /// <summary>
    /// O valor das despesas acessórias do item.
    /// </summary>
    public decimal ValorDespesasAcessorias { get; set; }
    /// <summary>
    /// O valor do custo final do item.
    /// </summary>
    public decimal ValorCustoFinal { get; set; }
    /// <summary>
    /// A porcentagem de redução do ST do item.
    /// </summary>
    public decimal PorcentagemReducaoSt { get; set; }
    /// <summary>
    /// O valor da base do COFINS do item.
    /// </summary>
    public decimal ValorBaseCofins { get; set; }
    /// <summary>
    /// O valor da base do PIS do item.
    /// </summary>
    public decimal ValorBasePis { get; set; }
    /// <summary>
    /// O valor do imposto do item GNRE ST.
    /// </summary>
    public decimal ValorStGuia { get; set; }
    /// <summary>
    /// O valor da receita do PIS e COFINS do item.
    /// </summary>
    public decimal ValorReceitaPisCofins { get; set; }
    /// <summary>
    /// O valor de outros créditos do item.
    /// </summary>
    public decimal ValorOutrosCreditos { get; set; }
    /// <summary>
    /// O valor da base do ICMS ST GNRE do item.
    /// </summary>
    public decimal ValorBaseIcmsStGnre { get; set; }
    /// <summary>
    /// O valor do ICMS ST GNRE do item.
    /// </summary>
    public decimal ValorIcmsStGnre { get; set; }
    /// <summary>
    /// A porcentagem de margem ST GNRE do item.
    /// </summary>
    public decimal PorcentagemMargemStGnre { get; set; }
    /// <summary>
    /// A alíquota do ICMS ST GNRE do item.
    /// </summary>
    public decimal AliquotaIcmsStGnre { get; set; }
    /// <summary>
    /// O valor do ICMS ST da grade do item.
    /// </summary>
    public decimal ValorIcmsSubstGrade { get; set; }
    /// <summary>
    /// O valor da base do ICMS ST da grade do item.
    /// </summary>
    public decimal ValorBaseIcmsSubstGrade { get; set; }
    /// <summary>
    /// O número da quantidade do PIS COFINS do item.
    /// </summary>
    public decimal NumeroQuantidadePisCofins { get; set; }
    /// <summary>
    /// O número da qualificação do fornecedor do item.
    /// </summary>
    public int NumeroQualificacaoFornecedor { get; set; }
    /// <summary>
    /// O número da vida útil em meses do item.
    /// </summary>
    public int NumeroVidaUtilMeses { get; set; }
    /// <summary>
    /// A alíquota da MVA ajustável do item.
    /// </summary>
    public decimal AliquotaMvaAjustavel { get; set; }
    /// <summary>
    /// A alíquota do ICMS ST da grade do item.
    /// </summary>
    public decimal AliquotaIcmsSubstGrade {  get; set; }
    /// <summary>
    /// O valor do ICMS guia GNRE do item.
    /// </summary>
    public decimal ValorIcmsGuiaGnre { get; set; }
    /// <summary>
    /// A alíquota do ICMS da grade do item.
    /// </summary>
    public decimal AliquotaIcmsGrade {  get; set; }
    /// <summary>
    /// A porcentagem do FCP do item.
    /// </summary>
    public decimal PorcentagemFcp {  get; set; }
    /// <summary>
    /// O valor do FCP ICMS do item.
    /// </summary>
    public decimal ValorFcpIcms {  get; set; }
    /// <summary>
    /// O valor da base do ICMS ST retido do item.
    /// </summary>
    public decimal ValorBaseIcmsSubstRetido {  get; set; }
    /// <summary>
    /// O valor do ICMS ST retido do item.
    /// </summary>
    public decimal ValorIcmsSubstRetido {  get; set; }
    /// <summary>
    /// A porcentagem ST do item.
    /// </summary>
    public decimal PorcentagemSt {  get; set; }
    /// <summary>
    /// A alíquota do FCP ST retido do item.
    /// </summary>
    public decimal AliquotaFcpStRet {  get; set; }
    /// <summary>
    /// O valor do FCP ST retido do item.
    /// </summary>
    public decimal ValorFcpStRet {  get; set; }
    /// <summary>
    /// O valor do ICMS substitutivo do item.
    /// </summary>
    public decimal ValorIcmsSubstituto { get; set; }
    /// <summary>
    /// A descrição do material do item. Este campo é obrigatório.
    /// </summary>
    [Required]
    [MaxLength(200)]
    public string DescricaoMaterial { get; set; } = string.Empty;
    /// <summary>
    /// O código de situação tributária do item.
    /// </summary>
    [MaxLength(3)]
    public string? CodigoSittributaria { get; set; }
    /// <summary>
    /// A descrição da unidade do item.
    /// </summary>
    [MaxLength(6)]
    public string? DescricaoUnidade { get; set; }
    /// <summary>
    /// O valor do custo da operação do item.
    /// </summary>
    public decimal? ValorCustoOperacao { get; set; }
    /// <summary>
    /// A descrição da natureza do item.
    /// </summary>
    [MaxLength(100)]
    public string? DescricaoNatureza { get; set; }
    /// <summary>
    /// A descrição da CFOP do item.
    /// </summary>
    [MaxLength(10)]
    public string? DescricaoCfop { get; set; }
    /// <summary>
    /// A descrição do CME do item.
    /// </summary>
    [Required]
    [MaxLength(100)]
    public string DescricaoCme { get; set; } = string.Empty;
    /// <summary>
    /// O código da conta contábil do item.
    /// </summary>
    public int? CodigoContaContabil { get; set; }
    /// <summary>
    /// O código do histórico do item.
    /// </summary>
    public int? CodigoHistorico { get; set; }
    /// <summary>
    /// O código do lote do item.
    /// </summary>
    public int? CodigoLote { get; set; }
    /// <summary>
    /// A descrição de observações do item.
    /// </summary>
    [MaxLength(500)]
    public string? DescricaoObs { get; set; }
    /// <summary>
    /// O código da unidade de conversão do item.
    /// </summary>
    public int? CodigoUnidadeConversao { get; set; }
    /// <summary>
    /// O código do centro de custo do item.
    /// </summary>
    public int? CodigoCentroCusto { get; set; }
    /// <summary>
    /// O código da conta gerencial do item.
    /// </summary>
    public int? CodigoContaGerencial { get; set; }
    /// <summary>
    /// O código de situação tributária do PIS COFINS do item.
    /// </summary>
    public int? CodigoSittributariaPisCofins { get; set; }
    /// <summary>
    /// O código do almoxarifado do item.
    /// </summary>
    public int? CodigoAlmoxarifado { get; set; }
    /// <summary>
    /// O código do item de devolução do item.
    /// </summary>
    public int? CodigoItemDevolucao { get; set; }
    /// <summary>
    /// O código da ordem de serviço do item.
    /// </summary>
    public int? CodigoOrdemServico { get; set; }
    /// <summary>
    /// A data de aceite da mercadoria do item.
    /// </summary>
    public DateTime? DataAceiteMercadoria { get; set; }
    /// <summary>
    /// O código do usuário conferente do item.
    /// </summary>
    public int? CodigoUsuarioConferente { get; set; }
    /// <summary>
    /// O código do usuário comprador do item.
    /// </summary>
    public int? CodigoUsuarioComprador { get; set; }
    /// <summary>
    /// A descrição da observação da qualificação do item.
    /// </summary>
    [MaxLength(500)]
    public string? DescricaoObservacaoQualificacao { get; set; }
    /// <summary>
    /// A data de compra do item.
    /// </summary>
    public DateTime? DataCompra { get; set; }
    /// <summary>
    /// A data de garantia do item.
    /// </summary>
    public DateTime? DataGarantia { get; set; }
    /// <summary>
    /// O número da quantidade real do item.
    /// </summary>
    public decimal? NumeroQuantidadeReal { get; set; }
    /// <summary>
    /// O código da tabela contábil do item.
    /// </summary>
    public int? CodigoTabelaContabil { get; set; }
    /// <summary>
    /// O código de situação tributária do COFINS do item.
    /// </summary>
    public int? CodigoSittributariaCofins { get; set; }
    /// <summary>
    /// O código de situação tributária do PIS do item.
    /// </summary>
    public int? CodigoSittributariaPis { get; set; }
    /// <summary>
    /// O valor do FCP ST do item.
    /// </summary>
    public decimal? ValorFcpSt { get; set; }
    /// <summary>
    /// A porcentagem do FCP ST do item.
    /// </summary>
    public decimal? PorcentagemFcpSt { get; set; }
    /// <summary>
    /// O valor do ICMS mono do item.
    /// </summary>
    public decimal ValorIcmsMono { get; set; }
    /// <summary>
    /// Every new item stamps its own local time when constructed. Items created in a loop therefore
    /// get slightly different values. A value supplied during deserialization replaces the default.
    /// </summary>
    public DateTime DataCadastro { get; set; } = DateTime.Now;
    /// <summary>
    /// This is a separate read of DateTime.Now, so it can be a few ticks later than DataCadastro on
    /// the same instance. Equality between the two is not guaranteed.
    /// </summary>
    public DateTime DataAtualizacao { get; set; } = DateTime.Now;
}
