using Api.Empresarial.Application.Dto.Interfaces;
using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Application.Dto.Material
{
    /// <summary>
    /// DTO para informações de alíquota do ICMS para material por UF, usada no cálculo do DIFAL e do FCP.
    /// </summary>
    public class MateriailAliquotaUfDifalFcpDto : IDto
    {
        /// <summary>
        /// Código único da alíquota do ICMS para material por UF.
        /// </summary>
        [Key]
        [Required]
        public int Codigo { get; set; }

        /// <summary>
        /// Código do material associado à alíquota do ICMS.
        /// </summary>
        [Required]
        public int CodigoMaterial { get; private set; }

        /// <summary>
        /// Código da UF associada à alíquota do ICMS.
        /// </summary>
        [Required]
        public int CodigoUf { get; private set; }

        /// <summary>
        /// Alíquota interna do ICMS usada no cálculo do DIFAL do material.
        /// </summary>
        public decimal AliquotaIcmsDifinterna { get; set; }

        /// <summary>
        /// Percentual do FCP (Fundo de Combate a Pobreza) para o material.
        /// </summary>
        public decimal PorcentagemFcpMaterial { get; set; }

        /// <summary>
        /// Data de cadastro do registro.
        /// </summary>
        public DateTime DataCadastro { get; set; } = DateTime.Now;

        /// <summary>
        /// Data de atualização do registro.
        /// </summary>
        public DateTime DataAtualizacao { get; set; } = DateTime.Now;

        /// <summary>
        /// Código do usuário que criou o registro.
        /// </summary>
        [Required]
        public int CodigoUsuario { get; set; }

        /// <summary>
        /// Código do usuário que atualizou o registro.
        /// </summary>
        [Required]
        public int CodigoUsuarioAt { get; set; }
    }
}
