using Api.Empresarial.Application.Dto.Interfaces;
using Api.Empresarial.Domain.Business.Enumeradores;
using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Application.Dto.NotasFiscais.NotaCompra;
/// <summary>
/// Representa uma nota de compra no sistema, contendo diversas propriedades e relacionamentos.
/// </summary>
public class NotaCompraDto : IDto
{ 
    /// <summary>
    /// O código único da nota de compra.
    /// </summary>
    [Key]
    [Required]
    public int Codigo { get; private set; }
    /// <summary>
    /// O código da filial à qual a nota de compra está associada.
    /// </summary>
    [Required]
    public int CodigoFilial { get; set; }
    /// <summary>
    /// O código da empresa à qual a nota de compra pertence.
    /// </summary>
    [Required]
    public int CodigoEmpresa { get; set; }
    /// <summary>
    /// O código do fornecedor associado à nota de compra.
    /// </summary>
    [Required]
    public int CodigoFornecedor { get; set; }
    /// <summary>
    /// O código da carteira associada à nota de compra.
    /// </summary>
    [Required]
    public int CodigoCarteira { get; set; }
    /// <summary>
    /// O código da forma de pagamento associada à nota de compra.
    /// </summary>
    [Required]
    public int CodigoFormaPagamento { get; set; }
    /// <summary>
    /// O código do frete associado à nota de compra.
    /// </summary>
    [Required]
    public int CodigoFrete { get; set; }
    /// <summary>
    /// O código Sintegra associado à nota de compra.
    /// </summary>
    [Required]
    public int CodigoSintegra { get; set; }
    /// <summary>
    /// O código do usuário que criou a nota de compra.
    /// </summary>
    [Required]
    public int CodigoUsuario { get; set; }
    /// <summary>
    /// O código do usuário que atualizou a nota de compra.
    /// </summary>
    [Required]
    public int CodigoUsuarioAt { get; set; }
    /// <summary>
    /// A descrição da espécie da nota de compra. Este campo é obrigatório.
    /// </summary>
    [Required]
    [MaxLength(10)]
    public string DescricaoEspecie { get; set; } = string.Empty;
    /// <summary>
    /// A data de emissão da nota de compra. Este campo é obrigatório.
    /// </summary>
    [Required]
    public DateTime DataEmissao { get; set; }
    /// <summary>
    /// A data de entrada da nota de compra. Este campo é obrigatório.
    /// </summary>
    [Required]
    public DateTime DataEntrada { get; set; }

