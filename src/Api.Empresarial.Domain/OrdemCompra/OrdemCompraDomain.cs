/*
 * Describes one purchase-order header row as a property bag with no behaviour, mapped onto
 * TBL_COMPRAS_ORDEM_COMPRA through data-annotation attributes. Each property binds to one column
 * through its Column attribute. MaxLength bounds the text columns, and the ForeignKey attributes
 * name related entity types by string. The item and installment classes carry a column with the
 * same name as this key, CD_ORDEM_COMPRA.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Domain.Interfaces;

namespace Api.Empresarial.Domain.OrdemCompra;

[Table("TBL_COMPRAS_ORDEM_COMPRA")]
public class OrdemCompraDomain : IDomain
{
    /// <summary>
    /// Codigo is the only Key property, so CD_ORDEM_COMPRA alone identifies a header row.
    /// </summary>
    [Key]
    [Column("CD_ORDEM_COMPRA")]
    public int Codigo { get; set; }
    [Column("CD_FILIAL")]
    [ForeignKey("EmpresaFiliaiDomain")]
    public int CodigoFilial { get; set; }
    [Column("CD_EMPRESA")]
    [ForeignKey("EmpresaDomain")]
    public int CodigoEmpresa { get; set; }
    [Column("CD_ENTIDADE")]
    [ForeignKey("EntidadeDomain")]
    public int CodigoEntidade { get; set; }
    /// <summary>
    /// The status is typed as the StatusLancamento enum rather than a plain int;
    /// CodigoStatusAnterior further down reuses that enum as nullable, so it stays null when no
    /// earlier status is recorded.
    /// </summary>
    [Column("CD_STATUS")]
    [ForeignKey("StatusDomain")]
    public StatusLancamento CodigoStatus { get; set; }
    [Column("CD_FORMA_PAGAMENTO")]
    [ForeignKey("FinanceiroFormaPagamentoDomain")]
    public int? CodigoFormaPagamento { get; set; }
    [Column("CD_CARTEIRA")]
    [ForeignKey("FinanceiroCarteiraDomain")]
    public int? CodigoCarteira { get; set; }
    [Column("CD_FRETE")]
    [ForeignKey("FreteDomain")]
    public int CodigoFrete { get; set; }
    [Column("CD_USUARIO")]
    [ForeignKey("UsuarioDomain")]
    public int CodigoUsuario { get; set; }
    /// <summary>
    /// CodigoUsuarioAt is a second user column beside CodigoUsuario, and both are tagged with
    /// UsuarioDomain; CodigoUsuarioAutorizou is tagged the same way, while CodigoUsuarioReprovou
    /// has no ForeignKey attribute.
    /// </summary>
    [Column("CD_USUARIOAT")]
    [ForeignKey("UsuarioDomain")]
    public int CodigoUsuarioAt { get; set; }
    [Column("CD_PRAZO_ENTREGA")]
    [ForeignKey("PrazoEntregaDomain")]
    public int? CodigoPrazoEntrega { get; set; }
    [Column("CD_TRANSPORTADOR")]
    [ForeignKey("EntidadeDomain")]
    public int? CodigoTransportador { get; set; }
    /// <summary>
    /// MaxLength caps each text column, so a 101-character DescricaoSolicitante fails
    /// data-annotation validation against its limit of 100.
    /// </summary>
    [Column("DS_SOLICITANTE")]
    [MaxLength(100)]
    public string? DescricaoSolicitante { get; set; }
    [Column("DS_REFERENTE")]
    [MaxLength(300)]
    public string? DescricaoReferente { get; set; }
    [Column("DS_IMPOSTOS")]
    [MaxLength(50)]
    public string? DescricaoImpostos { get; set; }
    [Column("DS_ATENCAO")]
    [MaxLength(50)]
    public string? DescricaoAtencao { get; set; }
    [Column("DS_OBS")]
    [MaxLength(5000)]
    public string? DescricaoObs { get; set; }
    /// <summary>
    /// DataCadastro and DataAtualizacao are non-nullable, so an unset instance holds
    /// DateTime.MinValue. The authorization, reception, emission and similar dates are nullable and
    /// stay null until assigned.
    /// </summary>
    [Column("DT_CADASTRO")]
    public DateTime DataCadastro { get; set; }
    [Column("DT_ATUALIZACAO")]
    public DateTime DataAtualizacao { get; set; }
    /// <summary>
    /// The money columns are non-nullable decimals that start at 0. Unlike the item's ValorCusto,
    /// they declare no TypeName, so their precision follows the mapping defaults.
    /// </summary>
    [Column("VL_FRETE")]
    public decimal ValorFrete { get; set; }
    [Column("CD_COTACAO")]
    [ForeignKey("CompraCotacaoDomain")]
    public int? CodigoCotacao { get; set; }
    [Column("CD_USUARIO_AUTORIZOU")]
    [ForeignKey("UsuarioDomain")]
    public int? CodigoUsuarioAutorizou { get; set; }
    [Column("DT_AUTORIZACAO")]
    public DateTime? DataAutorizacao { get; set; }
    [Column("CD_MODALIDADE")]
    public int? CodigoModalidade { get; set; }
    [Column("DS_MOTIVO_REPROVADO")]
    [MaxLength(100)]
    public string? DescricaoMotivoReprovado { get; set; }
    [Column("DT_RECEBIMENTO")]
    public DateTime? DataRecebimento { get; set; }
    [Column("VL_COTACAO")]
    public decimal ValorCotacao { get; set; }
    [Column("CD_MOEDA")]
    [ForeignKey("FinanceiroMoedaDomain")]
    public int? CodigoMoeda { get; set; }
    [Column("DT_EMISSAO")]
    public DateTime? DataEmissao { get; set; }
    [Column("DT_ENTREGA_PREVISTA")]
    public DateTime? DataEntregaPrevista { get; set; }
    [Column("NR_NOTA_FISCAL_COMPRA")]
    public int? NumeroNotaFiscalCompra { get; set; }
    [Column("VL_OUTRAS")]
    public decimal ValorOutras { get; set; }
    [Column("VL_BASE_ICMS")]
    public decimal ValorBaseIcms { get; set; }
    [Column("Vl_ICMS")]
    public decimal ValorIcms { get; set; }
    [Column("Vl_ICMS_SUBST")]
    public decimal ValorIcmsSubst { get; set; }
    [Column("Vl_IPI")]
    public decimal ValorIpi { get; set; }
    [Column("VL_MATERIAIS")]
    public decimal ValorMateriais { get; set; }
    [Column("VL_BASE_IPI")]
    public decimal ValorBaseIpi { get; set; }
    [Column("NR_ITENS")]
    public int NumeroItens { get; set; }
    [Column("VL_TOTAL")]
    public decimal ValorTotal { get; set; }
    [Column("VL_FRETEAP")]
    public decimal ValorFreteap { get; set; }
    [Column("AL_ICMS_FRETEAP")]
    public decimal AliquotaIcmsFreteap { get; set; }
    [Column("VL_BASE_ICMS_SUBST")]
    public decimal ValorBaseIcmsSubst { get; set; }
    [Column("CD_USUARIO_REPROVOU")]
    public int? CodigoUsuarioReprovou { get; set; }
    [Column("DT_REPROVACAO")]
    public DateTime? DataReprovacao { get; set; }
    [Column("CD_VEICULO")]
    [ForeignKey("EntidadeVeiculoDomain")]
    public int? CodigoVeiculo { get; set; }
    [Column("CD_OBRA")]
    [ForeignKey("ObraDomain")]
    public int? CodigoObra { get; set; }
    [Column("CD_ORIGEM_DADOS")]
    [ForeignKey("OrigemDadoDomain")]
    public int? CodigoOrigemDados { get; set; }
    /// <summary>
    /// The free-text transporter and vehicle descriptions sit beside the nullable coded references
    /// CodigoTransportador and CodigoVeiculo, so a row can hold a typed name without a code.
    /// </summary>
    [Column("DS_TRANSPORTADOR_DIGITADO")]
    [MaxLength(100)]
    public string? DescricaoTransportadorDigitado { get; set; }
    [Column("DS_VEICULO_DIGITADO")]
    [MaxLength(100)]
    public string? DescricaoVeiculoDigitado { get; set; }
    [Column("CD_USUARIO_EDITANDO_REGISTRO")]
    public int? CodigoUsuarioEditandoRegistro { get; set; }
    [Column("NR_REGISTRO_BLOQUEADO_EDICAO")]
    public int? NumeroRegistroBloqueadoEdicao { get; set; }
    [Column("CD_LANCAMENTO_ORIGEM")]
    public int? CodigoLancamentoOrigem { get; set; }
    [Column("VL_DESCONTO")]
    public decimal ValorDesconto { get; set; }
    [Column("CD_MOTORISTA")]
    [ForeignKey("EntidadeDomain")]
    public int? CodigoMotorista { get; set; }
    /// <summary>
    /// Up to three vehicles are held as separate columns, each with its own typed description,
    /// rather than as child rows.
    /// </summary>
    [Column("CD_VEICULO_DOIS")]
    [ForeignKey("EntidadeVeiculoDomain")]
    public int? CodigoVeiculoDois { get; set; }
    [Column("CD_VEICULO_TRES")]
    [ForeignKey("EntidadeVeiculoDomain")]
    public int? CodigoVeiculoTres { get; set; }
    [Column("DS_MOTORISTA_DIGITADO")]
    [MaxLength(130)]
    public string? DescricaoMotoristaDigitado { get; set; }
    [Column("DS_VEICULO_DOIS_DIGITADO")]
    [MaxLength(100)]
    public string? DescricaoVeiculoDoisDigitado { get; set; }
    [Column("DS_VEICULO_TRES_DIGITADO")]
    [MaxLength(100)]
    public string? DescricaoVeiculoTresDigitado { get; set; }
    [Column("CD_STATUS_ANTERIOR")]
    public StatusLancamento? CodigoStatusAnterior { get; set; }
    [Column("DS_ORDEM_TRABALHO")]
    [MaxLength(100)]
    public string? DescricaoOrdemTrabalho { get; set; }
    [Column("DS_NRO_CONTROLE")]
    [MaxLength(100)]
    public string? DescricaoNroControle { get; set; }
    [Column("CD_CONTA_CONTABIL")]
    public int? CodigoContaContabil { get; set; }
    [Column("CD_DEPARTAMENTO")]
    [ForeignKey("DepartamentoDomain")]
    public int? CodigoDepartamento { get; set; }
    [Column("NR_NOTA_EMPENHO")]
    [MaxLength(20)]
    public string? NumeroNotaEmpenho { get; set; }
    /// <summary>
    /// Although the property is nullable, DescricaoComprador starts as string.Empty, so a newly
    /// built order holds an empty string until it is assigned.
    /// </summary>
    [Column("DS_COMPRADOR")]
    [MaxLength(100)]
    public string? DescricaoComprador { get; set; } = string.Empty;
}
