/*
 * Maps a licence and customisation record of TBL_CONFIGURACOES_PERSONALIZACAO, keyed by a tax-ID
 * string. Each row carries module switches, limits, expiry and registration data. Every switch,
 * count and date column, such as X_*, NR_* and DT_EXPIRACAO, is stored as text of bounded length,
 * except DataLiberacao and Codigo. This class does no parsing or validation beyond the length
 * annotations.
 */
using Api.Empresarial.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Licenca
{
    [Table("TBL_CONFIGURACOES_PERSONALIZACAO")]
    public class ConfiguracoPersonalizacaoDomain : IDomain
    {
        /// <summary>
        /// DataLiberacao is the only real DateTime here. The expiry date further down is text.
        /// </summary>
        [Column("DT_LIBERACAO")]
        public DateTime DataLiberacao { get; set; }
        [Column("DS_DATABASE")]
        [MaxLength(50)]
        public string? DescricaoDatabase { get; set; }
        /// <summary>
        /// Despite the Bool prefix, each X_* property is a nullable string of up to 100 characters.
        /// Any conversion to true or false happens outside this class.
        /// </summary>
        [Column("X_COMPRAS")]
        [MaxLength(100)]
        public string? BoolCompras { get; set; }
        [Column("X_CTE")]
        [MaxLength(100)]
        public string? BoolCte { get; set; }
        [Column("X_ESTOQUE")]
        [MaxLength(100)]
        public string? BoolEstoque { get; set; }
        [Column("X_FATURAMENTO")]
        [MaxLength(100)]
        public string? BoolFaturamento { get; set; }
        [Column("X_FINANCEIRO")]
        [MaxLength(100)]
        public string? BoolFinanceiro { get; set; }
        [Column("X_NFE")]
        [MaxLength(100)]
        public string? BoolNfe { get; set; }
        [Column("X_PDV")]
        [MaxLength(100)]
        public string? BoolPdv { get; set; }
        [Column("X_AGRICOLA")]
        [MaxLength(100)]
        public string? BoolAgricola { get; set; }
        [Column("DS_REVENDA")]
        [MaxLength(50)]
        public string? DescricaoRevenda { get; set; }
        [Column("X_EXPORTAR")]
        [MaxLength(100)]
        public string? BoolExportar { get; set; }
        [Column("X_WEBSERVICE_PERSONALIZACAO")]
        [MaxLength(100)]
        public string? BoolWebservicePersonalizacao { get; set; }
        [Column("X_TEF")]
        [MaxLength(100)]
        public string? BoolTef { get; set; }
        /// <summary>
        /// Codigo maps CD_ID but is not the key. The key is NumeroCnpjcpf.
        /// </summary>
        [Column("CD_ID")]
        public int Codigo { get; set; }
        [Column("X_NFSE")]
        [MaxLength(100)]
        public string? BoolNfse { get; set; }
        [Column("X_SPED")]
        [MaxLength(100)]
        public string? BoolSped { get; set; }
        [Column("DS_FILIAL_NAO_UTILIZA_PDV")]
        [MaxLength(100)]
        public string? DescricaoFilialNaoUtilizaPdv { get; set; }
        [Column("X_ARMAZENA_XML")]
        [MaxLength(100)]
        public string? BoolArmazenaXml { get; set; }
        [Column("X_PEDIDO_WEB")]
        [MaxLength(100)]
        public string? BoolPedidoWeb { get; set; }
        [Column("CD_TIPO_EMPRESA")]
        [MaxLength(100)]
        public string? CodigoTipoEmpresa { get; set; }
        [Column("X_TEF_DEDICADO")]
        [MaxLength(100)]
        public string? BoolTefDedicado { get; set; }
        [Column("X_CRM")]
        [MaxLength(100)]
        public string? BoolCrm { get; set; }
        [Column("X_DDA")]
        [MaxLength(100)]
        public string? BoolDda { get; set; }
        [Column("X_PDV_STANDALONE")]
        [MaxLength(100)]
        public string? BoolPdvStandalone { get; set; }
        /// <summary>
        /// The number of cash registers is held as text, so any numeric check or conversion must be
        /// done by the reader.
        /// </summary>
        [Column("NR_QUANTIDADE_CAIXAS")]
        [MaxLength(100)]
        public string? NumeroQuantidadeCaixas { get; set; }
        /// <summary>
        /// The token is stored as plain text of up to 255 characters. No handling of its content
        /// happens in this class.
        /// </summary>
        [Column("DS_TOKEN_MOVIDESK")]
        [MaxLength(255)]
        public string? DescricaoTokenMovidesk { get; set; }
        /// <summary>
        /// The primary key is a string of up to 50 characters, and this class does not check its
        /// format.
        /// </summary>
        [Key]
        [Column("NR_CNPJCPF")]
        [MaxLength(50)]
        public string NumeroCnpjcpf { get; set; } = string.Empty;
        [Column("NR_EMPRESAS_LIBERADAS")]
        [MaxLength(50)]
        public string NumeroEmpresasLiberadas { get; set; } = string.Empty;
        [Column("NR_ACESSOS_LIBERADOS")]
        [MaxLength(50)]
        public string NumeroAcessosLiberados { get; set; } = string.Empty;
        /// <summary>
        /// The expiry date is text of up to 50 characters. Comparisons against dates need parsing,
        /// and no format is fixed here.
        /// </summary>
        [Column("DT_EXPIRACAO")]
        [MaxLength(50)]
        public string DataExpiracao { get; set; } = string.Empty;
        [Column("NR_COMPUTADOR")]
        [MaxLength(50)]
        public string NumeroComputador { get; set; } = string.Empty;
        [Column("NR_CODIGO_REGISTRO")]
        [MaxLength(50)]
        public string NumeroCodigoRegistro { get; set; } = string.Empty;
        [Column("CD_ID_QUESTOR")]
        [MaxLength(100)]
        public string CodigoIdQuestor { get; set; } = string.Empty;
        [Column("CD_REVENDA_QUESTOR")]
        [MaxLength(100)]
        public string CodigoRevendaQuestor { get; set; } = string.Empty;
        /// <summary>
        /// CHECKSUM has no MaxLength, so no length limit comes from these annotations. Note the
        /// property's spelling, DescricaoCkeckSum, when referring to it.
        /// </summary>
        [Column("CHECKSUM")]
        public string DescricaoCkeckSum { get; set; } = string.Empty;
    }
}
