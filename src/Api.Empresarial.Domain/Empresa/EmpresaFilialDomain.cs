/*
 * Maps one row of TBL_EMPRESAS_FILIAIS to an object using the data-annotation attributes that
 * Entity Framework reads. [Table] and [Column] give the physical names, [Key] marks CD_FILIAL as
 * the primary key, [ForeignKey] ties code columns to navigation names, and [MaxLength] caps string
 * sizes. The class has only auto-properties and no logic, so every rule about a value comes from
 * its attributes and its C# type. int? columns accept null, while int, bool and DateTime ones
 * always carry a value and default to 0, false or DateTime.MinValue when a new instance is built.
 */
using Api.Empresarial.Domain.Business;
using Api.Empresarial.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Empresa;

[Table("TBL_EMPRESAS_FILIAIS")]
public class EmpresaFilialDomain : IDomain
{
    #region Propriedades
    /// <summary>
    /// [Key] makes Codigo the primary key. By Entity Framework Core convention a single int key is
    /// treated as generated by the database on insert unless configured otherwise, so a new row
    /// normally leaves it at 0 before saving.
    /// </summary>
    [Key]
    [Column("CD_FILIAL")]
    public int Codigo { get; set; }

    /// <summary>
    /// On a scalar property, [ForeignKey] gives the name of the navigation property this column
    /// backs, not a table name. Because the type is a non-nullable int, the column is required and
    /// 0 is written if the value is never set.
    /// </summary>
    [Column("CD_EMPRESA")]
    [ForeignKey("EmpresaDomain")]
    public int CodigoEmpresa { get; set; }

    [Column("CD_ENTIDADE")]
    [ForeignKey("EntidadeDomain")]
    public int CodigoEntidade { get; set; }

    /// <summary>
    /// CodigoUsuario and CodigoUsuarioAt both name the same navigation, UsuarioDomain, and Entity
    /// Framework resolves each attribute by that name. A change to either attribute should be
    /// checked against the other.
    /// </summary>
    [Column("CD_USUARIO")]
    [ForeignKey("UsuarioDomain")]
    public int CodigoUsuario { get; set; }

    [Column("CD_USUARIOAT")]
    [ForeignKey("UsuarioDomain")]
    public int CodigoUsuarioAt { get; set; }

    /// <summary>
    /// int? maps to a nullable column, so null here means no linked record. The non-nullable keys
    /// above cannot express that and store 0 instead.
    /// </summary>
    [Column("CD_CME_DUF")]
    [ForeignKey("CmeDomain")]
    public int? CodigoCmeDuf { get; set; }

    [Column("CD_CME_FUF")]
    [ForeignKey("CmeDomain")]
    public int? CodigoCmeFuf { get; set; }

    /// <summary>
    /// Nothing in this class assigns DataCadastro or DataAtualizacao. A new instance holds
    /// DateTime.MinValue in both until the caller sets them, and that value is what gets saved if
    /// they are left alone.
    /// </summary>
    [Column("DT_CADASTRO")]
    public DateTime DataCadastro { get; set; }

    [Column("DT_ATUALIZACAO")]
    public DateTime DataAtualizacao { get; set; }

    [Column("CD_CONTA_CTB_JURO_REC")]
    public int? CodigoContaCtbJuroRec { get; set; }

    [Column("CD_CONTA_CTB_DESCONTO_REC")]
    public int? CodigoContaCtbDescontoRec { get; set; }

    [Column("CD_CONTA_CTB_VARIACAO_REC")]
    public int? CodigoContaCtbVariacaoRec { get; set; }

    [Column("CD_CONTA_CTB_JURO_PAG")]
    public int? CodigoContaCtbJuroPag { get; set; }

    [Column("CD_CONTA_CTB_DESCONTO_PAG")]
    public int? CodigoContaCtbDescontoPag { get; set; }

    [Column("CD_CONTA_CTB_VARIACAO_PAG")]
    public int? CodigoContaCtbVariacaoPag { get; set; }

    /// <summary>
    /// Columns typed bool map to true/false columns. A new instance starts at false, so any flag
    /// left unset is saved as off.
    /// </summary>
    [Column("X_SEG_NR_FORM")]
    public bool NumeroXSegForm { get; set; }

    /// <summary>
    /// [MaxLength(50)] sets the column size in the model and is checked by DataAnnotations
    /// validation. Entity Framework Core does not check it when saving, so a longer string is left
    /// for the database to reject or cut.
    /// </summary>
    [Column("DS_NOME_NOTA")]
    [MaxLength(50)]
    public string? DescricaoNomeNota { get; set; }

    [Column("NR_ULTIMA_NF_EMITIDA")]
    public int NumeroUltimaNfEmitida { get; set; }

