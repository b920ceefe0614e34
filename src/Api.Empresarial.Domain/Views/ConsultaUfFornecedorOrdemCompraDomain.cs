/*
 * Maps SEL_PESQUISA_UF_FORNECEDOR_COMPRAS_ORDEM_COMPRA as a [Keyless] EF Core entity: rows are
 * query-only, never change-tracked or saved, and Codigo need not be unique across rows.
 */
using Api.Empresarial.Domain.Interfaces;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Views
{
    [Table("SEL_PESQUISA_UF_FORNECEDOR_COMPRAS_ORDEM_COMPRA")]
    [Keyless]
    public class ConsultaUfFornecedorOrdemCompraDomain : IDomain
    {
        #region Propriedades

        [Column("CD_ORDEM_COMPRA")]
        public int Codigo { get; set; }

        [Column("DS_UF")]
        public string DescricaoUf { get; set; }

        [Column("AL_ICMS_DENTRO")]
        public decimal AliquotaIcmsDentro { get; set; }

        [Column("AL_ICMS_FORA")]
        public decimal AliquotaIcmsFora { get; set; }

        #endregion Propriedades
    }
}
