using System.ComponentModel.DataAnnotations;
using Api.Empresarial.Application.Dto.Interfaces;

namespace Api.Empresarial.Application.Dto.Views;

/// <summary>
/// DTO de representação da visão 'VW_CONSULTA_GRADE_TRIBUTARIA_ITEM'
/// </summary>
public class ConsultaGradeTributariaItemDto : IDto
{
    /// <summary>
    /// Código (vw_consulta_grade_tributaria_item.CODIGO)
    /// </summary>
    [Required]
    public int Codigo { get; set; }

    /// <summary>
    /// Código da grade (vw_consulta_grade_tributaria_item.CODIGO_GRADE)
    /// </summary>
    [Required]
    public int CodigoGrade { get; set; }

    /// <summary>
    /// Código da estado (vw_consulta_grade_tributaria_item.CODIGO_ESTADO)
    /// </summary>
    [Required]
    public int CodigoEstado { get; set; }

    /// <summary>
    /// Código da usuario (vw_consulta_grade_tributaria_item.CODIGO_USUARIO)
    /// </summary>
    [Required]
    public int CodigoUsuario { get; set; }

    /// <summary>
    /// Código da usuario atualizou (vw_consulta_grade_tributaria_item.CODIGO_USUARIO_ATUALIZOU)
    /// </summary>
    [Required]
    public int CodigoUsuarioAtualizou { get; set; }

    /// <summary>
    /// Data da cadastro (vw_consulta_grade_tributaria_item.DATA_CADASTRO)
    /// </summary>
    [Required]
    public DateTime DataCadastro { get; set; }

    /// <summary>
    /// Data da atualizacao (vw_consulta_grade_tributaria_item.DATA_ATUALIZACAO)
    /// </summary>
    [Required]
    public DateTime DataAtualizacao { get; set; }

    /// <summary>
    /// Alíquota icms margem lucro (vw_consulta_grade_tributaria_item.ALIQUOTA_ICMS_MARGEM_LUCRO)
    /// </summary>
    [Required]
    public decimal AliquotaIcmsMargemLucro { get; set; }

    /// <summary>
    /// Percentual reducao icms (vw_consulta_grade_tributaria_item.PERCENTUAL_REDUCAO_ICMS)
    /// </summary>
    [Required]
    public decimal PercentualReducaoIcms { get; set; }

    /// <summary>
    /// Número da margem situacao tributaria (vw_consulta_grade_tributaria_item.NUMERO_MARGEM_SITUACAO_TRIBUTARIA)
    /// </summary>
    [Required]
    public decimal NumeroMargemSituacaoTributaria { get; set; }

    /// <summary>
    /// Número da margem lucro (vw_consulta_grade_tributaria_item.NUMERO_MARGEM_LUCRO)
    /// </summary>
    [Required]
    public decimal NumeroMargemLucro { get; set; }

    /// <summary>
    /// Valor da pauta (vw_consulta_grade_tributaria_item.VALOR_PAUTA)
    /// </summary>
    [Required]
    public decimal ValorPauta { get; set; }

    /// <summary>
    /// Alíquota icms (vw_consulta_grade_tributaria_item.ALIQUOTA_ICMS)
    /// </summary>
    [Required]
    public decimal AliquotaIcms { get; set; }

    /// <summary>
    /// Alíquota icms substituicao (vw_consulta_grade_tributaria_item.ALIQUOTA_ICMS_SUBSTITUICAO)
    /// </summary>
    [Required]
    public decimal AliquotaIcmsSubstituicao { get; set; }

    /// <summary>
    /// Percentual reducao icms st (vw_consulta_grade_tributaria_item.PERCENTUAL_REDUCAO_ICMS_ST)
    /// </summary>
    [Required]
    public decimal PercentualReducaoIcmsSt { get; set; }

    /// <summary>
    /// Percentual icms complementar (vw_consulta_grade_tributaria_item.PERCENTUAL_ICMS_COMPLEMENTAR)
    /// </summary>
    [Required]
    public decimal PercentualIcmsComplementar { get; set; }

    /// <summary>
    /// Número da margem situacao tributaria ajustavel (vw_consulta_grade_tributaria_item.NUMERO_MARGEM_SITUACAO_TRIBUTARIA_AJUSTAVEL)
    /// </summary>
    [Required]
    public decimal NumeroMargemSituacaoTributariaAjustavel { get; set; }

    /// <summary>
    /// Indica se está BoolFreteBaseIcms (vw_consulta_grade_tributaria_item.BOOL_FRETE_BASE_ICMS)
    /// </summary>
    [Required]
    public bool BoolFreteBaseIcms { get; set; }

    /// <summary>
    /// Indica se está BoolFreteBaseIpi (vw_consulta_grade_tributaria_item.BOOL_FRETE_BASE_IPI)
    /// </summary>
    [Required]
    public bool BoolFreteBaseIpi { get; set; }

    /// <summary>
    /// Indica se está BoolGerarGnreSt (vw_consulta_grade_tributaria_item.BOOL_GERAR_GNRE_ST)
    /// </summary>
    [Required]
    public bool BoolGerarGnreSt { get; set; }

    /// <summary>
    /// Alíquota pis (vw_consulta_grade_tributaria_item.ALIQUOTA_PIS)
    /// </summary>
    [Required]
    public decimal AliquotaPis { get; set; }

    /// <summary>
    /// Alíquota cofins (vw_consulta_grade_tributaria_item.ALIQUOTA_COFINS)
    /// </summary>
    [Required]
    public decimal AliquotaCofins { get; set; }