    [Column("CD_CME_PADRAO_IMP_ORDEM_COMPRA")]
    public int? CodigoCmePadraoImpOrdemCompra { get; set; }

    [Column("CD_CONTA_CORRENTE_CAIXA")]
    public int? CodigoContaCorrenteCaixa { get; set; }

    [Column("CD_CONTA_CTB_RECEITA_AVISTA")]
    public int? CodigoContaCtbReceitaAvista { get; set; }

    [Column("CD_HISTORICO_RECEITAS")]
    public int? CodigoHistoricoReceitas { get; set; }

    [Column("X_USA_NFE")]
    public bool BoolUsaNfe { get; set; }

    [Column("X_DANFE_PAI_RET")]
    public bool BoolDanfePaiRet { get; set; }

    /// <summary>
    /// The decimal-place counts here and in the ...Entrada pair are plain ints with no range
    /// attribute. Any int, including a negative one, passes at this layer.
    /// </summary>
    [Column("NR_CASAS_DECIMAIS_QUANTIDADES")]
    public int NumeroCasasDecimaisQuantidades { get; set; }

    [Column("NR_CASAS_DECIMAIS_VALOR_UNITARIO")]
    public int NumeroCasasDecimaisValorUnitario { get; set; }

    /// <summary>
    /// CodigoResptecnico, CodigoContador, CodigoEntidadeEscritorioCtb and CodigoEscritorioContabil
    /// all name the navigation EntidadeDomain, the same name CodigoEntidade uses. Unlike
    /// CodigoEntidade, they are optional.
    /// </summary>
    [Column("CD_RESPTECNICO")]
    [ForeignKey("EntidadeDomain")]
    public int? CodigoResptecnico { get; set; }

    [Column("CD_HISTORICO_JURO_REC")]
    public int? CodigoHistoricoJuroRec { get; set; }

    [Column("CD_HISTORICO_JURO_PAGO")]
    public int? CodigoHistoricoJuroPago { get; set; }

    [Column("CD_HISTORICO_DESCONTOS_REC")]
    public int? CodigoHistoricoDescontosRec { get; set; }

    [Column("CD_HISTORICO_DESCONTOS_PAGO")]
    public int? CodigoHistoricoDescontosPago { get; set; }

    [Column("CD_HISTORICO_PDV")]
    public int? CodigoHistoricoPdv { get; set; }

    [Column("CD_CONTA_CONTABIL_PDV")]
    public int? CodigoContaContabilPdv { get; set; }

    [Column("CD_CONTA_CORRENTE_PDV")]
    public int? CodigoContaCorrentePdv { get; set; }

    [Column("X_USA_CONTROLE_ENTREGA")]
    public bool BoolUsaControleEntrega { get; set; }

    [Column("CD_CENTRO_CUSTO")]
    public int? CodigoCentroCusto { get; set; }

    [Column("DS_NOME_NOTA_OUTRAS")]
    [MaxLength(50)]
    public string? DescricaoNomeNotaOutras { get; set; }

    [Column("DS_NOME_NOTA_VENDAS")]
    [MaxLength(50)]
    public string? DescricaoNomeNotaVendas { get; set; }

    [Column("NR_SEAPA")]
    [MaxLength(20)]
    public string? NumeroSeapa { get; set; }

    [Column("CD_CONTA_CONTABIL_SUPRIMENTO_PDV")]
    public int? CodigoContaContabilSuprimentoPdv { get; set; }

    [Column("CD_HISTORICO_SANGRIA_PDV")]
    public int? CodigoHistoricoSangriaPdv { get; set; }

    [Column("CD_CONTA_CONTABIL_SANGRIA_PDV")]
    public int? CodigoContaContabilSangriaPdv { get; set; }

    [Column("CD_CONTA_CORRENTE_SANGRIA_PDV")]
    public int? CodigoContaCorrenteSangriaPdv { get; set; }

    [Column("CD_CONTADOR")]
    [ForeignKey("EntidadeDomain")]
    public int? CodigoContador { get; set; }

    [Column("X_APURACAO_IPI")]
    public bool BoolApuracaoIpi { get; set; }

    [Column("NR_METODO_CALCULO_ST")]
    public int NumeroMetodoCalculoSt { get; set; }

    [Column("CD_FILIAL_QUESTOR")]
    public int? CodigoFilialQuestor { get; set; }

    /// <summary>
    /// byte[] maps to a binary column that holds raw bytes. No [MaxLength] is set, so the size is
    /// left to the provider's default for that column type.
    /// </summary>
    [Column("DS_LOGOMARCA")]
    public byte[]? DescricaoLogomarca { get; set; }

