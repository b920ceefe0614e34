/*
 * Maps a state row of TBL_ENDERECO_ESTADOS, linked to a country through CodigoPais, and keeps its
 * ICMS rates, inscription mask and PAF-ECF settings as columns.
 */
using Api.Empresarial.Domain.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Enderecos
{
    [Table("TBL_ENDERECO_ESTADOS")]
    public class EnderecoEstadoDomain : IDomain
    {
        [Key]
        [Column("CD_ESTADO")]
        public int Codigo { get; set; }

        [Column("CD_PAIS")]
        [ForeignKey("EnderecoPaiDomain")]
        public int CodigoPais { get; set; }

        [Column("CD_USUARIO")]
        public int CodigoUsuario { get; set; }

        [Column("CD_USUARIOAT")]
        public int CodigoUsuarioAt { get; set; }

        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }

        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }

        [Column("DS_ESTADO")]
        [MaxLength(30)]
        public string DescricaoEstado { get; set; } = string.Empty;

        [Column("DS_UF")]
        [MaxLength(2)]
        public string DescricaoUf { get; set; } = string.Empty;

        /// <summary>
        /// Two separate ICMS rates, Dentro and Fora, each a decimal with no range enforced here.
        /// </summary>
        [Column("AL_ICMS_DENTRO")]
        public decimal AliquotaIcmsDentro { get; set; }

        [Column("AL_ICMS_FORA")]
        public decimal AliquotaIcmsFora { get; set; }

        /// <summary>
        /// Typed as int even though it is named Bool, so code that reads it must compare its
        /// numeric value rather than treat it as true or false.
        /// </summary>
        [Column("X_PAF_ECF")]
        public int BoolPafEcf { get; set; }

        /// <summary>
        /// Non-nullable and empty on a new instance, with at most 25 characters.
        /// </summary>
        [Column("DS_MARCARA_INSCRICAO")]
        [MaxLength(25)]
        public string DescricaoMarcaraInscricao { get; set; } = string.Empty;

        [Column("PR_FCP")]
        public decimal PorcentagemFcp { get; set; }

        [Column("DS_PERFIL_PAFECF")]
        [MaxLength(2)]
        public string? DescricaoPerfilPafecf { get; set; }
    }
}
