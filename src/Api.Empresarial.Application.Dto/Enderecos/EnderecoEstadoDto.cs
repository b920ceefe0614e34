/*
 * Describes a state under a country code, with its name, UF, DescricaoMarcaraInscricao text and
 * ICMS and FCP rates. The timestamps default to the local time when the object is built.
 */
using Api.Empresarial.Application.Dto.Interfaces;
using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Application.Dto.Enderecos;

public class EnderecoEstadoDto : IDto
{
    [Key]
    [Required]
    public int Codigo { get; private set; }

    [Required]
    public int CodigoPais { get; set; }

    [Required]
    [MaxLength(30)]
    public string DescricaoEstado { get; set; } = string.Empty;

    [Required]
    [MaxLength(2)]
    public string DescricaoUf { get; set; } = string.Empty;

    public int CodigoUsuario { get; set; }

    public DateTime DataCadastro { get; set; } = DateTime.Now;

    public int CodigoUsuarioAt { get; set; }

    public DateTime DataAtualizacao { get; set; } = DateTime.Now;

    public decimal AliquotaIcmsDentro { get; set; }

    public decimal AliquotaIcmsFora { get; set; }

    /// <summary>
    /// The empty default fails Required, so this text must be non-blank and at most 25 characters.
    /// </summary>
    [Required]
    [MaxLength(25)]
    public string DescricaoMarcaraInscricao { get; set; } = string.Empty;

    /// <summary>
    /// Required on an int always passes, and as an int this property accepts any number, not only 0
    /// and 1.
    /// </summary>
    [Required]
    public int BoolPafEcf { get; set; }

    public decimal PorcentagemFcp { get; set; }

    [MaxLength(2)]
    public string? DescricaoPerfilPafecf { get; set; }
}