    [Column("CD_HISTORICO_DESPESAS")]
    public int? CodigoHistoricoDespesas { get; set; }

    [Column("X_ATUALIZA_FICHA_TECNICA_NFENTRADA")]
    public bool BoolAtualizaFichaTecnicaNfentrada { get; set; }

    [Column("NR_METODO_CALCULO_ST_BASE")]
    public int NumeroMetodoCalculoStBase { get; set; }

    [Column("X_INTEGRACAO_WEBSERVICE")]
    public bool BoolIntegracaoWebservice { get; set; }

    /// <summary>
    /// The URL is stored as plain text capped at 200 characters. Nothing here checks its format.
    /// </summary>
    [Column("DS_URL_WEBSERVICE")]
    [MaxLength(200)]
    public string? DescricaoUrlWebservice { get; set; }

    /// <summary>
    /// CodigoTabelaPreco is optional and backs the navigation named TabelaPrecoDomain. When it is
    /// null, the branch has no linked price table.
    /// </summary>
    [Column("CD_TABELA_PRECO")]
    [ForeignKey("TabelaPrecoDomain")]
    public int? CodigoTabelaPreco { get; set; }

    [Column("X_NOME_VENDA_MATERIAIS")]
    public bool BoolNomeVendaMateriais { get; set; }

    [Column("DS_TEXTO_PROMOCIONAL_PDV")]
    [MaxLength(150)]
    public string? DescricaoTextoPromocionalPdv { get; set; }

    [Column("DS_SOFTWARE_NFSE")]
    [MaxLength(50)]
    public string? DescricaoSoftwareNfse { get; set; }

    [Column("NR_RENASEM")]
    [MaxLength(50)]
    public string? NumeroRenasem { get; set; }

    [Column("X_DATA_HORA_SAIDA_NF")]
    public bool BoolDataHoraSaidaNf { get; set; }

    [Column("NR_FORMA_FATURAMENTO_ORDEM_SERVICO")]
    public int NumeroFormaFaturamentoOrdemServico { get; set; }

    [Column("NR_REGIME_APURACAO_CUSTOS")]
    public int NumeroRegimeApuracaoCustos { get; set; }

    [Column("X_PLANO_PADRAO_INTEGRACAO_CONTABIL")]
    public bool BoolPlanoPadraoIntegracaoContabil { get; set; }

    [Column("CD_EMPRESA_QUESTOR")]
    public int? CodigoEmpresaQuestor { get; set; }

    [Column("CD_CONTA_CTB_PAGAMENTO_AVISTA")]
    public int? CodigoContaCtbPagamentoAvista { get; set; }

    [Column("CD_HISTORICO_ADIANTAMENTO_CLIENTE")]
    public int? CodigoHistoricoAdiantamentoCliente { get; set; }

    [Column("X_ATIVA")]
    public bool BoolAtiva { get; set; }

    [Column("DS_URL_ARMAZENAMENTO_XML")]
    [MaxLength(200)]
    public string? DescricaoUrlArmazenamentoXml { get; set; }

    [Column("X_USA_METODO_INTEGRACAO_WEB")]
    public bool BoolUsaMetodoIntegracaoWeb { get; set; }

    [Column("CD_CONTA_CORRENTE_DEVOLUCAO")]
    [ForeignKey("FinanceiroContaCorrenteDomain")]
    public int? CodigoContaCorrenteDevolucao { get; set; }

    [Column("CD_HISTORICO_DEVOLUCAO")]
    public int? CodigoHistoricoDevolucao { get; set; }

    [Column("X_ARMAZENA_XML")]
    public bool BoolArmazenaXml { get; set; }

    [Column("CD_ALMOXARIFADO_PADRAO")]
    [ForeignKey("MateriaiAlmoxarifadoDomain")]
    public int? CodigoAlmoxarifadoPadrao { get; set; }

    [Column("CD_CONTA_CTB_RECEITA_SERVICOS_AVISTA")]
    public int? CodigoContaCtbReceitaServicosAvista { get; set; }

    [Column("NR_CASAS_DECIMAIS_QUANTIDADES_ENTRADA")]
    public int NumeroCasasDecimaisQuantidadesEntrada { get; set; }

    [Column("NR_CASAS_DECIMAIS_VALOR_UNITARIO_ENTRADA")]
    public int NumeroCasasDecimaisValorUnitarioEntrada { get; set; }

    [Column("NR_FORMA_FATURAMENTO_ORCAMENTO")]
    public int NumeroFormaFaturamentoOrcamento { get; set; }

    [Column("X_VALIDAR_LICENCA_POLICIA_FEDERAL_ENTIDADE")]
    public bool BoolValidarLicencaPoliciaFederalEntidade { get; set; }

