/*
 * Maps a classification record to the TBL_ENTIDADES_CLASSIFICACAO table through data annotation
 * attributes, with each property bound to its column by name and exposed through the IDomain
 * interface.
 */
using Api.Empresarial.Domain.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Entidade
{
    [Table("TBL_ENTIDADES_CLASSIFICACAO")]
    public class EntidadeClassificacaoDomain : IDomain
    {
        /// <summary>
        /// Codigo is the primary key, so a mapper reading these attributes identifies rows by
        /// CD_CLASSIFICACAO.
        /// </summary>
        [Key]
        [Column("CD_CLASSIFICACAO")]
        public int Codigo { get; set; }
        [Column("CD_USUARIO")]
        [ForeignKey("UsuarioDomain")]
        public int CodigoUsuario { get; set; }
        [Column("CD_USUARIOAT")]
        [ForeignKey("UsuarioDomain")]
        public int CodigoUsuarioAt { get; set; }
        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }
        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }
        /// <summary>
        /// With no initializer, this stays null until it is assigned.
        /// </summary>
        [Column("DS_OBS"), MaxLength(100)]
        public string DescricaoObs { get; set; }
        /// <summary>
        /// This starts as an empty string, so new instances do not hold null here.
        /// </summary>
        [Column("DS_CLASSIFICACAO"), MaxLength(60)]
        public string DescricaoClassificacao { get; set; } = string.Empty;
        /// <summary>
        /// These flags default to false until set.
        /// </summary>
        [Column("X_GRADE_TRIBUTARIA")]
        public bool BoolGradeTributaria { get; set; }
        [Column("NR_TIPO_CLASSFICACAO")]
        public int NumeroTipoClassficacao { get; set; }
        [Column("X_CONTRIBUINTE")]
        public bool BoolContribuinte { get; set; }
        [Column("X_GERA_GRUPO_DESTINATARIO_NFCE")]
        public bool BoolGeraGrupoDestinatarioNfce { get; set; }
        [Column("X_GERAR_GRUPO_DIFAL_NFE")]
        public bool BoolGerarGrupoDifalNfe { get; set; }
        [Column("X_CALCULAR_FCP")]
        public bool BoolCalcularFcp { get; set; }
        [Column("X_CALCULAR_FCP_ST")]
        public bool BoolCalcularFcpSt { get; set; }


    }
}
