/*
 * Holds a code, two ICMS rate values and a DescricaoUf of at most two characters; its empty
 * default fails [Required] until non-blank text is assigned.
 */
using Api.Empresarial.Application.Dto.Interfaces;
using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Application.Dto.Views;

public class ConsultaUfFornecedorOrdemCompraDto : IDto
{
    public ConsultaUfFornecedorOrdemCompraDto() { }

    [Required]
    public int Codigo { get; set; }

    [Required]
    public decimal AliquotaIcmsDentro { get; set; }

    [Required]
    public decimal AliquotaIcmsFora { get; set; }

    [Required]
    [MaxLength(2)]
    public string DescricaoUf { get; set; } = "";
}
