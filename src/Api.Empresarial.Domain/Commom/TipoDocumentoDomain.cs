/*
 * Maps table TBL_TIPO_DOCUMENTO: integer key in column CD_TIPODOCUMENTO and an optional
 * description in DS_TIPODOCUMENTO, limited to 50 characters.
 */
using Api.Empresarial.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Commom
{
    [Table("TBL_TIPO_DOCUMENTO")]
    public class TipoDocumentoDomain : IDomain
    {
        [Key]
        [Column("CD_TIPODOCUMENTO")]
        public int Codigo { get; set; }

        [Column("DS_TIPODOCUMENTO"), MaxLength(50)]
        public string? Descricao { get; set; }
    }
}
