/*
 * Describes a city for addresses: its name, owning state code, UF, CEP and municipal tax fields.
 * The creation and update stamps are filled with the local time when the object is built.
 */
using Api.Empresarial.Application.Dto.Interfaces;
using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Application.Dto.Enderecos;

public class EnderecoCidadeDto : IDto
{
    [Key]
    [Required]
    public int Codigo { get; private set; }

    [Required]
    [MaxLength(50)]
    public string DescricaoCidade { get; set; } = string.Empty;

    [Required]
    public int CodigoEstado { get; set; }

    public int CodigoUsuario { get; set; }

    public DateTime DataCadastro { get; set; } = DateTime.Now;

    public int CodigoUsuarioAt { get; set; }

    public DateTime DataAtualizacao { get; set; } = DateTime.Now;

    [Required]
    public int CodigoRais { get; set; }

    /// <summary>
    /// Required turns away the empty-string default, so a valid city needs a non-blank UF of at
    /// most 2 characters and a non-blank CEP of at most 10.
    /// </summary>
    [Required]
    [MaxLength(2)]
    public string DescricaoUf { get; set; } = string.Empty;

    public bool BoolEstrangeira { get; set; }

    [Required]
    [MaxLength(10)]
    public string NumeroCep { get; set; } = string.Empty;

    /// <summary>
    /// This decimal rate has no range check, so zero or a negative value still validates.
    /// </summary>
    public decimal AliquotaIss { get; set; }

    public int? CodigoAnp { get; set; }

    [MaxLength(20)]
    public string? DescricaoCodigoNfse { get; set; }

    [MaxLength(20)]
    public string? DescricaoCodigoTributacaoNfse { get; set; }

    [MaxLength(20)]
    public string? NumeroCpfcnpjPrefeitura { get; set; }

    [MaxLength(500)]
    public string? DescricaoObs { get; set; }

    public int? CodigoModuloNfseImportacao { get; set; }
}
