/*
 * Maps one stock-location record of a company branch to the TBL_MATERIAIS_ALMOXARIFADO table
 * through data annotation attributes. It holds branch, company and user keys, creation and update
 * dates, a description, a note and three behavior flags. Each property names its column through
 * Column, so a C# property can be renamed without touching the table.
 */
using Api.Empresarial.Domain.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Material
{
    /// <summary>
    /// Tabela de cadastros de almoxarifados das empresas
    /// </summary>
    [Table("TBL_MATERIAIS_ALMOXARIFADO")]
    public class AlmoxarifadoDomain : IDomain
    {
        [Key]
        [Column("CD_ALMOXARIFADO")]
        public int Codigo { get; set; }

        [Column("CD_FILIAL")]
        public int CodigoFilial { get; set; }

        [Column("CD_EMPRESA")]
        public int CodigoEmpresa { get; set; }

        [Column("CD_USUARIO")]
        public int CodigoUsuario { get; set; }

        [Column("CD_USUARIOAT")]
        public int CodigoUsuarioAt { get; set; }

        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }

        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }

        /// <summary>
        /// Initialized to an empty string, so a new instance never starts null here, unlike
        /// DescricaoObs below. MaxLength caps it at 100 characters.
        /// </summary>
        [Column("DS_ALMOXARIFADO")]
        [MaxLength(100)]
        public string DescricaoAlmoxarifado { get; set; } = string.Empty;

        [Column("DS_OBS")]
        [MaxLength(200)]
        public string DescricaoObs { get; set; }

        /// <summary>
        /// These three flags start as false on a new instance until they are set.
        /// </summary>
        [Column("X_PERMITE_VENDER")]
        public bool BoolPermiteVender { get; set; }

        [Column("X_DEDUZIR_CONSULTA_ESTOQUE")]
        public bool BoolDeduzirConsultaEstoque { get; set; }

        [Column("X_INTEGRAR_ECOMMERCE")]
        public bool BoolIntegrarEcommerce { get; set; }
    }
}
