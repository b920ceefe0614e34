/*
 * Maps per-material, per-state rate pairs to TBL_MATERIAIS_ALIQUOTA_UF_DIFAL_FCP. Each row has its
 * own CD_ID key, user codes, and creation and update dates.
 */
using Api.Empresarial.Domain.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Material
{
    /// <summary>
    /// Tabela de aliquotas DIFAL e FCP dos materiais para a aplicação dos cálculos de DIFAL e FCP no lançamento das notas fiscais de entrada
    /// </summary>
    [Table("TBL_MATERIAIS_ALIQUOTA_UF_DIFAL_FCP")]
    public class MateriailAliquotaUfDifalFcpDomain : IDomain
    {
        [Key]
        [Column("CD_ID")]
        public int Codigo { get; set; }

        /// <summary>
        /// CodigoMaterial and CodigoUf together identify which material and state a rate pair
        /// applies to. Both are non-nullable, so an instance where they are never set carries zero
        /// in each.
        /// </summary>
        [Column("CD_MATERIAL")]
        [ForeignKey(nameof(Api.Empresarial.Domain.Material.MaterialDomain))]
        public int CodigoMaterial { get; set; }

        [Column("CD_UF")]
        [ForeignKey(nameof(Api.Empresarial.Domain.Enderecos.EnderecoEstadoDomain))]
        public int CodigoUf { get; set; }

        /// <summary>
        /// Both rates are plain decimals, and the class itself applies no range rule to them.
        /// </summary>
        [Column("AL_ICMS_DIFAL_INTERNA")]
        public decimal AliquotaIcmsDifinterna { get; set; }

        [Column("PR_FCP_MATERIAL")]
        public decimal PorcentagemFcpMaterial { get; set; }

        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }

        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }

        /// <summary>
        /// Both user codes point at the same UsuarioAuthenticationDomain name and pair with
        /// DataCadastro and DataAtualizacao above.
        /// </summary>
        [Column("CD_USUARIO")]
        [ForeignKey(nameof(Api.Empresarial.Domain.UsuarioAuthenticationDomain))]
        public int CodigoUsuario { get; set; }

        [Column("CD_USUARIOAT")]
        [ForeignKey(nameof(Api.Empresarial.Domain.UsuarioAuthenticationDomain))]
        public int CodigoUsuarioAt { get; set; }
    }
}
