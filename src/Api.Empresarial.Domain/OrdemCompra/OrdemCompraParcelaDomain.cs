/*
 * Describes one installment of a purchase order as a row of TBL_COMPRAS_ORDEM_COMPRA_PARCELAS,
 * keyed by its own CD_ID and linked to its order through CD_ORDEM_COMPRA, exposed as
 * CodigoLancamento.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Domain.Interfaces;

namespace Api.Empresarial.Domain.OrdemCompra;

[Table("TBL_COMPRAS_ORDEM_COMPRA_PARCELAS")]
public class OrdemCompraParcelaDomain : IDomain
{
    [Key]
    [Column("CD_ID")]
    public int Codigo { get; set; }
    [Column("CD_ORDEM_COMPRA")]
    [ForeignKey("CompraOrdemCompraDomain")]
    public int CodigoLancamento { get; set; }
    [Column("NR_PARCELA")]
    public int NumeroParcela { get; set; }
    [Column("DT_VENCIMENTO")]
    public DateTime DataVencimento { get; set; }
    [Column("VL_PARCELA")]
    public decimal ValorParcela { get; set; }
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
    /// ValorParcelaMoeda is a second stored amount beside ValorParcela; both are 0 when unset.
    /// </summary>
    [Column("VL_PARCELA_MOEDA")]
    public decimal ValorParcelaMoeda { get; set; }
}
