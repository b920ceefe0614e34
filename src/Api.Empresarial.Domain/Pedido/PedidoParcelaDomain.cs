using Api.Empresarial.Domain.Business.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Pedido;

/// <summary>
/// One row per installment of a pedido. CodigoLancamento holds the CD_PEDIDO column, despite its
/// name. ValorParcela and ValorParcelaMoeda are stored separately, the second in the order's
/// currency, so neither is derived from the other here. CodigoCarteira and CodigoPagamento are
/// nullable, so an installment may exist without a wallet or payment form. Both user columns are
/// non-nullable ints and default to 0 when not set. DescricaoIntervalosVencimentos is limited to
/// 100 characters by MaxLength, for example "30/60/90".
/// </summary>
[Table("TBL_PEDIDOS_PARCELAS")]
public class PedidoParcelaDomain : Interfaces.IDomain
{
    /// <summary>
    /// Chave Primária da Tabela de Pedidos de Parcelas.
    /// Identificador único da parcela do pedido no banco de dados.
    /// </summary>
    [Key]
    [Column("CD_ID")]
    public int Codigo { get; set; }

    /// <summary>
    /// Chave estrangeira do Identificador do Pedido.
    /// Identificador do pedido ao qual esta parcela pertence.
    /// </summary>
    [Column("CD_PEDIDO")]
    [ForeignKey(nameof(PedidoDomain))]
    public int CodigoLancamento { get; set; }

    /// <summary>
    /// Número da Parcela.
    /// Número sequencial da parcela dentro do pedido (1, 2, 3...).
    /// </summary>
    [Column("NR_PARCELA")]
    public int NumeroParcela { get; set; }

    /// <summary>
    /// Chave estrangeira do Identificador do Usuário.
    /// Usuário que cadastrou a parcela no sistema.
    /// </summary>
    [Column("CD_USUARIO")]
    [ForeignKey(nameof(Api.Empresarial.Domain.UsuarioAuthenticationDomain))]
    public int CodigoUsuario { get; set; }

    /// <summary>
    /// Chave estrangeira do Identificador do Usuário de alteração.
    /// Último usuário que alterou a parcela no sistema.
    /// </summary>
    [Column("CD_USUARIOAT")]
    [ForeignKey(nameof(Api.Empresarial.Domain.UsuarioAuthenticationDomain))]
    public int CodigoUsuarioAt { get; set; }

    /// <summary>
    /// Data de Vencimento da Parcela.
    /// Data prevista para recebimento desta parcela.
    /// </summary>
    [Column("DT_VENCIMENTO")]
    public DateTime DataVencimento { get; set; }

    /// <summary>
    /// Valor da Parcela no Pedido.
    /// Valor monetário desta parcela.
    /// </summary>
    [Column("VL_PARCELA")]
    public decimal ValorParcela { get; set; }

    /// <summary>
    /// Data e Hora de Inclusão da Parcela no Sistema.
    /// </summary>
    [Column("DT_CADASTRO")]
    public DateTime DataCadastro { get; set; }

    /// <summary>
    /// Data e Hora da Última Alteração da Parcela no Sistema.
    /// </summary>
    [Column("DT_ATUALIZACAO")]
    public DateTime DataAtualizacao { get; set; }

    /// <summary>
    /// Descrição dos Intervalos de Vencimentos na Parcela.
    /// Descrição textual dos intervalos de vencimento (exemplo: 30/60/90 dias).
    /// </summary>
    [Column("DS_INTERVALOS_VENCIMENTOS")]
    [MaxLength(100)]
    public string? DescricaoIntervalosVencimentos { get; set; }

    /// <summary>
    /// Valor da Parcela na Moeda do Pedido.
    /// Valor monetário desta parcela, na moeda estrangeira.
    /// </summary>
    [Column("VL_PARCELA_MOEDA")]
    public decimal ValorParcelaMoeda { get; set; }

    /// <summary>
    /// Chave estrangeira do Identificador da Carteira no Pedido de Parcela.
    /// Carteira bancária onde será recebido este pagamento.
    /// </summary>
    [Column("CD_CARTEIRA")]
    [ForeignKey("FinanceiroCarteiraDomain")]
    public int? CodigoCarteira { get; set; }

    /// <summary>
    /// Chave estrangeira do Identificador do Pagamento na Parcela do Pedido.
    /// Referência à tabela de formas de pagamento.
    /// </summary>
    [Column("CD_PAGAMENTO")]
    [ForeignKey(nameof(PedidoFormaPagamentoDomain))]
    public int? CodigoPagamento { get; set; }
}