    /// <summary>
    /// Código da natureza saida (vw_consulta_grade_tributaria_item.CODIGO_NATUREZA_SAIDA)
    /// </summary>
    public int? CodigoNaturezaSaida { get; set; }

    /// <summary>
    /// Código da natureza entrada (vw_consulta_grade_tributaria_item.CODIGO_NATUREZA_ENTRADA)
    /// </summary>
    public int? CodigoNaturezaEntrada { get; set; }

    /// <summary>
    /// DESCRICAO_NATUREZA_SAIDA (vw_consulta_grade_tributaria_item.DESCRICAO_NATUREZA_SAIDA)
    /// </summary>
    [MaxLength(100)]
    public string? DescricaoNaturezaSaida { get; set; }

    /// <summary>
    /// DESCRICAO_NATUREZA_ENTRADA (vw_consulta_grade_tributaria_item.DESCRICAO_NATUREZA_ENTRADA)
    /// </summary>
    [MaxLength(100)]
    public string? DescricaoNaturezaEntrada { get; set; }

    /// <summary>
    /// Código da classificação fiscal (vw_consulta_grade_tributaria_item.CODIGO_CLASSIFICACAO)
    /// </summary>
    public int? CodigoClassificacao { get; set; }

    /// <summary>
    /// DESCRICAO_CLASSIFICACAO (vw_consulta_grade_tributaria_item.DESCRICAO_CLASSIFICACAO)
    /// </summary>
    [MaxLength(60)]
    public string? DescricaoClassificacao { get; set; }

    /// <summary>
    /// Código da filial (vw_consulta_grade_tributaria_item.CODIGO_FILIAL)
    /// </summary>
    public int? CodigoFilial { get; set; }

    /// <summary>
    /// Código da empresa (vw_consulta_grade_tributaria_item.CODIGO_EMPRESA)
    /// </summary>
    public int? CodigoEmpresa { get; set; }

    /// <summary>
    /// DESCRICAO_FILIAL (vw_consulta_grade_tributaria_item.DESCRICAO_FILIAL)
    /// </summary>
    [MaxLength(100)]
    public string? DescricaoFilial { get; set; }

    /// <summary>
    /// Código da natureza simples remessa (vw_consulta_grade_tributaria_item.CODIGO_NATUREZA_SIMPLES_REMESSA)
    /// </summary>
    public int? CodigoNaturezaSimplesRemessa { get; set; }

    /// <summary>
    /// DESCRICAO_NATUREZA_SIMPLES_REMESSA (vw_consulta_grade_tributaria_item.DESCRICAO_NATUREZA_SIMPLES_REMESSA)
    /// </summary>
    [MaxLength(100)]
    public string? DescricaoNaturezaSimplesRemessa { get; set; }

    /// <summary>
    /// LOGIN (vw_consulta_grade_tributaria_item.LOGIN)
    /// </summary>
    [Required]
    [MaxLength(100)]
    public string Login { get; set; } = "";

    /// <summary>
    /// LOGIN_ATUALIZOU (vw_consulta_grade_tributaria_item.LOGIN_ATUALIZOU)
    /// </summary>
    [Required]
    [MaxLength(100)]
    public string LoginAtualizou { get; set; } = "";

    /// <summary>
    /// OBSERVACOES (vw_consulta_grade_tributaria_item.OBSERVACOES)
    /// </summary>
    [MaxLength(1000)]
    public string? Observacoes { get; set; }

    /// <summary>
    /// DESCRICAO_UF (vw_consulta_grade_tributaria_item.DESCRICAO_UF)
    /// </summary>
    [Required]
    [MaxLength(2)]
    public string DescricaoUf { get; set; } = "";

    /// <summary>
    /// DESCRICAO_ESTADO (vw_consulta_grade_tributaria_item.DESCRICAO_ESTADO)
    /// </summary>
    [Required]
    [MaxLength(30)]
    public string DescricaoEstado { get; set; } = "";

    /// <summary>
    /// DESCRICAO_GRADE (vw_consulta_grade_tributaria_item.DESCRICAO_GRADE)
    /// </summary>
    [Required]
    [MaxLength(200)]
    public string DescricaoGrade { get; set; } = "";

    /// <summary>
    /// Código da tipo documento (vw_consulta_grade_tributaria_item.CODIGO_TIPO_DOCUMENTO)
    /// </summary>
    public int? CodigoTipoDocumento { get; set; }

    /// <summary>
    /// TIPO_DOCUMENTO (vw_consulta_grade_tributaria_item.TIPO_DOCUMENTO)
    /// </summary>
    [MaxLength(50)]
    public string? TipoDocumento { get; set; }

    /// <summary>
    /// Indica se está BoolIpiBaseIcms (vw_consulta_grade_tributaria_item.BOOL_IPI_BASE_ICMS)
    /// </summary>
    public bool? BoolIpiBaseIcms { get; set; }

    /// <summary>
    /// Indica se está BoolIpiBaseIcmsSt (vw_consulta_grade_tributaria_item.BOOL_IPI_BASE_ICMS_ST)
    /// </summary>
    public bool? BoolIpiBaseIcmsSt { get; set; }

    /// <summary>
    /// DESCRICAO_GERAR_GNRE_ST (vw_consulta_grade_tributaria_item.DESCRICAO_GERAR_GNRE_ST)
    /// </summary>
    [Required]
    [MaxLength(3)]
    public string DescricaoGerarGnreSt { get; set; } = "";
}
