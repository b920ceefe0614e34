/*
 * Maps one item row of an entry to the TBL_COMPRAS_NOTAFISCAL_ENTRADA_ITENS table through
 * data-annotation attributes. Each property names its column, MaxLength caps string lengths and
 * ForeignKey declares relationships. The class holds no logic. Quantities, unit prices, totals,
 * tax bases, rates and tax amounts are stored side by side, and nothing here derives one from
 * another, so whoever fills the object must keep them consistent. Items hang off their entry
 * through CodigoLancamento, the same CD_ENTRADA column that NotaCompraParcelaDomain uses.
 * Non-nullable decimals start at zero, while the nullable ones can record a missing value apart
 * from zero.
 */
using Api.Empresarial.Domain.Business.Interfaces;
using Api.Empresarial.Domain.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.NotasFiscais.NotaCompra
{
    /// <summary>
    /// Properties are bound to the database by this table name and by each Column name, not by the
    /// C# identifiers, so these strings must match the schema exactly.
    /// </summary>
    [Table("TBL_COMPRAS_NOTAFISCAL_ENTRADA_ITENS")]  
    public class NotaCompraItemDomain : IDomain, ILancamentoItem
    {
        /// <summary>
        /// Primary key of the row; as a plain int it is 0 on a new instance until a value is
        /// assigned.
        /// </summary>
        [Key]
        [Column("CD_ID")]
        public int Codigo { get; set; }   

        /// <summary>
        /// CodigoItem is not part of the key, and no index or constraint is declared here, so this
        /// mapping does not keep its values unique within an entry.
        /// </summary>
        [Column("CD_ITEM")]
        public int CodigoItem { get; set; } 

        /// <summary>
        /// Ties the item to its entry row; installment rows point at the same entry through the
        /// same CD_ENTRADA column.
        /// </summary>
        [Column("CD_ENTRADA")]
        [ForeignKey("CompraNotafiscalEntradaDomain")]        
        public int CodigoLancamento { get; set; }   
        
        /// <summary>
        /// Defaults to 0 when no material is set; its description is held on the row itself in
        /// DescricaoMaterial, capped at 200 characters.
        /// </summary>
        [Column("CD_MATERIAL")]
        [ForeignKey("MateriaiDomain")]        
        public int CodigoMaterial { get; set; } = 0;   

        [Column("DS_MATERIAL")]
        [MaxLength(200)]
        public string DescricaoMaterial { get; set; } = string.Empty;   
        
        /// <summary>
        /// Kept as text of up to 3 characters and nullable, while CodigoSittributariaPis,
        /// CodigoSittributariaCofins and CodigoSittributariaPisCofins are nullable ints.
        /// </summary>
        [Column("CD_SITTRIBUTARIA")]
        [MaxLength(3)]
        public string? CodigoSittributaria { get; set; }   
        
        /// <summary>
        /// As with the material, both the code and a 100-character description are stored, starting
        /// at 0 and an empty string on a new instance.
        /// </summary>
        [Column("CD_CME")]
        [ForeignKey("CmeDomain")]        
        public int CodigoCme { get; set; } = 0;   

        [Column("DS_CME")]
        [MaxLength(100)]
        public string DescricaoCme { get; set; } = string.Empty;   
        
        /// <summary>
        /// Both user columns carry a ForeignKey attribute naming the same user entity and default
        /// to 0, so each row keeps two separate user references.
        /// </summary>
        [Column("CD_USUARIO")]
        [ForeignKey("UsuarioDomain")]        
        public int CodigoUsuario { get; set; } = 0;   
        
        [Column("CD_USUARIOAT")]
        [ForeignKey("UsuarioDomain")]        
        public int CodigoUsuarioAt { get; set; } = 0;   
        
        /// <summary>
        /// No initializer, so unlike DescricaoMaterial this stays null on a new instance until set;
        /// the same holds for DescricaoNatureza, DescricaoCfop and DescricaoObs.
        /// </summary>
        [Column("DS_UNIDADE")]
        [MaxLength(6)]
        public string DescricaoUnidade { get; set; }   
        
        /// <summary>
        /// Quantity, unit value and the totals are plain stored figures: ValorTotal is not computed
        /// from NumeroQuantidade and ValorUnitario here, so changing one is not reflected in the
        /// others.
        /// </summary>
        [Column("NR_QUANTIDADE")]
        public decimal NumeroQuantidade { get; set; } = 0;   
        
        [Column("VL_UNITARIO")]
        public decimal ValorUnitario { get; set; } = 0;   
        
        [Column("VL_CUSTO_COMPRA")]
        public decimal ValorCustoCompra { get; set; } = 0;   
        
        [Column("VL_TOTAL")]
        public decimal ValorTotal { get; set; } = 0;   
        
        [Column("VL_TOTAL_COMPRA")]
        public decimal ValorTotalCompra { get; set; } = 0;   
        
        /// <summary>
        /// Each tax has a separate rate (Aliquota), base (ValorBase) and amount (Valor) column, and
        /// none is recalculated here, so a changed rate or base must be carried to the matching
        /// amount by the caller.
        /// </summary>
        [Column("AL_ICMS")]
        public decimal AliquotaIcms { get; set; } = 0;   
        
        [Column("AL_ICMS_SUBST")]
        public decimal AliquotaIcmsSubst { get; set; } = 0;   
        
        [Column("AL_MARGEM_SUBST")]
        public decimal AliquotaMargemSubst { get; set; } = 0;   
        
        [Column("AL_IPI")]
        public decimal AliquotaIpi { get; set; } = 0;   
        
        [Column("VL_BASE_ICMS")]
        public decimal ValorBaseIcms { get; set; } = 0;   
        
        [Column("VL_BASE_ICMS_SUBST")]
        public decimal ValorBaseIcmsSubst { get; set; } = 0;   
        
        [Column("VL_BASE_IPI")]
        public decimal ValorBaseIpi { get; set; } = 0;   
        
        [Column("PR_REDUCAO")]
        public decimal PorcentagemReducao { get; set; } = 0;   
        
        [Column("VL_ICMS")]
        public decimal ValorIcms { get; set; } = 0;   
        
        [Column("VL_ICMS_SUBST")]
        public decimal ValorIcmsSubst { get; set; } = 0;   
        
        [Column("VL_IPI")]
        public decimal ValorIpi { get; set; } = 0;   
        
        [Column("VL_FRETEAP")]
        public decimal ValorFreteap { get; set; } = 0;   
        
        [Column("VL_FRETENF")]
        public decimal ValorFretenf { get; set; } = 0;   
        
        [Column("VL_SEGURO")]
        public decimal ValorSeguro { get; set; } = 0;   
        
        [Column("VL_OUTROS")]
        public decimal ValorOutros { get; set; } = 0;   
        
        [Column("VL_DESCONTO")]
        public decimal ValorDesconto { get; set; } = 0;   
        
        [Column("VL_BASE_FUNRURAL")]
        public decimal ValorBaseFunrural { get; set; } = 0;   
        
        [Column("VL_FUNRURAL")]
        public decimal ValorFunrural { get; set; } = 0;   
        
        /// <summary>
        /// One of the few nullable decimals, so null is distinct from 0; C# lifted arithmetic
        /// propagates it, so 10m + ValorCustoOperacao yields null, not 10, while the value is
        /// empty.
        /// </summary>
        [Column("VL_CUSTO_OPERACAO")]
        public decimal? ValorCustoOperacao { get; set; }   
        
        [Column("VL_PIS")]
        public decimal ValorPis { get; set; } = 0;   
        
        [Column("VL_COFINS")]
        public decimal ValorCofins { get; set; } = 0;   
        
        [Column("DS_NATUREZA")]
        [MaxLength(100)]
        public string DescricaoNatureza { get; set; }   
        
        [Column("DS_CFOP")]
        [MaxLength(10)]
        public string DescricaoCfop { get; set; }   
        
        /// <summary>
        /// DateTime with no initializer, so a new instance holds DateTime.MinValue until it is set.
        /// </summary>
        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }   
        
        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }   
        
        /// <summary>
        /// These nullable codes carry no ForeignKey attribute, so this mapping declares no
        /// relationship for them; null means no value is recorded.
        /// </summary>
        [Column("CD_CONTA_CONTABIL")]
        public int? CodigoContaContabil { get; set; }   
        
        [Column("CD_HISTORICO")]
        public int? CodigoHistorico { get; set; }   
        
        /// <summary>
        /// Nullable foreign key, so an item can be saved without one; CodigoUnidadeConversao,
        /// CodigoOrdemServico and CodigoTabelaContabil follow the same pattern.
        /// </summary>
        [Column("CD_LOTE")]
        [ForeignKey("LoteDomain")]        
        public int? CodigoLote { get; set; }   
        
        [Column("AL_PIS")]
        public decimal AliquotaPis { get; set; } = 0;   
        
        [Column("AL_COFINS")]
        public decimal AliquotaCofins { get; set; } = 0;   
        
        /// <summary>
        /// Adjustment values sit beside the bases and amounts they pair with but are stored
        /// independently; this class does not add them into those figures.
        /// </summary>
        [Column("VL_AJUSTE_BASE_ICMS")]
        public decimal ValorAjusteBaseIcms { get; set; } = 0;   
        
        [Column("VL_AJUSTE_BASE_ICMS_SUBST")]
        public decimal ValorAjusteBaseIcmsSubst { get; set; } = 0;   
        
        [Column("VL_AJUSTE_ICMS")]
        public decimal ValorAjusteIcms { get; set; } = 0;   
        
        [Column("VL_AJUSTE_ICMS_SUBST")]
        public decimal ValorAjusteIcmsSubst { get; set; } = 0;   
        
        [Column("VL_AJUSTE_BASE_IPI")]
        public decimal ValorAjusteBaseIpi { get; set; } = 0;   
        
        [Column("VL_AJUSTE_IPI")]
        public decimal ValorAjusteIpi { get; set; } = 0;   
        
        [Column("PR_DESCONTO")]
        public decimal PorcentagemDesconto { get; set; } = 0;   
        
        [Column("VL_DESCONTO_ITEM")]
        public decimal ValorDescontoItem { get; set; } = 0;   
        
        [Column("DS_OBS")]
        [MaxLength(500)]
        public string DescricaoObs { get; set; }   
        
        [Column("VL_UNITARIO_PAUTA_FILIAL")]
        public decimal ValorUnitarioPautaFilial { get; set; } = 0;   
        
        [Column("VL_UNITARIO_PAUTA_ENTIDADE")]
        public decimal ValorUnitarioPautaEntidade { get; set; } = 0;   
        
        /// <summary>
        /// The Moeda values run parallel to ValorUnitario and ValorTotal, but no conversion rate is
        /// stored on the item, so one pair cannot be rebuilt from the other here.
        /// </summary>
        [Column("VL_UNITARIO_MOEDA")]
        public decimal ValorUnitarioMoeda { get; set; } = 0;   
        
        [Column("VL_TOTAL_MOEDA")]
        public decimal ValorTotalMoeda { get; set; } = 0;   
        
        [Column("VL_OUTROS_CUSTOS")]
        public decimal ValorOutrosCustos { get; set; } = 0;   
        
        [Column("VL_FRETEAP_PIS")]
        public decimal ValorFreteapPis { get; set; } = 0;   
        
        [Column("VL_FRETEAP_COFINS")]
        public decimal ValorFreteapCofins { get; set; } = 0;   
        
        [Column("VL_FRETEAP_ICMS")]
        public decimal ValorFreteapIcms { get; set; } = 0;   
        
        [Column("VL_ISENTAS_ICMS")]
        public decimal ValorIsentasIcms { get; set; } = 0;   
        
        [Column("VL_OUTRAS_ICMS")]
        public decimal ValorOutrasIcms { get; set; } = 0;   
        
        /// <summary>
        /// The converted quantity and unit value default to 0 even when CodigoUnidadeConversao is
        /// null, so a 0 there does not by itself show whether a conversion applied.
        /// </summary>
        [Column("CD_UNIDADE_CONVERSAO")]
        [ForeignKey("MateriaiUnidadeDomain")]        
        public int? CodigoUnidadeConversao { get; set; }   
        
        [Column("VL_OUTRAS_DESPESAS")]
        public decimal ValorOutrasDespesas { get; set; } = 0;   
        
        [Column("NR_QUANTIDADE_CONVERTIDA")]
        public decimal NumeroQuantidadeConvertida { get; set; } = 0;   
        
        [Column("VL_UNITARIO_CONVERTIDO")]
        public decimal ValorUnitarioConvertido { get; set; } = 0;   
        
        [Column("AL_ICMS_ANTIGA")]
        public decimal AliquotaIcmsAntiga { get; set; } = 0;   
        
        [Column("VL_DESPESAS_ACESSORIAS")]
        public decimal ValorDespesasAcessorias { get; set; } = 0;   
        
        [Column("VL_CUSTO_FINAL")]
        public decimal ValorCustoFinal { get; set; } = 0;   
        
        [Column("PR_REDUCAO_ST")]
        public decimal PorcentagemReducaoSt { get; set; } = 0;   
        
        [Column("VL_BASE_COFINS")]
        public decimal ValorBaseCofins { get; set; } = 0;   
        
        [Column("VL_BASE_PIS")]
        public decimal ValorBasePis { get; set; } = 0;   
        
        [Column("CD_CENTRO_CUSTO")]
        public int? CodigoCentroCusto { get; set; }   
        
        [Column("CD_CONTA_GERENCIAL")]
        public int? CodigoContaGerencial { get; set; }   
        
        [Column("VL_ST_GUIA")]
        public decimal ValorStGuia { get; set; } = 0;   
        
        [Column("CD_SITTRIBUTARIA_PIS_COFINS")]
        public int? CodigoSittributariaPisCofins { get; set; }   
        
        [Column("VL_RECEITA_PIS_COFINS")]
        public decimal ValorReceitaPisCofins { get; set; } = 0;   
        
        [Column("CD_ALMOXARIFADO")]
        [ForeignKey("__NOME_ENTIDADE_ESTRANGEIRA__")]        
        public int? CodigoAlmoxarifado { get; set; }   
        
        [Column("VL_OUTROS_CREDITOS")]
        public decimal ValorOutrosCreditos { get; set; } = 0;   
        
        [Column("CD_ITEM_DEVOLUCAO")]
        public int? CodigoItemDevolucao { get; set; }   
        
        [Column("VL_BASE_ICMS_ST_GNRE")]
        public decimal ValorBaseIcmsStGnre { get; set; } = 0;   
        
        [Column("VL_ICMS_ST_GNRE")]
        public decimal ValorIcmsStGnre { get; set; } = 0;   
        
        [Column("PR_MARGEM_ST_GNRE")]
        public decimal PorcentagemMargemStGnre { get; set; } = 0;   
        
        [Column("AL_ICMS_ST_GNRE")]
        public decimal AliquotaIcmsStGnre { get; set; } = 0;   
        
        [Column("CD_ORDEM_SERVICO")]
        [ForeignKey("OrdemServicoDomain")]        
        public int? CodigoOrdemServico { get; set; }   
        
        [Column("VL_ICMS_SUBST_GRADE")]
        public decimal ValorIcmsSubstGrade { get; set; } = 0;   
        
        [Column("VL_BASE_ICMS_SUBST_GRADE")]
        public decimal ValorBaseIcmsSubstGrade { get; set; } = 0;   
        
        [Column("NR_QUANTIDADE_PIS_COFINS")]
        public decimal NumeroQuantidadePisCofins { get; set; } = 0;   
        
        /// <summary>
        /// Non-nullable ints without initializers default to 0 and cannot record that no value was
        /// given, unlike DataAceiteMercadoria and the nullable codes beside them;
        /// NumeroVidaUtilMeses behaves the same way.
        /// </summary>
        [Column("NR_QUALIFICACAO_FORNECEDOR")]
        public int NumeroQualificacaoFornecedor { get; set; }   
        
        [Column("DT_ACEITE_MERCADORIA")]
        public DateTime? DataAceiteMercadoria { get; set; }   
        
        [Column("CD_USUARIO_CONFERENTE")]
        public int? CodigoUsuarioConferente { get; set; }   
        
        [Column("CD_USUARIO_COMPRADOR")]
        public int? CodigoUsuarioComprador { get; set; }   
        
        /// <summary>
        /// Nullable, with the same 500-character cap as DescricaoObs.
        /// </summary>
        [Column("DS_OBSERVACAO_QUALIFICACAO")]
        [MaxLength(500)]
        public string? DescricaoObservacaoQualificacao { get; set; }
        
        [Column("DT_COMPRA")]
        public DateTime? DataCompra { get; set; }

        [Column("DT_GARANTIA")]
        public DateTime? DataGarantia { get; set; }

        [Column("NR_VIDA_UTIL_MESES")]
        public int NumeroVidaUtilMeses { get; set; }

        [Column("AL_MVA_AJUSTAVEL")]
        public decimal AliquotaMvaAjustavel { get; set; } = 0;

        [Column("AL_ICMS_SUBST_GRADE")]
        public decimal AliquotaIcmsSubstGrade { get; set; } = 0;

        [Column("VL_ICMS_GUIA_GNRE")]
        public decimal ValorIcmsGuiaGnre { get; set; } = 0;

        [Column("AL_ICMS_GRADE")]
        public decimal AliquotaIcmsGrade { get; set; } = 0;

        /// <summary>
        /// Nullable, unlike NumeroQuantidade, so readers must decide how to treat null; adding it
        /// to another decimal yields null while it is empty.
        /// </summary>
        [Column("NR_QUANTIDADE_REAL")]
        public decimal? NumeroQuantidadeReal { get; set; }

        [Column("CD_TABELA_CONTABIL")]
        [ForeignKey("ContabilTabelaContabilDomain")]        
        public int? CodigoTabelaContabil { get; set; }

        [Column("CD_SITTRIBUTARIA_COFINS")]
        public int? CodigoSittributariaCofins { get; set; }
        
        [Column("CD_SITTRIBUTARIA_PIS")]
        public int? CodigoSittributariaPis { get; set; }
        
        /// <summary>
        /// ValorFcpSt and PorcentagemFcpSt are nullable, whereas PorcentagemFcp, ValorFcpIcms and
        /// the fields after them are non-nullable without initializers and still start at 0, since
        /// decimal defaults to zero.
        /// </summary>
        [Column("VL_FCP_ST")]
        public decimal? ValorFcpSt { get; set; }
        
        [Column("PR_FCP_ST")]
        public decimal? PorcentagemFcpSt { get; set; }
        
        [Column("PR_FCP")]
        public decimal PorcentagemFcp { get; set; }
        
        [Column("VL_FCP_ICMS")]
        public decimal ValorFcpIcms { get; set; }
        
        [Column("VL_BASE_ICMS_SUBST_RETIDO")]
        public decimal ValorBaseIcmsSubstRetido { get; set; }
        
        [Column("VL_ICMS_SUBST_RETIDO")]
        public decimal ValorIcmsSubstRetido { get; set; }
        
        [Column("PR_ST")]
        public decimal PorcentagemSt { get; set; }
        
        [Column("Al_FCP_ST_RET")]
        public decimal AliquotaFcpStRet { get; set; }
        
        [Column("VL_FCP_ST_RET")]
        public decimal ValorFcpStRet { get; set; }
        
        [Column("VL_ICMS_SUBSTITUTO")]
        public decimal ValorIcmsSubstituto { get; set; }
        
        [Column("VL_ICMS_MONO")]
        public decimal ValorIcmsMono { get; set; }
    }
}
