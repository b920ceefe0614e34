/*
 * Maps one row of TBL_ORDEM_PRODUCAO_PRODUTO_PRODUZIDO. It has the same key, CD_ENTRADA parent
 * link, material, lot, user and date columns as OrdemProducaoConsumoDomain, and it is typed as
 * IDomain and ILancamentoItem in the same way. It adds requested and produced quantities,
 * consumption cost values, item dimensions and three bool flags, none of which are computed here.
 */
using Api.Empresarial.Domain.Business.Interfaces;
using Api.Empresarial.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.OrdemProducao;

[Table("TBL_ORDEM_PRODUCAO_PRODUTO_PRODUZIDO")]
public class OrdemProducaoProdutoProduzidoDomain : IDomain, ILancamentoItem
{
    [Key]
    [Column("CD_ID")]
    public int Codigo { get; set; }

    /// <summary>
    /// Holds OrdemProducaoDomain.Codigo of the owning order, under the CodigoLancamento name shared
    /// with the other item classes.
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

    [Column("CD_LOTE")]
    [ForeignKey("LoteDomain")]
    public int? CodigoLote { get; set; }

    [Column("CD_USUARIO")]
    [ForeignKey("UsuarioDomain")]
    public int CodigoUsuario { get; set; }

    [Column("CD_USUARIOAT")]
    [ForeignKey("UsuarioDomain")]
    public int CodigoUsuarioAt { get; set; }

    /// <summary>
    /// The 0m default means that an unset quantity is stored as zero, not NULL.
    /// </summary>
    [Column("NR_QUANTIDADE_PRODUZIDA")]
    public decimal NumeroQuantidadeProduzida { get; set; }

    [Column("DT_CADASTRO")]
    public DateTime DataCadastro { get; set; }

    [Column("DT_ATUALIZACAO")]
    public DateTime DataAtualizacao { get; set; }

    /// <summary>
    /// ValorTotalCustoConsumo and ValorUnitarioCustoConsumo are both stored as given. This class
    /// does not derive one from the other or from NumeroQuantidadeProduzida.
    /// </summary>
    [Column("VL_TOTAL_CUSTO_CONSUMO")]
    public decimal ValorTotalCustoConsumo { get; set; }

    [Column("VL_UNITARIO_CUSTO_CONSUMO")]
    public decimal ValorUnitarioCustoConsumo { get; set; }

    [Column("DS_OBS")]
    [MaxLength(500)]
    public string? DescricaoObs { get; set; }

    [Column("NR_QUANTIDADE_SOLICITADA")]
    public decimal NumeroQuantidadeSolicitada { get; set; }

    /// <summary>
    /// NumeroAlturaItem and NumeroLarguraItem default to 0m when never assigned.
    /// </summary>
    [Column("NR_ALTURA_ITEM")]
    public decimal NumeroAlturaItem { get; set; }

    [Column("NR_LARGURA_ITEM")]
    public decimal NumeroLarguraItem { get; set; }

    [Column("CD_ALMOXARIFADO")]
    [ForeignKey("MateriaiAlmoxarifadoDomain")]
    public int? CodigoAlmoxarifado { get; set; }

    /// <summary>
    /// BoolTransformacao, BoolProducao and BoolFabricacao are independent columns, each starting as
    /// false. Nothing here limits how many are true at once.
    /// </summary>
    [Column("X_TRANSFORMACAO")]
    public bool BoolTransformacao { get; set; }

    [Column("X_PRODUCAO")]
    public bool BoolProducao { get; set; }

    [Column("X_FABRICACAO")]
    public bool BoolFabricacao { get; set; }
}
