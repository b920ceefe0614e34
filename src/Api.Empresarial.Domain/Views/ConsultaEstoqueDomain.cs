/*
 * Maps each row of SEL_CONSULTA_ESTOQUE, pairing a material code with a branch code, onto a
 * read-only stock snapshot through EF Core annotations; as a [Keyless] type it can be queried but
 * never saved. Every quantity and price is a non-nullable decimal, so a NULL in any of them fails
 * materialization.
 */
using Api.Empresarial.Domain.Interfaces;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Views;

[Table("SEL_CONSULTA_ESTOQUE")]
[Keyless]
public class ConsultaEstoqueDomain : IDomain
{
    /// <summary>
    /// Codigo maps CD_MATERIAL and is not a key: nothing here stops one material code from
    /// appearing in several rows, for example with different CodigoFilial values, and each row
    /// comes back as its own instance.
    /// </summary>
    [Column("CD_MATERIAL")]
    public int Codigo { get; set; }

    [Column("CD_FILIAL")]
    public int CodigoFilial { get; set; }

    [Column("DS_FILIAL")]
    [MaxLength(100)]
    public string DescricaoFilial { get; set; } = string.Empty;

    [Column("DS_MATERIAL")]
    [MaxLength(200)]
    public string DescricaoMaterial { get; set; } = string.Empty;

    [Column("DS_UNIDADE")]
    [MaxLength(3)]
    public string DescricaoUnidade { get; set; } = string.Empty;

    /// <summary>
    /// Available, reserved and minimum stock come as separate values; nothing in this class
    /// combines them, so any derived figure such as free stock is computed by callers.
    /// </summary>
    [Column("NR_ESTOQUE_DISPONIVEL")]
    public decimal NumeroEstoqueDisponivel { get; set; }

    [Column("NR_ESTOQUE_RESERVADO")]
    public decimal NumeroEstoqueReservado { get; set; }

    [Column("NR_ESTOQUE_MINIMO")]
    public decimal NumeroEstoqueMinimo { get; set; }

    [Column("VL_CUSTO_MEDIO")]
    public decimal ValorCustoMedio { get; set; }

    [Column("VL_ULTIMA_COMPRA")]
    public decimal ValorUltimaCompra { get; set; }

    [Column("VL_VENDA")]
    public decimal ValorVenda { get; set; }

    [Column("VL_MINIMO_VENDA")]
    public decimal ValorMinimoVenda { get; set; }

    [Column("CD_CODBARRA")]
    [MaxLength(20)]
    public string? CodigoCodbarra { get; set; }

    [Column("CD_IDENTIFICACAO")]
    [MaxLength(50)]
    public string? CodigoIdentificacao { get; set; }

    [Column("X_ATIVO")]
    public bool BoolAtivo { get; set; }

    [Column("NR_QUANTIDADE_ORDEM_COMPRA")]
    public decimal NumeroQuantidadeOrdemCompra { get; set; }

    [Column("NR_QUANTIDADE_ORDEM_PRODUCAO_CONSUMO")]
    public decimal NumeroQuantidadeOrdemProducaoConsumo { get; set; }

    [Column("NR_QUANTIDADE_ORDEM_PRODUCAO_PRODUZIDO")]
    public decimal NumeroQuantidadeOrdemProducaoProduzido { get; set; }

    [Column("NR_QUANTIDADE_PEDIDOS")]
    public decimal NumeroQuantidadePedidos { get; set; }

    [Column("CD_EMPRESA")]
    public int CodigoEmpresa { get; set; }
}
