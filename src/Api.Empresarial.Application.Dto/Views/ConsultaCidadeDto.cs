/*
 * Holds one flat record of values with no behavior of its own. The DataAnnotations attributes only
 * take effect when a validator, such as Validator.TryValidateObject or ASP.NET Core model
 * validation, runs over an instance. Until then, non-nullable strings hold string.Empty and the
 * other properties hold their type defaults.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Api.Empresarial.Application.Dto.Interfaces;

namespace Api.Empresarial.Application.Dto.Views
{
    public class ConsultaCidadeDto : IDto
    {
        /// <summary>
        /// Codigo and every int, bool, decimal and DateTime property here can never be null, so
        /// [Required] accepts its default (0, false, 0m, DateTime.MinValue) and cannot tell an
        /// unset value from a real one.
        /// </summary>
        [Required]
        public int Codigo { get; set; }
        
        [Required]
        [MaxLength(50)]
        public string DescricaoCidade { get; set; } = string.Empty;
        
        [Required]
        public int CodigoEstado { get; set; }
        
        [Required]
        [MaxLength(30)]
        public string DescricaoEstado { get; set; } = string.Empty;
        
        /// <summary>
        /// By default RequiredAttribute rejects empty strings. A new instance therefore fails on UF
        /// and each other required string until it is given a non-empty value; MaxLength(2) then
        /// allows at most two characters.
        /// </summary>
        [Required]
        [MaxLength(2)]
        public string UF { get; set; } = string.Empty;
        
        [Required]
        public int CodigoRais { get; set; }
        
        [Required]
        [MaxLength(10)]
        public string CEP { get; set; } = string.Empty;
        
        [Required]
        public bool EhEstrangeira { get; set; }
        
        [Required]
        public decimal AliquotaIss { get; set; }
        
        [Required]
        public decimal AliquotaIbsMunicipal { get; set; }
        
        [Required]
        public int CodigoUsuario { get; set; }
        
        [Required]
        public int CodigoUsuarioAt { get; set; }
        
        [Required]
        public DateTime DataCadastro { get; set; }
        
        [Required]
        public DateTime DataAtualizacao { get; set; }

        // Campos opcionais (NULL na base)
        public int? CodigoAnp { get; set; }
        
        /// <summary>
        /// MaxLengthAttribute treats null as valid, so these optional strings may stay null and are
        /// length-checked only when set.
        /// </summary>
        [MaxLength(20)]
        public string? DescricaoCodigoNfse { get; set; }
        
        [MaxLength(20)]
        public string? DescricaoCodigoTributacaoNfse { get; set; }
        
        public int? CodigoModuloNfseImportacao { get; set; }
        
        [MaxLength(30)]
        public string? CpfCnpjPrefeitura { get; set; }
        
        [MaxLength(500)]
        public string? DescricaoObservacao { get; set; }
        
        /// <summary>
        /// DescricaoLogin and DescricaoLoginat are required, unlike the nullable properties above
        /// them, and both start empty.
        /// </summary>
        [Required]
        [MaxLength(100)]
        public string DescricaoLogin { get; set; } = string.Empty;
        
        [Required]
        [MaxLength(100)]
        public string DescricaoLoginat { get; set; } = string.Empty;
    }
}
