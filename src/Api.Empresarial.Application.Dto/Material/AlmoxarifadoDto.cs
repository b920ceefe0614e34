/*
 * Holds one almoxarifado record as a data transfer object, with DataAnnotations marking its key,
 * required fields and text length limits.
 */
using Api.Empresarial.Application.Dto.Interfaces;
using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Application.Dto.Material;

public class AlmoxarifadoDto : IDto
{
    [Key]
    [Required]
    public int Codigo { get; private set; }
    [Required]
    public int CodigoFilial { get; set; }
    [Required]
    public int CodigoEmpresa { get; set; }
    [Required]
    [MaxLength(100)]
    public string DescricaoAlmoxarifado { get; set; } = string.Empty;   
    [Required]
    public int CodigoUsuario { get; set; }
    [Required]
    public int CodigoUsuarioAt { get; set; }
    /// <summary>
    /// With no initializer, both dates stay DateTime.MinValue unless a caller sets them.
    /// </summary>
    public DateTime DataCadastro { get; set; }
    public DateTime DataAtualizacao { get; set; }
    public bool BoolPermiteVender { get; set; }
    public bool BoolDeduzirConsultaEstoque { get; set; }
    [Required]
    public bool BoolIntegrarEcommerce { get; set; }
    [MaxLength(200)]
    public string? DescricaoObs { get; set; }
}
