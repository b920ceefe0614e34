/*
 * Carries one configuration record, keyed by NumeroCnpjcpf, as flat properties with data
 * annotations that a validator can check and no behavior of its own. Most fields are strings,
 * including ones named as counts, dates and Bool flags, so no numeric, date or boolean format is
 * enforced here.
 */
using Api.Empresarial.Application.Dto.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Application.Dto.Licenca;
public class ConfiguracoPersonalizacaoDto : IDto
{
    /// <summary>
    /// The key has a private setter and starts empty, and [Required] rejects empty strings by
    /// default, so an instance whose key was never set fails validation.
    /// </summary>
    [Key]
    [Required]
    [MaxLength(50)]
    public string NumeroCnpjcpf { get; private set; } = string.Empty;
    [Required]
    [MaxLength(50)]
    public string NumeroEmpresasLiberadas { get; set; } = string.Empty;
    [Required]
    [MaxLength(50)]
    public string NumeroAcessosLiberados { get; set; } = string.Empty;
    /// <summary>
    /// This is held as text of up to 50 characters, not as a DateTime, so no date format is
    /// checked.
    /// </summary>
    [Required]
    [MaxLength(50)]
    public string DataExpiracao { get; set; } = string.Empty;
    [Required]
    [MaxLength(50)]
    public string NumeroComputador { get; set; } = string.Empty;
    [Required]
    [MaxLength(50)]
    public string NumeroCodigoRegistro { get; set; } = string.Empty;
    [MaxLength(100)]
    public string CodigoIdQuestor { get; set; } = string.Empty;
    [MaxLength(100)]
    public string CodigoRevendaQuestor { get; set; } = string.Empty;
    /// <summary>
    /// There is no [MaxLength] here, so a value of any length passes validation.
    /// </summary>
    public string DescricaoCkeckSum { get; set; } = string.Empty;
    /// <summary>
    /// There is no initializer, so when unset this holds DateTime.MinValue.
    /// </summary>
    public DateTime DataLiberacao { get; set; }
    [Required]
    public int Codigo { get; set; }
    [MaxLength(50)]
    public string DescricaoDatabase { get; set; }
    /// <summary>
    /// The Bool-named properties are strings of up to 100 characters, so when unset they are null
    /// rather than false, and no particular value format is enforced.
    /// </summary>
    [MaxLength(100)]
    public string BoolCompras { get; set; }
    [MaxLength(100)]
    public string BoolCte { get; set; }
    [MaxLength(100)]
    public string BoolEstoque { get; set; }
    [MaxLength(100)]
    public string BoolFaturamento { get; set; }
    [MaxLength(100)]
    public string BoolFinanceiro { get; set; }
    [MaxLength(100)]
    public string BoolNfe { get; set; }
    [MaxLength(100)]
    public string BoolPdv { get; set; }
    [MaxLength(100)]
    public string BoolAgricola { get; set; }
    [MaxLength(50)]
    public string DescricaoRevenda { get; set; }
    [MaxLength(100)]
    public string BoolExportar { get; set; }
    [MaxLength(100)]
    public string BoolWebservicePersonalizacao { get; set; }
    [MaxLength(100)]
    public string BoolTef { get; set; }
    [MaxLength(100)]
    public string BoolNfse { get; set; }
    [MaxLength(100)]
    public string BoolSped { get; set; }
    [MaxLength(100)]
    public string DescricaoFilialNaoUtilizaPdv { get; set; }
    [MaxLength(100)]
    public string BoolArmazenaXml { get; set; }
    [MaxLength(100)]
    public string BoolPedidoWeb { get; set; }
    [MaxLength(100)]
    public string CodigoTipoEmpresa { get; set; }
    [MaxLength(100)]
    public string BoolTefDedicado { get; set; }
    [MaxLength(100)]
    public string BoolCrm { get; set; }
    [MaxLength(100)]
    public string BoolDda { get; set; }
    [MaxLength(100)]
    public string BoolPdvStandalone { get; set; }
    /// <summary>
    /// This is also text of up to 100 characters, so a count here is not checked as a number.
    /// </summary>
    [MaxLength(100)]
    public string NumeroQuantidadeCaixas { get; set; }
    [MaxLength(255)]
    public string DescricaoTokenMovidesk { get; set; }
}
