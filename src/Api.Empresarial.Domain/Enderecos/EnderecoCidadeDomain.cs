/*
 * Maps a city row of TBL_ENDERECO_CIDADES onto a class made only of properties, keeping its state
 * link, municipal tax settings and postal data as columns.
 */
using Api.Empresarial.Domain.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Enderecos
{
    [Table("TBL_ENDERECO_CIDADES")]
    public class EnderecoCidadeDomain : IDomain
    {
        [Key]
        [Column("CD_CIDADE")]
        public int Codigo { get; set; }

        /// <summary>
        /// A non-nullable foreign key to the state class, so each city must reference a state; a
        /// new instance holds 0 until it is set.
        /// </summary>
        [Column("CD_ESTADO")]
        [ForeignKey("EnderecoEstadoDomain")]
        public int CodigoEstado { get; set; }

        /// <summary>
        /// Unlike in the company class, both user codes here are non-nullable ints, so a row always
        /// carries a value for them.
        /// </summary>
        [Column("CD_USUARIO")]
        public int CodigoUsuario { get; set; }

        [Column("CD_USUARIOAT")]
        public int CodigoUsuarioAt { get; set; }

        [Column("CD_RAIS")]
        public int CodigoRais { get; set; }

        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }

        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }

        [Column("X_ESTRANGEIRA")]
        public bool BoolEstrangeira { get; set; }

        [Column("CD_ANP")]
        public int? CodigoAnp { get; set; }

        [Column("DS_CODIGO_NFSE")]
        [MaxLength(20)]
        public string? DescricaoCodigoNfse { get; set; }

        [Column("DS_CODIGO_TRIBUTACAO_NFSE")]
        [MaxLength(20)]
        public string? DescricaoCodigoTributacaoNfse { get; set; }

        /// <summary>
        /// The ISS rate is a decimal with no bounds set here; a new city starts at 0.
        /// </summary>
        [Column("AL_ISS")]
        public decimal AliquotaIss { get; set; }

        [Column("NR_CPFCNPJ_PREFEITURA")]
        [MaxLength(20)]
        public string? NumeroCpfcnpjPrefeitura { get; set; }

        [Column("DS_OBS")]
        [MaxLength(500)]
        public string? DescricaoObs { get; set; }

        [Column("CD_MODULO_NFSE_IMPORTACAO")]
        public int? CodigoModuloNfseImportacao { get; set; }

        [Column("DS_CIDADE")]
        [MaxLength(50)]
        public string DescricaoCidade { get; set; } = string.Empty;

        /// <summary>
        /// At most two characters. The CEP below is also a string, so a formatted value such as
        /// 01234-567 keeps its leading zero and fits within the 10-character limit.
        /// </summary>
        [Column("DS_UF")]
        [MaxLength(2)]
        public string DescricaoUf { get; set; } = string.Empty;

        [Column("NR_CEP")]
        [MaxLength(10)]
        public string NumeroCep { get; set; } = string.Empty;
    }
}
