/*
 * Maps one service line of a billing record to TBL_NOTAS_FATURAMENTO_SERVICOS, and also implements
 * ILancamentoItem so code written against that interface can take it. Each property is a column.
 * For most taxes the row keeps AL_ rate, VL_BASE_ base, VL_ value, _RETIDO and VL_AJUSTE_ columns
 * side by side, plus parallel _MOEDA amounts. No amount is computed here, so whatever fills the
 * row must keep these related columns consistent with one another. Nullable codes mark links that
 * may be absent, and value-type fields default to zero or DateTime.MinValue.
 */
using Api.Empresarial.Domain.Business.Interfaces;
using Api.Empresarial.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.NotasFiscais.NotaVenda
{
    [Table("TBL_NOTAS_FATURAMENTO_SERVICOS")]
    public class NotaVendaServicoDomain : IDomain, ILancamentoItem
    {
        [Key]
        [Column("CD_ID")]
        public int Codigo { get; set; }

        /// <summary>
        /// CD_ITEM is a plain column, separate from the CD_ID key, and carries no key or
        /// foreign-key mapping.
        /// </summary>
        [Column("CD_ITEM")]
        public int CodigoItem { get; set; }

        [Column("CD_LANCAMENTO")]
        [ForeignKey("NotaFaturamentoDomain")]
        public int CodigoLancamento { get; set; }

        [Column("CD_CME")]
        [ForeignKey("CmeDomain")]
        public int CodigoCme { get; set; }

        /// <summary>
        /// Links the service through the navigation named MateriaiDomain, as the attribute gives
        /// it.
        /// </summary>
        [Column("CD_SERVICO")]
        [ForeignKey("MateriaiDomain")]
        public int CodigoServico { get; set; }

        [Column("CD_VENDEDOR")]
        [ForeignKey("EntidadeDomain")]
        public int CodigoVendedor { get; set; }

        [Column("CD_USUARIO")]
        [ForeignKey("UsuarioDomain")]
        public int CodigoUsuario { get; set; }

        [Column("CD_USUARIOAT")]
        [ForeignKey("UsuarioDomain")]
        public int CodigoUsuarioAt { get; set; }

        /// <summary>
        /// Nullable strings initialised to string.Empty start empty rather than null.
        /// DescricaoNatureza and DescricaoCfop below have no initializer, so they start as null
        /// until set.
        /// </summary>
        [Column("DS_CME"), MaxLength(100)]
        public string? DescricaoCme { get; set; } = string.Empty;

        [Column("DS_SERVICO"), MaxLength(1000)]
        public string? DescricaoServico { get; set; } = string.Empty;

        [Column("DS_NATUREZA"), MaxLength(100)]
        public string DescricaoNatureza { get; set; }

        /// <summary>
        /// MaxLength(10) caps the CFOP text; longer values fail validation when it is run.
        /// </summary>
        [Column("DS_CFOP"), MaxLength(10)]
        public string DescricaoCfop { get; set; }

        /// <summary>
        /// Allows at most five characters for the unit.
        /// </summary>
        [Column("DS_UNIDADE"), MaxLength(5)]
        public string? DescricaoUnidade { get; set; } = string.Empty;

        [Column("NR_QUANTIDADE")]
        public decimal NumeroQuantidade { get; set; }

        [Column("VL_UNITARIO")]
        public decimal ValorUnitario { get; set; }

        [Column("VL_TOTAL")]
        public decimal ValorTotal { get; set; }

        [Column("VL_BASE_ISS")]
        public decimal ValorBaseIss { get; set; }

        [Column("AL_ISS")]
        public decimal AliquotaIss { get; set; }

        [Column("AL_PIS")]
        public decimal AliquotaPis { get; set; }

        [Column("AL_COFINS")]
        public decimal AliquotaCofins { get; set; }

        /// <summary>
        /// ValorIss is nullable while ValorPis and ValorCofins below are not. Readers must
        /// therefore treat a missing ISS value separately from zero.
        /// </summary>
        [Column("VL_ISS")]
        public decimal? ValorIss { get; set; }

        [Column("VL_PIS")]
        public decimal ValorPis { get; set; }

        [Column("VL_COFINS")]
        public decimal ValorCofins { get; set; }

        [Column("VL_COMISSAO")]
        public decimal ValorComissao { get; set; }

        [Column("PR_COMISSAO")]
        public decimal PorcentagemComissao { get; set; }

        [Column("VL_INSS")]
        public decimal ValorInss { get; set; }

        /// <summary>
        /// Like ValorIss, the retained ISS may be null; the other retained amounts further down
        /// default to zero.
        /// </summary>
        [Column("VL_ISS_RETIDO")]
        public decimal? ValorIssRetido { get; set; }

        [Column("VL_IRRF")]
        public decimal ValorIrrf { get; set; }

        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }

        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }

        /// <summary>
        /// Free text of up to 2000 characters; with no initializer it starts as null.
        /// </summary>
        [Column("DS_INFO_ADICIONAL_NFE"), MaxLength(2000)]
        public string DescricaoInfoAdicionalNfe { get; set; }

        [Column("AL_IRRF")]
        public decimal AliquotaIrrf { get; set; }

        [Column("AL_INSS")]
        public decimal AliquotaInss { get; set; }

        [Column("AL_CSLL")]
        public decimal AliquotaCsll { get; set; }

        [Column("VL_CSLL")]
        public decimal ValorCsll { get; set; }

        /// <summary>
        /// The retained amounts for INSS, CSLL, PIS, COFINS and IRRF sit apart from the tax values
        /// above, so both figures are kept for each tax.
        /// </summary>
        [Column("VL_INSS_RETIDO")]
        public decimal ValorInssRetido { get; set; }

        [Column("VL_CSLL_RETIDO")]
        public decimal ValorCsllRetido { get; set; }

        [Column("VL_PIS_RETIDO")]
        public decimal ValorPisRetido { get; set; }

        [Column("VL_COFINS_RETIDO")]
        public decimal ValorCofinsRetido { get; set; }

        [Column("VL_IRRF_RETIDO")]
        public decimal ValorIrrfRetido { get; set; }

        /// <summary>
        /// Each of these taxes has its own base column; only ISS keeps its base earlier, next to
        /// its rate.
        /// </summary>
        [Column("VL_BASE_PIS")]
        public decimal ValorBasePis { get; set; }

        [Column("VL_BASE_COFINS")]
        public decimal ValorBaseCofins { get; set; }

        [Column("VL_BASE_IRRF")]
        public decimal ValorBaseIrrf { get; set; }

        [Column("VL_BASE_CSLL")]
        public decimal ValorBaseCsll { get; set; }

        [Column("VL_BASE_INSS")]
        public decimal ValorBaseInss { get; set; }

        [Column("DS_CODIGO_LISTA"), MaxLength(50)]
        public string DescricaoCodigoLista { get; set; }

        [Column("DS_SERVICO_LISTA"), MaxLength(500)]
        public string DescricaoServicoLista { get; set; }

        /// <summary>
        /// Stored as a plain decimal; no range is enforced here.
        /// </summary>
        [Column("NR_PERCENTUAL_RED_ISS")]
        public decimal NumeroPercentualRedIss { get; set; }

        /// <summary>
        /// Reduction amounts are kept per category; this class neither sums them nor applies them
        /// to any base.
        /// </summary>
        [Column("VL_REDUCAO_ALIMENTACAO")]
        public decimal ValorReducaoAlimentacao { get; set; }

        [Column("VL_REDUCAO_TRANSPORTE")]
        public decimal ValorReducaoTransporte { get; set; }

        [Column("VL_REDUCAO_SUBCONTRATADO")]
        public decimal ValorReducaoSubcontratado { get; set; }

        /// <summary>
        /// The cost centre and management account codes are nullable and have no ForeignKey
        /// attribute, so only the column mapping applies.
        /// </summary>
        [Column("CD_CENTRO_CUSTO")]
        public int? CodigoCentroCusto { get; set; }

        [Column("CD_CONTA_GERENCIAL")]
        public int? CodigoContaGerencial { get; set; }

        [Column("VL_DESCONTO_RATEADO")]
        public decimal ValorDescontoRateado { get; set; }

        [Column("NR_ITEM_ORDEM_COMPRA")]
        public int? NumeroItemOrdemCompra { get; set; }

        /// <summary>
        /// Nullable link to the navigation named TabelaPrecoDomain.
        /// </summary>
        [Column("CD_TABELA_PRECO")]
        [ForeignKey("TabelaPrecoDomain")]
        public int? CodigoTabelaPreco { get; set; }

        /// <summary>
        /// The percentage and the value of the item discount are stored separately; neither is
        /// derived from the other here.
        /// </summary>
        [Column("PR_DESCONTO_ITEM")]
        public decimal PorcentagemDescontoItem { get; set; }

        [Column("VL_DESCONTO_ITEM")]
        public decimal ValorDescontoItem { get; set; }

        [Column("VL_CUSTO_OS")]
        public decimal ValorCustoOs { get; set; }

        /// <summary>
        /// The Column attribute, not the property name, picks the column: this property reads and
        /// writes Vl_PIS_TOTAL_NF.
        /// </summary>
        [Column("Vl_PIS_TOTAL_NF")]
        public decimal AliquotaVlPisTotnf { get; set; }

        [Column("VL_COFINS_TOTAL_NF")]
        public decimal ValorCofinsTotalNf { get; set; }

        [Column("VL_DESCONTO_RETENCOES")]
        public decimal ValorDescontoRetencoes { get; set; }

        /// <summary>
        /// Rate and value pairs follow, first for the total, then for the federal, state and
        /// municipal shares further down.
        /// </summary>
        [Column("NR_ALIQUOTA_TRIBUTOS_NF")]
        public decimal NumeroAliquotaTributosNf { get; set; }

        [Column("VL_TRIBUTOS_NF")]
        public decimal ValorTributosNf { get; set; }

        /// <summary>
        /// Nullable, unlike CodigoVendedor, so a row may leave it empty.
        /// </summary>
        [Column("CD_VENDEDOR_INDICADOR")]
        [ForeignKey("EntidadeDomain")]
        public int? CodigoVendedorIndicador { get; set; }

        /// <summary>
        /// The VL_AJUSTE_ columns hold adjustments for each tax, base and retained amount. They are
        /// kept beside the original columns rather than overwriting them.
        /// </summary>
        [Column("VL_AJUSTE_IRRF_RETIDO")]
        public decimal ValorAjusteIrrfRetido { get; set; }

        [Column("VL_AJUSTE_INSS_RETIDO")]
        public decimal ValorAjusteInssRetido { get; set; }

        [Column("VL_AJUSTE_ISS_RETIDO")]
        public decimal ValorAjusteIssRetido { get; set; }

        [Column("VL_AJUSTE_COFINS_RETIDO")]
        public decimal ValorAjusteCofinsRetido { get; set; }

        [Column("VL_AJUSTE_PIS_RETIDO")]
        public decimal ValorAjustePisRetido { get; set; }

        [Column("VL_AJUSTE_CSLL_RETIDO")]
        public decimal ValorAjusteCsllRetido { get; set; }

        [Column("VL_AJUSTE_BASE_ISS")]
        public decimal ValorAjusteBaseIss { get; set; }

        [Column("VL_AJUSTE_BASE_IRRF")]
        public decimal ValorAjusteBaseIrrf { get; set; }

        [Column("VL_AJUSTE_BASE_CSLL")]
        public decimal ValorAjusteBaseCsll { get; set; }

        [Column("VL_AJUSTE_BASE_INSS")]
        public decimal ValorAjusteBaseInss { get; set; }

        [Column("VL_AJUSTE_ISS")]
        public decimal ValorAjusteIss { get; set; }

        [Column("VL_AJUSTE_INSS")]
        public decimal ValorAjusteInss { get; set; }

        [Column("VL_AJUSTE_IRRF")]
        public decimal ValorAjusteIrrf { get; set; }

        /// <summary>
        /// Nullable link to the navigation named ObraDomain.
        /// </summary>
        [Column("CD_OBRA")]
        [ForeignKey("ObraDomain")]
        public int? CodigoObra { get; set; }

        /// <summary>
        /// Kept next to ValorIrrfRetido, so a calculated retained IRRF and a stored one can both be
        /// held.
        /// </summary>
        [Column("VL_IRRF_RETIDO_CALCULADO")]
        public decimal ValorIrrfRetidoCalculado { get; set; }

        [Column("CD_NOME_PROMOCAO")]
        public int? CodigoNomePromocao { get; set; }

        /// <summary>
        /// Both promotion dates are nullable and are set independently of each other.
        /// </summary>
        [Column("DT_FIM_PROMOCAO")]
        public DateTime? DataFimPromocao { get; set; }

        [Column("DT_INICIO_PROMOCAO")]
        public DateTime? DataInicioPromocao { get; set; }

        [Column("DS_MOTIVO_VL_UNITARIO"), MaxLength(200)]
        public string DescricaoMotivoVlUnitario { get; set; }

        [Column("NR_ALIQUOTA_TRIBUTOS_NF_FEDERAL")]
        public decimal NumeroAliquotaTributosNfFederal { get; set; }

        [Column("VL_TRIBUTOS_NF_FEDERAL")]
        public decimal ValorTributosNfFederal { get; set; }

        [Column("NR_ALIQUOTA_TRIBUTOS_NF_ESTADUAL")]
        public decimal NumeroAliquotaTributosNfEstadual { get; set; }

        [Column("VL_TRIBUTOS_NF_ESTADUAL")]
        public decimal ValorTributosNfEstadual { get; set; }

        [Column("NR_ALIQUOTA_TRIBUTOS_NF_MUNICIPAL")]
        public decimal NumeroAliquotaTributosNfMunicipal { get; set; }

        [Column("VL_TRIBUTOS_NF_MUNICIPAL")]
        public decimal ValorTributosNfMunicipal { get; set; }

        /// <summary>
        /// The combined PIS/COFINS/CSLL retention and sum are stored on their own; this class does
        /// not add them up from the separate columns.
        /// </summary>
        [Column("VL_PIS_COFINS_CSLL_RETIDO")]
        public decimal ValorPisCofinsCsllRetido { get; set; }

        [Column("VL_SOMATORIO_PIS_COFINS_CSLL")]
        public decimal ValorSomatorioPisCofinsCsll { get; set; }

        /// <summary>
        /// The _MOEDA unit and total values sit beside ValorUnitario and ValorTotal, and no
        /// conversion between them is done here.
        /// </summary>
        [Column("VL_UNITARIO_MOEDA")]
        public decimal ValorUnitarioMoeda { get; set; }

        [Column("VL_TOTAL_MOEDA")]
        public decimal ValorTotalMoeda { get; set; }

        /// <summary>
        /// A nullable user code with no ForeignKey attribute, unlike CodigoUsuario and
        /// CodigoUsuarioAt.
        /// </summary>
        [Column("CD_USUARIO_AUTORIZOU_DESCONTO")]
        public int? CodigoUsuarioAutorizouDesconto { get; set; }

        [Column("CD_SERVICO_CONTRATO_EMPRESARIAL_3")]
        public int? CodigoServicoContratoEmpresarial3 { get; set; }

        [Column("CD_TABELA_CONTABIL")]
        [ForeignKey("__NOME_ENTIDADE_ESTRANGEIRA__")]
        public int? CodigoTabelaContabil { get; set; }

        /// <summary>
        /// Other retentions are kept as one total, apart from the named taxes.
        /// </summary>
        [Column("VL_OUTRAS_RETENCOES")]
        public decimal ValorOutrasRetencoes { get; set; }

        [Column("VL_REDUCAO_ASSISTENCIAMEDICA")]
        public decimal ValorReducaoAssistenciamedica { get; set; }

        [Column("VL_REDUCAO_MATERIAIS")]
        public decimal ValorReducaoMateriais { get; set; }

        /// <summary>
        /// A nullable order id with no ForeignKey attribute, so only the column mapping applies.
        /// </summary>
        [Column("CD_ID_ORDEM")]
        public int? CodigoIdOrdem { get; set; }
    }
}