    [Column("CD_HISTORICO_ADIANTAMENTO_FORNECEDOR")]
    public int? CodigoHistoricoAdiantamentoFornecedor { get; set; }

    [Column("CD_ENTIDADE_ESCRITORIO_CTB")]
    [ForeignKey("EntidadeDomain")]
    public int? CodigoEntidadeEscritorioCtb { get; set; }

    [Column("CD_HISTORICO_MULTA_REC")]
    public int? CodigoHistoricoMultaRec { get; set; }

    [Column("CD_HISTORICO_MULTA_PAG")]
    public int? CodigoHistoricoMultaPag { get; set; }

    [Column("CD_CONTA_CTB_MULTA_REC")]
    public int? CodigoContaCtbMultaRec { get; set; }

    [Column("CD_CONTA_CTB_MULTA_PAG")]
    public int? CodigoContaCtbMultaPag { get; set; }

    [Column("X_HABILITAR_PERSONALIZACAO_MENU")]
    public bool BoolHabilitarPersonalizacaoMenu { get; set; }

    [Column("NR_EAN")]
    public int? NumeroEan { get; set; }

    [Column("CD_CONTA_CONTABIL_OUTROS_ACRESCIMOS_CR")]
    public int? CodigoContaContabilOutrosAcrescimosCr { get; set; }

    [Column("CD_CONTA_CONTABIL_OUTRAS_DEDUCOES_CR")]
    public int? CodigoContaContabilOutrasDeducoesCr { get; set; }

    [Column("CD_CONTA_CONTABIL_OUTROS_ACRESCIMOS_CP")]
    public int? CodigoContaContabilOutrosAcrescimosCp { get; set; }

    [Column("CD_CONTA_CONTABIL_OUTRAS_DEDUCOES_CP")]
    public int? CodigoContaContabilOutrasDeducoesCp { get; set; }

    [Column("X_INTEGRACAO_MONSANTO")]
    public bool BoolIntegracaoMonsanto { get; set; }

    [Column("X_INTEGRA_Q_DRIVE")]
    public bool BoolIntegraQDrive { get; set; }

    [Column("X_INTEGRA_EDOC")]
    public bool BoolIntegraEdoc { get; set; }

    [Column("CD_CENTRO_CUSTO_CMV")]
    public int? CodigoCentroCustoCmv { get; set; }

    [Column("CD_CONTA_ADIANTAMENTO")]
    public int? CodigoContaAdiantamento { get; set; }

    [Column("NR_REGISTRO_CIDASC")]
    public int? NumeroRegistroCidasc { get; set; }

    [Column("DS_USUARIO_CIDASC")]
    [MaxLength(50)]
    public string? DescricaoUsuarioCidasc { get; set; }

    [Column("DS_SENHA_CIDASC")]
    [MaxLength(120)]
    public string? DescricaoSenhaCidasc { get; set; }

    [Column("DS_SESSION_ID_CIDASC")]
    [MaxLength(50)]
    public string? DescricaoSessionIdCidasc { get; set; }

    [Column("DS_USER_AUTH_CIDASC")]
    [MaxLength(16)]
    public string? DescricaoUserAuthCidasc { get; set; }

    [Column("X_AMBIENTE_CIDASC")]
    public bool BoolAmbienteCidasc { get; set; }

    [Column("CD_ESCRITORIO_CONTABIL")]
    [ForeignKey("EntidadeDomain")]
    public int? CodigoEscritorioContabil { get; set; }

    [Column("DS_CHAVE_INTEGRACAO_ESCRITORIO_CONTABIL")]
    [MaxLength(800)]
    public string? DescricaoChaveIntegracaoEscritorioContabil { get; set; }

    /// <summary>
    /// Unlike DataCadastro, this date is nullable, so a row stores null until a value is assigned
    /// rather than DateTime.MinValue.
    /// </summary>
    [Column("DT_CHAVE_INTEGRACAO_ULTIMA_GERACAO")]
    public DateTime? DataChaveIntegracaoUltimaGeracao { get; set; }

    /// <summary>
    /// Although the name starts with Numero, the value is a string limited to 2 characters. For
    /// example, "05" keeps its leading zero, which an int column would drop.
    /// </summary>
    [Column("NR_FABRICANTE_DFPC")]
    [MaxLength(2)]
    public string? NumeroFabricanteDfpc { get; set; }

    /// <summary>
    /// DescricaoFilial is non-nullable and starts as string.Empty. Entity Framework therefore
    /// treats the column as required, and a new instance saves an empty name rather than null.
    /// </summary>
    [Column("DS_FILIAL")]
    [MaxLength(100)]
    public string DescricaoFilial { get; set; } = string.Empty;
    #endregion
}
