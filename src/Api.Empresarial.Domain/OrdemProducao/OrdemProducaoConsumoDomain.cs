/*
 * Maps one row of TBL_ORDEM_PRODUCAO_CONSUMO to properties through DataAnnotations attributes,
 * with each property bound to a named column. The row points to its parent through
 * CodigoLancamento, stored in CD_ENTRADA, which is also the key column of OrdemProducaoDomain. The
 * class is typed as both IDomain and ILancamentoItem, and it holds no logic.
 */
using Api.Empresarial.Domain.Business.Interfaces;
using Api.Empresarial.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.OrdemProducao;

[Table("TBL_ORDEM_PRODUCAO_CONSUMO")]
public class OrdemProducaoConsumoDomain : IDomain, ILancamentoItem
{
    /// <summary>
    /// CD_ID is the row's own key and is separate from CodigoItem. By EF Core convention, a single
    /// int key is generated by the store on insert unless it is configured otherwise.
    /// </summary>
    [Key]
    [Column("CD_ID")]
    public int Codigo { get; set; }

    /// <summary>
    /// The property is named CodigoLancamento but is stored in CD_ENTRADA. That is the same value
    /// as OrdemProducaoDomain.Codigo for the owning order.
    /// </summary>
    [Column("CD_ENTRADA")]
    [ForeignKey("OrdemProducaoDomain")]
    public int CodigoLancamento { get; set; }

    [Column("CD_MATERIAL")]
    [ForeignKey("MateriaiDomain")]
    public int CodigoMaterial { get; set; }

    [Column("CD_ITEM")]
    public int CodigoItem { get; set; }

    [Column("DS_MATERIAL")]
    [MaxLength(200)]
    public string DescricaoMaterial { get; set; } = string.Empty;

    [Column("DS_UNIDADE")]
    [MaxLength(5)]
    public string DescricaoUnidade { get; set; } = string.Empty;

    /// <summary>
    /// Nullable, so a row with no lot is stored as NULL.
    /// </summary>
    [Column("CD_LOTE")]
    [ForeignKey("LoteDomain")]
    public int? CodigoLote { get; set; }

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
    /// The Ft and Apontada quantity and cost columns are plain stored decimals. Nothing here
    /// derives the totals from the quantities or from ValorCustoMedio.
    /// </summary>
    [Column("NR_QUANTIDADE_FT")]
    public decimal NumeroQuantidadeFt { get; set; }

    [Column("NR_QUANTIDADE_APONTADA")]
    public decimal NumeroQuantidadeApontada { get; set; }

    [Column("VL_CUSTO_MEDIO")]
    public decimal ValorCustoMedio { get; set; }

    [Column("VL_CUSTO_TOTAL_QUANTIDADE_APONTADA")]
    public decimal ValorCustoTotalQuantidadeApontada { get; set; }

    [Column("VL_CUSTO_TOTAL_QUANTIDADE_FT")]
    public decimal ValorCustoTotalQuantidadeFt { get; set; }

    [Column("CD_ITEM_PRODUZIDO")]
    public int CodigoItemProduzido { get; set; }

    [Column("DS_OBS")]
    [MaxLength(500)]
    public string? DescricaoObs { get; set; }

    [Column("CD_ALMOXARIFADO")]
    [ForeignKey("MateriaiAlmoxarifadoDomain")]
    public int? CodigoAlmoxarifado { get; set; }

    [Column("CD_ITEM_SUBSTITUTO")]
    public int? CodigoItemSubstituto { get; set; }
}
