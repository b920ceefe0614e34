using Api.Empresarial.Application.Dto.Interfaces;
using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Application.Dto.Material;
/// <summary>
/// Representa um item da grade tributária.
/// </summary>
public class GradeTributariaItemDto : IDto
{
    /// <summary>
    /// O código da grade tributária à qual o item pertence.
    /// </summary>
    [Required]
    public int CodigoGrade { get; set; }
    /// <summary>
    /// O código do estado do item da grade tributária.
    /// </summary>
    [Required]
    public int CodigoEstado { get; set; }
    /// <summary>
    /// O código único do item da grade tributária.
    /// </summary>
    [Key]
    [Required]
    public int Codigo { get; private set; }
    /// <summary>
    /// O código do usuário que criou o item da grade tributária.
    /// </summary>
    [Required]
    public int CodigoUsuario { get; set; }
    /// <summary>
    /// O código do usuário que atualizou o item da grade tributária.
    /// </summary>
    [Required]
    public int CodigoUsuarioAt { get; set; }
    /// <summary>
    /// A data de criação do item da grade tributária.
    /// </summary> 
    public DateTime DataCadastro { get; set; } = DateTime.Now;
    /// <summary>
    /// A data de atualização do item da grade tributária.
    /// </summary>
    public DateTime DataAtualizacao { get; set; } = DateTime.Now;
    /// <summary>
    /// A alíquota do ICMS da margem de lucro do item da grade tributária.
    /// </summary>
    public decimal AliquotaIcmsMargemLucro { get; set; }
    /// <summary>
    /// O percentual de redução do ICMS do item da grade tributária.
    /// </summary>
    public decimal NumeroPercentualRedIcms { get; set; }
    /// <summary>
    /// O percentual da margem de situação tributária do item da grade tributária.
    /// </summary>
    public decimal NumeroMargemSituacaoTributaria { get; set; }
    /// <summary>
    /// O percentual da margem de lucro do item da grade tributária.
    /// </summary>
    public decimal NumeroMargemLucro { get; set; }
    /// <summary>
    /// O valor da pauta do item da grade tributária.
    /// </summary>
    public decimal ValorPauta { get; set; }
    /// <summary>
    /// A alíquota do ICMS do item da grade tributária.
    /// </summary>
    public decimal AliquotaIcms { get; set; }
    /// <summary>
    /// A alíquota do ICMS de substituição do item da grade tributária.
    /// </summary>
    public decimal AliquotaIcmsSubst { get; set; }
    /// <summary>
    /// O percentual de redução do ICMS ST do item da grade tributária.
    /// </summary>
    public decimal NumeroPercentualRedIcmsst { get; set; }
    /// <summary>
    /// Indica se deve ser gerado GNRE ST do item da grade tributária.
    /// </summary>
    public bool BoolGerarGnreSt {  get; set; }
    /// <summary>
    /// O percentual da margem de situação tributária ajustável do item da grade tributária.
    /// </summary>
    public decimal NumeroMargemSituacaoTributariaAjustavel {  get; set; }
    /// <summary>
    /// A alíquota do PIS do item da grade tributária.
    /// </summary>
    public decimal AliquotaPis {  get; set; }
    /// <summary>
    /// A alíquota do COFINS do item da grade tributária.
    /// </summary>
    public decimal AliquotaCofins {  get; set; }
    /// <summary>
    /// O percentual do ICMS complementar do item da grade tributária.
    /// </summary>
    public decimal NumeroPercentualIcmsComplementar {  get; set; }
    /// <summary>
    /// O código do CME de saída do item da grade tributária.
    /// </summary>
    public int? CodigoCmeSaida { get; set; }
    /// <summary>
    /// O código do CME de entrada do item da grade tributária.
    /// </summary>
    public int? CodigoCmeEntrada { get; set; }
    /// <summary>
    /// O código da classificação do item da grade tributária.
    /// </summary>
    public int? CodigoClassificacao {  get; set; }
    /// <summary>
    /// O código da filial do item da grade tributária.
    /// </summary>
    public int? CodigoFilial { get; set; }
    /// <summary>
    /// O código da empresa do item da grade tributária.
    /// </summary>
    public int? CodigoEmpresa { get; set; }
    /// <summary>
    /// O código do CME de simples remessa do item da grade tributária.
    /// </summary>
    public int? CodigoCmeSimplesRemessa {  get; set; }
    /// <summary>
    /// Observações adicionais sobre o item da grade tributária.
    /// </summary>
    [MaxLength(1000)]
    public string? DescricaoObservacoes {  get; set; }
    /// <summary>
    /// O código do tipo de documento do item da grade tributária.
    /// </summary>
    public int? CodigoTipodocumento {  get; set; }
}
