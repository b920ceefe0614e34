/*
 * Maps the header row of TBL_ORDEM_PRODUCAO. Its key, CD_ENTRADA, is the value that the
 * consumption and produced-item rows store in their own CD_ENTRADA column as CodigoLancamento.
 * References such as CodigoCliente, CodigoPedido, CodigoOrcamento and CodigoObra are nullable
 * ints, while the status is held as the StatusLancamento enum. The class has no behaviour, so
 * every date, total and flag is stored exactly as assigned by the code that fills it.
 */
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.OrdemProducao;

[Table("TBL_ORDEM_PRODUCAO")]
public class OrdemProducaoDomain : IDomain
{
    /// <summary>
    /// Named Codigo but mapped to CD_ENTRADA. Raw queries must use that column name, and the item
    /// tables reference it under the same name.
    /// </summary>
    [Key]
    [Column("CD_ENTRADA")]
    public int Codigo { get; set; }

    [Column("CD_USUARIO")]
    [ForeignKey("UsuarioDomain")]
    public int CodigoUsuario { get; set; }

    [Column("CD_USUARIOAT")]
    [ForeignKey("UsuarioDomain")]
    public int CodigoUsuarioAt { get; set; }

    [Column("CD_EMPRESA")]
    [ForeignKey("EmpresaDomain")]
    public int CodigoEmpresa { get; set; }

    [Column("CD_FILIAL")]
    [ForeignKey("EmpresaFiliaiDomain")]
    public int CodigoFilial { get; set; }

    /// <summary>
    /// EF Core stores an enum as its underlying integer by default. Renumbering or reordering
    /// StatusLancamento members therefore changes what existing rows mean.
    /// </summary>
    [Column("CD_STATUS")]
    [ForeignKey("StatusDomain")]
    public StatusLancamento CodigoStatus { get; set; }

    [Column("CD_CLIENTE")]
    [ForeignKey("EntidadeDomain")]
    public int? CodigoCliente { get; set; }

    [Column("CD_PEDIDO")]
    [ForeignKey("PedidoDomain")]
    public int? CodigoPedido { get; set; }

    [Column("DT_ENTREGA")]
    public DateTime? DataEntrega { get; set; }

    /// <summary>
    /// DataEntrada is non-nullable, so if it is never set it is persisted as DateTime.MinValue.
    /// DataEntrega and DataFinalizacao are nullable and stay NULL until assigned.
    /// </summary>
    [Column("DT_ENTRADA")]
    public DateTime DataEntrada { get; set; }

    [Column("DS_OBS")]
    [MaxLength(1500)]
    public string? DescricaoObs { get; set; }

    [Column("DT_CADASTRO")]
    public DateTime DataCadastro { get; set; }

    [Column("DT_ATUALIZACAO")]
    public DateTime DataAtualizacao { get; set; }

    [Column("VL_ORDEM_PRODUCAO")]
    public decimal ValorOrdemProducao { get; set; }

    [Column("DS_COMENTARIOS")]
    [MaxLength(1500)]
    public string? DescricaoComentarios { get; set; }

    [Column("CD_TRANSPORTADOR")]
    [ForeignKey("EntidadeDomain")]
    public int? CodigoTransportador { get; set; }

    [Column("DT_FINALIZACAO")]
    public DateTime? DataFinalizacao { get; set; }

    [Column("CD_ORCAMENTO")]
    [ForeignKey("OrcamentoDomain")]
    public int? CodigoOrcamento { get; set; }

    [Column("CD_ORDEM_SERVICO")]
    [ForeignKey("OrdemServicoDomain")]
    public int? CodigoOrdemServico { get; set; }

    [Column("CD_OBRA")]
    [ForeignKey("ObraDomain")]
    public int? CodigoObra { get; set; }

    [Column("CD_ORIGEM_DADOS")]
    [ForeignKey("OrigemDadoDomain")]
    public int? CodigoOrigemDados { get; set; }

    /// <summary>
    /// The editing-user and blocked-edit columns are plain nullable ints, and nothing in this class
    /// enforces a lock from them.
    /// </summary>
    [Column("CD_USUARIO_EDITANDO_REGISTRO")]
    public int? CodigoUsuarioEditandoRegistro { get; set; }

    [Column("NR_REGISTRO_BLOQUEADO_EDICAO")]
    public int? NumeroRegistroBloqueadoEdicao { get; set; }

    [Column("CD_LANCAMENTO_ORIGEM")]
    public int? CodigoLancamentoOrigem { get; set; }

    [Column("DT_HORA_LCTO")]
    public DateTime? DataHoraLcto { get; set; }

    /// <summary>
    /// Non-nullable bool, so a new instance starts as false and is written as false unless it is
    /// set.
    /// </summary>
    [Column("X_PARCIAL")]
    public bool BoolParcial { get; set; }

    [Column("CD_ORDEM_ANTERIOR")]
    public int? CodigoOrdemAnterior { get; set; }

    [Column("X_REPROCESSAMENTO_MATERIAL")]
    public bool BoolReprocessamentoMaterial { get; set; }

    /// <summary>
    /// CodigoEntradaPai, CodigoEntradaPrincipal, CodigoOrdemAnterior and CodigoLancamentoOrigem
    /// carry no ForeignKey attribute. The attributes here declare no relationship for them.
    /// </summary>
    [Column("CD_ENTRADA_PAI")]
    public int? CodigoEntradaPai { get; set; }

    [Column("CD_TABELA_CONTABIL")]
    [ForeignKey("ContabilTabelaContabilDomain")]
    public int? CodigoTabelaContabil { get; set; }

    [Column("CD_ENTRADA_PRINCIPAL")]
    public int? CodigoEntradaPrincipal { get; set; }
}
