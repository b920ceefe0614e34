/*
 * Maps one company row of TBL_EMPRESAS onto a class made only of properties, whose [Column]
 * attributes tie each property to a column name. It holds identifiers, per-company settings flags,
 * percentages and optional references to other tables. It implements the IDomain interface that
 * the other mapped classes here also implement. On a new instance every flag is false and every
 * non-nullable string is empty.
 */
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Domain.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Empresa
{
    [Table("TBL_EMPRESAS")]
    public class EmpresaDomain : IDomain
    {
        /// <summary>
        /// The primary key also carries a foreign-key attribute, so the same CD_EMPRESA value both
        /// identifies this row and links it to a related entity; changing it moves both at once.
        /// </summary>
        [Key]
        [Column("CD_EMPRESA")]
        [ForeignKey("__NOME_ENTIDADE_ESTRANGEIRA__")]
        public int Codigo { get; set; }

        /// <summary>
        /// Typed as the TipoTributacaoEmpresa enum, but a cast such as (TipoTributacaoEmpresa)99
        /// still compiles, so the type alone does not bound the stored value.
        /// </summary>
        [Column("CD_TRIBUTACAO")]
        public TipoTributacaoEmpresa CodigoTributacao { get; set; }

        [Column("CD_ENTIDADE")]
        public int CodigoEntidade { get; set; }

        /// <summary>
        /// Nullable, so a company can be saved with no user reference; both this and
        /// CodigoUsuarioAt give the same navigation name in their foreign-key attribute.
        /// </summary>
        [Column("CD_USUARIO")]
        [ForeignKey("UsuarioDomain")]
        public int? CodigoUsuario { get; set; }

        [Column("CD_USUARIOAT")]
        [ForeignKey("UsuarioDomain")]
        public int? CodigoUsuarioAt { get; set; }

        [Column("CD_EMPRESA_QUESTOR")]
        public int CodigoEmpresaQuestor { get; set; }

        /// <summary>
        /// Starts as an empty string, so a new instance never holds null here; [MaxLength(100)]
        /// makes validation reject a 101-character description.
        /// </summary>
        [Column("DS_EMPRESA")]
        [MaxLength(100)]
        public string DescricaoEmpresa { get; set; } = string.Empty;

        [Column("DS_ESPECIE_NF")]
        [MaxLength(5)]
        public string DescricaoEspecieNf { get; set; } = string.Empty;

        /// <summary>
        /// Holds raw bytes rather than text; null means no image is stored.
        /// </summary>
        [Column("DS_LOGOMARCA")]
        public byte[]? DescricaoLogomarca { get; set; }

        /// <summary>
        /// A plain, non-nullable DateTime, so an instance built without setting it carries
        /// DateTime.MinValue until the caller assigns it.
        /// </summary>
        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }

        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }

        /// <summary>
        /// The X_ columns map to bool and default to false, so on a new instance every such feature
        /// starts switched off unless the row sets it.
        /// </summary>
        [Column("X_ATIVA")]
        public bool BoolAtiva { get; set; }

        [Column("X_CAL_VOL_AUTOMATICO")]
        public bool BoolCalVolAutomatico { get; set; }

        /// <summary>
        /// Nullable and at most 50 characters; because it is text, leading zeros and punctuation in
        /// the document number are kept.
        /// </summary>
        [Column("NR_CNPJCPF")]
        [MaxLength(50)]
        public string? NumeroCnpjcpf { get; set; }

        [Column("X_GERA_CONTA_CTB_AUTOMATICA")]
        public bool BoolGeraContaCtbAutomatica { get; set; }

        [Column("CD_MODELO")]
        public int CodigoModelo { get; set; }

        [Column("X_DESDOBRA_PLANO_GERENCIAL_BAIXAS")]
        public bool BoolDesdobraPlanoGerencialBaixas { get; set; }

        /// <summary>
        /// Nullable, so null (nothing stored) stays distinct from zero days.
        /// </summary>
        [Column("NR_DIAS_LIBERAR_VENDAS")]
        public int? NumeroDiasLiberarVendas { get; set; }

        [Column("X_USA_CONTROLE_LOTES")]
        public bool BoolUsaControleLotes { get; set; }

        [Column("X_DESCONTA_AGRICOLA_LIQUIDO")]
        public bool BoolDescontaAgricolaLiquido { get; set; }

        [Column("X_VLCUSTO_REQUISICAO")]
        public bool BoolVlcustoRequisicao { get; set; }

        [Column("X_USA_MODULO_AVIACAO")]
        public bool BoolUsaModuloAviacao { get; set; }

        [Column("X_NATUREZA_ESTOQUE_USUARIO")]
        public bool BoolNaturezaEstoqueUsuario { get; set; }

        [Column("X_INTEGRACAO_WEBSERVICE")]
        public bool BoolIntegracaoWebservice { get; set; }

        [Column("DS_URL_WEBSERVICE")]
        [MaxLength(200)]
        public string? DescricaoUrlWebservice { get; set; }

        [Column("NR_TIPO_EMPRESA")]
        public int NumeroTipoEmpresa { get; set; }

        [Column("NR_REGIME_TRIBUTACAO")]
        public int NumeroRegimeTributacao { get; set; }

        [Column("X_USA_TIPO_EMBALAGEM")]
        public bool BoolUsaTipoEmbalagem { get; set; }

        [Column("NR_CODIGO_PRODUTO_NFE")]
        public int NumeroCodigoProdutoNfe { get; set; }

        [Column("X_GERA_MSG_CONSUMO_OP")]
        public bool BoolGeraMsgConsumoOp { get; set; }

        [Column("X_DIVIDE_COMISSAO_VENDEDOR")]
        public bool BoolDivideComissaoVendedor { get; set; }

        [Column("NR_FORMA_RATEIO_FRETE_NF_ENTRADA")]
        public int NumeroFormaRateioFreteNfEntrada { get; set; }

        [Column("X_USA_CONTA_CTB_MATRIZ_FILIAL")]
        public bool BoolUsaContaCtbMatrizFilial { get; set; }

        [Column("X_GERAR_CONTA_ADIANTAMENTO_CLIENTE_AUTOMATICO")]
        public bool BoolGerarContaAdiantamentoClienteAutomatico { get; set; }

        /// <summary>
        /// A nullable account code that can stay empty; this class does not tie it to the boolean
        /// flag just before it.
        /// </summary>
        [Column("CD_CONTA_CTB_ADIANTAMENTO_CLIENTE_AUTOMATICO")]
        public int? CodigoContaCtbAdiantamentoClienteAutomatico { get; set; }

        [Column("X_USA_CONTROLE_ALMOXARIFADO")]
        public bool BoolUsaControleAlmoxarifado { get; set; }

        [Column("NR_PADRAO_LEI_TRANSPARENCIA")]
        public int NumeroPadraoLeiTransparencia { get; set; }

        /// <summary>
        /// Of the five tarifa TEF references, only this one, CodigoHistoricoTarifaTef and
        /// CodigoContaGerencialTarifaTef carry foreign-key attributes; the conta CTB and centro de
        /// custo codes are plain nullable integers with no mapped relationship.
        /// </summary>
        [Column("CD_CONTA_CORRENTE_TARIFA_TEF")]
        [ForeignKey("FinanceiroContaCorrenteDomain")]
        public int? CodigoContaCorrenteTarifaTef { get; set; }

        [Column("CD_CONTA_CTB_TARIFA_TEF")]
        public int? CodigoContaCtbTarifaTef { get; set; }

        [Column("CD_HISTORICO_TARIFA_TEF")]
        [ForeignKey("ContabilHistoricoDomain")]
        public int? CodigoHistoricoTarifaTef { get; set; }

        [Column("NR_METODO_GERAR_OBS_LEI_TRANSPARENCIA")]
        public int NumeroMetodoGerarObsLeiTransparencia { get; set; }

        [Column("NR_PREFIXO_EAN")]
        public int? NumeroPrefixoEan { get; set; }

        /// <summary>
        /// Percentages are decimals, so a value like 12.5 keeps exact base-10 digits; this class
        /// puts no range on them.
        /// </summary>
        [Column("PR_DESPESAS_VENDA")]
        public decimal PorcentagemDespesasVenda { get; set; }

        [Column("PR_DESPESAS_ADMINISTRATIVAS")]
        public decimal PorcentagemDespesasAdministrativas { get; set; }

        [Column("PR_DESPESAS_FINANCEIRAS")]
        public decimal PorcentagemDespesasFinanceiras { get; set; }

        [Column("PR_DESPESAS_GERAIS")]
        public decimal PorcentagemDespesasGerais { get; set; }

        [Column("PR_PROVISAO_CSLL")]
        public decimal PorcentagemProvisaoCsll { get; set; }

        [Column("NR_METODO_GERAR_OBSERVACAO_IMPOSTO_SERVICO")]
        public int NumeroMetodoGerarObservacaoImpostoServico { get; set; }

        [Column("CD_CONTA_CTB_ADIANTAMENTO_FORNECEDOR_AUTOMATICO")]
        public int? CodigoContaCtbAdiantamentoFornecedorAutomatico { get; set; }

        [Column("X_UTILIZA_FLEX")]
        public bool BoolUtilizaFlex { get; set; }

        [Column("CD_CENTRO_CUSTO_TARIFA_TEF")]
        public int? CodigoCentroCustoTarifaTef { get; set; }

        [Column("CD_CONTA_GERENCIAL_TARIFA_TEF")]
        [ForeignKey("ContabilPlanoContaGerencialDomain")]
        public int? CodigoContaGerencialTarifaTef { get; set; }

        [Column("X_GERAR_CONTA_ADIANTAMENTO_FORNECEDOR_AUTOMATICO")]
        public bool BoolGerarContaAdiantamentoFornecedorAutomatico { get; set; }

        [Column("NR_METODO_UTILIZACAO_FLEX")]
        public int NumeroMetodoUtilizacaoFlex { get; set; }

        [Column("X_CONTROLAR_SALDO_ORCADO_REALIZADO")]
        public bool BoolControlarSaldoOrcadoRealizado { get; set; }
    }
}