    /// <summary>
    /// This is a plain value. Nothing in this class counts it from the items or keeps it in step
    /// with them.
    /// </summary>
    public int NumeroItens { get; set; }
    public decimal ValorFreteap { get; set; }
    public decimal ValorFretenf { get; set; }
    public decimal ValorSeguro { get; set; }
    public decimal ValorOutras { get; set; }
    public decimal ValorDesconto { get; set; }
    public decimal ValorBaseIcms { get; set; }
    public decimal ValorBaseIcmsSubst { get; set; }
    public decimal ValorFunrural { get; set; }
    public decimal ValorIcms { get; set; }
    public decimal ValorIcmsSubst { get; set; }
    public decimal ValorIpi { get; set; }
    public decimal ValorMateriais { get; set; }
    /// <summary>
    /// Nothing here adds the other Valor fields into this total. It holds whatever the caller
    /// assigns.
    /// </summary>
    public decimal ValorTotal { get; set; }
    public decimal ValorBaseIpi { get; set; }
    public decimal ValorBaseFunrural { get; set; }
    /// <summary>
    /// This flag is independent of NumeroParcelas. The class does not keep the two consistent.
    /// </summary>
    public bool BoolGerouParcelas { get; set; }
    public decimal ValorPis { get; set; }
    public decimal ValorCofins { get; set; }
    public decimal ValorDescontoItens { get; set; }
    /// <summary>
    /// Both status fields use the StatusLancamento enum. Left unset, each holds the enum value 0.
    /// </summary>
    public StatusLancamento CodigoStatus { get; set; }
    public StatusLancamento CodigoStatusIntegracaoQuestor { get; set; }
    public decimal ValorCotacao { get; set; }
    public decimal AliquotaIcmsFreteap { get; set; }
    public decimal ValorOutrasDespesas { get; set; }
    public bool BoolConferido { get; set; }
    public decimal ValorTotalStGuia { get; set; }
    public bool BoolGravouXmlFtp { get; set; }
    public decimal ValorIcmsStGnre { get; set; }
    public decimal ValorBaseIcmsStGnre { get; set; }
    public decimal ValorIcmsSubstGrade { get; set; }
    public decimal ValorBaseIcmsSubstGrade { get; set; }
    /// <summary>
    /// This is a double, while the item's NumeroQuantidade is a decimal. Moving values between them
    /// needs an explicit cast either way. Double sums can also drift, so 0.1 + 0.2 is not exactly
    /// 0.3.
    /// </summary>
    public double NumeroQuantidade { get; set; }
    public decimal NumeroPesoBruto { get; set; }
    public decimal NumeroPesoLiquido { get; set; }
    public decimal ValorIcmsSubstNaoSomarTotalNf { get; set; }
    public int NumeroTipoCte { get; set; }
    public int NumeroLocalArmazenamento { get; set; }
    public int NumeroTransporteSiproquim { get; set; }
    public int NumeroArmazenamentoSiproquim { get; set; }
    public int? CodigoTransportador { get; set; }
    [MaxLength(10)]
    public string? DescricaoSerie { get; set; }
    [MaxLength(10)]
    public string? DescricaoSubserie { get; set; }
    [MaxLength(1500)]
    public string? DescricaoObs { get; set; }
    /// <summary>
    /// Because this is nullable, null (not informed) stays distinct from 0 parcels.
    /// </summary>
    public int? NumeroParcelas { get; set; }
    [MaxLength(100)]
    public string? NumeroChaveNfe { get; set; }
    public int? CodigoOrdemCompra { get; set; }
    public int? CodigoListaServico { get; set; }
    public int? CodigoMensagem { get; set; }
    public int? CodigoNotaEmitida { get; set; }
    /// <summary>
    /// Unlike DataCadastro, this date has no default. It stays null until a value is assigned.
    /// </summary>
    public DateTime? DataRecebimentoNf { get; set; }
    public int? CodigoFornecedorDestinoFrete { get; set; }
    [MaxLength(20)]
    public string? NumeroPlaca { get; set; }
    /// <summary>
    /// This is the only long key in the class. Narrowing it to int would overflow for values above
    /// 2,147,483,647.
    /// </summary>
    public long? CodigoChaveQuestorTributario { get; set; }
    public int? CodigoMoeda { get; set; }
    public int? CodigoNotaFaturamentoDevolucao { get; set; }
    public int? CodigoNotaEmitidaDevolucao { get; set; }
    public int? CodigoObra { get; set; }
    public int? CodigoImportacao { get; set; }
    public int? CodigoOrigemDados { get; set; }
    public int? NumeroRegistroBloqueadoEdicao { get; set; }
    public int? CodigoUsuarioEditandoRegistro { get; set; }
    public int? CodigoEstadoConsumoMaterial { get; set; }
    [MaxLength(20)]
    public string? NumeroNsuNfe { get; set; }
    public int? CodigoLancamentoOrigem { get; set; }
    public int? CodigoPortador { get; set; }
    public int? CodigoTipodocumento { get; set; }
    [MaxLength(100)]
    public string? NumeroOrdemCarregamento { get; set; }
    public DateTime? DataHoraLcto { get; set; }
    public int? CodigoTabelaContabil { get; set; }
    /// <summary>
    /// Nullable, so "not informed" (null) stays distinct from an explicit false.
    /// </summary>
    public bool? BoolEntregaFutura { get; set; }
    public int? NumeroTipoEntregaFutura { get; set; }
    public int? CodigoCidadeOrigem { get; set; }
    public int? CodigoCidadeDestino { get; set; }
    /// <summary>
    /// The FCP ST percentage and value are nullable, but ValorFcpIcms below is not. For FCP ST,
    /// null and 0 mean different things.
    /// </summary>
    public decimal? PorcentagemFcpSt { get; set; }
    public decimal? ValorFcpSt { get; set; }
    public decimal ValorFcpIcms { get; set; }
    public int? CodigoEnderecoArmazenamentoSiproquim { get; set; }
    [MaxLength(20)]
    public string? NumeroNotaLiquidacao { get; set; }
    public decimal? ValorIcmsMono { get; set; }
    /// <summary>
    /// [Required] rejects empty strings by default, so the string.Empty initializer does not pass
    /// validation. It only keeps the property non-null. Values over 20 characters also fail.
    /// </summary>
    [MaxLength(20)]
    [Required]
    public string NumeroDocumento { get; set; } = string.Empty;
    /// <summary>
    /// The initializer runs on every construction, stamping local time with DateTimeKind.Local. A
    /// value supplied during deserialization replaces it.
    /// </summary>
    public DateTime DataCadastro { get; set; } = DateTime.Now;
    /// <summary>
    /// DataAtualizacao reads the clock separately from DataCadastro, so the two can differ by a few
    /// ticks on the same new instance.
    /// </summary>
    public DateTime DataAtualizacao { get; set; } = DateTime.Now;
}
