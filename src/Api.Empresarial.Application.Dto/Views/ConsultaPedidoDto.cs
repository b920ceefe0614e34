/*
 * Carries one order query row as a flat set of auto-properties with validation attributes and no
 * behaviour of its own. Values come from whatever fills the properties and go to whatever reads or
 * validates them. Nothing here computes or cross-checks one field against another, so totals such
 * as ValorTotalPedido, ValorTotal and ValorTotalLiquido are stored independently. The attributes
 * take effect only when a DataAnnotations validator or model binder inspects the object. The
 * status field depends on StatusLancamento from the domain layer.
 */
using Api.Empresarial.Application.Dto.Interfaces;
using Api.Empresarial.Domain.Business.Enumeradores;
using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Application.Dto.Views;

/// <summary>
/// Only the parameterless default constructor exists. A new instance therefore starts with zeros,
/// false, DateTime.MinValue and nulls everywhere, except the Required string properties at the end,
/// which start as empty strings.
/// </summary>
public class ConsultaPedidoDto : IDto
{
    /// <summary>
    /// RequiredAttribute rejects only null, or blank text for strings. On this and every other
    /// non-nullable int, decimal, bool and DateTime property it can never fail, so an unset value
    /// simply reads as 0, false or DateTime.MinValue.
    /// </summary>
    [Required]
    public int Codigo { get; set; }
    [Required]
    public decimal ValorTotalPedido { get; set; }
    [Required]
    public int CodigoLancamento { get; set; }
    [Required]
    public int CodigoCarteira { get; set; }
    [Required]
    public int CodigoFormaPagamento { get; set; }
    [Required]
    public int CodigoFrete { get; set; }
    [Required]
    public int CodigoUsuario { get; set; }
    [Required]
    public int CodigoUsuarioAt { get; set; }
    [Required]
    public DateTime DataEmissao { get; set; }
    [Required]
    public DateTime DataCadastro { get; set; }
    [Required]
    public DateTime DataAtualizacao { get; set; }
    [Required]
    public int NumeroItens { get; set; }
    [Required]
    public decimal ValorFrete { get; set; }
    [Required]
    public int CodigoVendedor { get; set; }
    [Required]
    public DateTime DataEntrega { get; set; }
    /// <summary>
    /// An enum property accepts any value of its underlying integer type, and [Required] does not
    /// check that CodigoStatus is a defined StatusLancamento member. A cast such as
    /// (StatusLancamento)999 is stored as is.
    /// </summary>
    [Required]
    public StatusLancamento CodigoStatus { get; set; }
    [Required]
    public int CodigoEmpresa { get; set; }
    [Required]
    public int CodigoFilial { get; set; }
    [Required]
    public decimal ValorDesconto { get; set; }
    /// <summary>
    /// This quantity is a double while the money and weight fields are decimal, so mixing it into
    /// decimal arithmetic needs an explicit cast and brings binary floating-point rounding.
    /// </summary>
    [Required]
    public double NumeroQuantidade { get; set; }
    [Required]
    public decimal ValorOutras { get; set; }
    [Required]
    public decimal ValorMateriais { get; set; }
    [Required]
    public decimal ValorServicos { get; set; }
    [Required]
    public decimal ValorCotacao { get; set; }
    [Required]
    public decimal ValorDescontoItens { get; set; }
    /// <summary>
    /// No Range attribute limits this or the other decimal amounts and percentages, so negative
    /// values or values above 100 pass validation unchanged.
    /// </summary>
    [Required]
    public decimal PorcentagemDesconto { get; set; }
    [Required]
    public decimal ValorIcms { get; set; }
    [Required]
    public decimal ValorIpi { get; set; }
    /// <summary>
    /// Typed as int despite the Descricao prefix, so it holds a number, not text.
    /// </summary>
    [Required]
    public int DescricaoCabecalhoOrcamento { get; set; }
    [Required]
    public bool BoolFinalizacao { get; set; }
    [Required]
    public decimal NumeroPesoBruto { get; set; }
    [Required]
    public decimal NumeroPesoLiquido { get; set; }
    [Required]
    public int CodigoOrigem { get; set; }
    [Required]
    public decimal NumeroQuilometragemInicial { get; set; }
    [Required]
    public decimal NumeroQuilometragemFinal { get; set; }
    [Required]
    public bool BoolPerdido { get; set; }
    [Required]
    public bool BoolRestricao { get; set; }
    [Required]
    public bool BoolParcial { get; set; }
    [Required]
    public bool BoolOrcamento { get; set; }
    [Required]
    public int CodigoTipoPagamento { get; set; }
    /// <summary>
    /// Declared as int rather than bool, so it can carry any integer, and code that reads it must
    /// compare against a number instead of testing true or false.
    /// </summary>
    [Required]
    public int BoolFaturamentoBloqueadoAprazo { get; set; }
    [Required]
    public decimal PorcentagemIndiceVenda { get; set; }
    [Required]
    public decimal ValorFreteUnitario { get; set; }
    [Required]
    public decimal ValorIcmsSubst { get; set; }
    [Required]
    public decimal ValorPreEmprego { get; set; }
    [Required]
    public int CodigoOperacaoTipoDocumento { get; set; }
    [Required]
    public bool BoolUtilizaGradeTributariaTipoDocumento { get; set; }
    [Required]
    public decimal ValorFreteFob { get; set; }
    [Required]
    public int NumeroItemEnderecoEntregaNf { get; set; }
    /// <summary>
    /// MaxLength counts the characters of the string and treats null as valid, so this and the
    /// other strings without [Required] may stay null. A 1501-character DescricaoObs fails, and a
    /// 1500-character one passes.
    /// </summary>
    [MaxLength(1500)]
    public string DescricaoObs { get; set; }
    /// <summary>
    /// From here to the Required strings at the end, every value-type property is nullable and
    /// carries no [Required]. Null stands for an absent value, so readers must check HasValue
    /// before using one.
    /// </summary>
    public decimal? ValorTotal { get; set; }
    [MaxLength(200)]
    public string DescricaoDestino { get; set; }
    public int? CodigoMoeda { get; set; }
    [MaxLength(50)]
    public string DescricaoMoeda { get; set; }
    public int? CodigoCliente { get; set; }
    [MaxLength(100)]
    public string DescricaoCliente { get; set; }
    public int? NumeroOrdemCarga { get; set; }
    public DateTime? DataCarregamento { get; set; }
    [MaxLength(50)]
    public string DescricaoRegiao { get; set; }
    /// <summary>
    /// Held as text rather than a number, so leading zeros and punctuation are kept as given, up to
    /// 20 characters.
    /// </summary>
    [MaxLength(20)]
    public string NumeroCpfcnpjEntidade { get; set; }
    [MaxLength(50)]
    public string DescricaoCidadeEntidade { get; set; }
    /// <summary>
    /// With MaxLength(2), a value like "ABC" fails validation while two characters or fewer pass;
    /// DescricaoUfFilial below follows the same limit.
    /// </summary>
    [MaxLength(2)]
    public string DescricaoUfEntidade { get; set; }
    [MaxLength(15)]
    public string NumeroTelefoneEntidade { get; set; }
    /// <summary>
    /// A raw byte array with no length limit or Required check; it stays null unless assigned.
    /// </summary>
    public byte[] DescricaoLogomarca { get; set; }
    [MaxLength(100)]
    public string DescricaoFilial { get; set; }
    [MaxLength(100)]
    public string DescricaoAtencao { get; set; }
    [MaxLength(120)]
    public string DescricaoEnderecoFilial { get; set; }
    [MaxLength(40)]
    public string DescricaoBairroFilial { get; set; }
    [MaxLength(10)]
    public string NumeroCepFilial { get; set; }
    public int? NumeroNumeroFilial { get; set; }
    [MaxLength(3)]
    public string NumeroDddFilial { get; set; }
    [MaxLength(15)]
    public string NumeroTelefoneFilial { get; set; }
    [MaxLength(20)]
    public string NumeroCpfcnpjFilial { get; set; }
    [MaxLength(25)]
    public string NumeroIeFilial { get; set; }
    [MaxLength(50)]
    public string DescricaoCidadeFilial { get; set; }
    [MaxLength(2)]
    public string DescricaoUfFilial { get; set; }
    [MaxLength(15)]
    public string NumeroFax { get; set; }
    [MaxLength(120)]
    public string DescricaoEnderecoEntidade { get; set; }
    [MaxLength(40)]
    public string DescricaoBairroEntidade { get; set; }
    [MaxLength(10)]
    public string NumeroCepEntidade { get; set; }
    public int? NumeroNumeroEntidade { get; set; }
    [MaxLength(100)]
    public string DescricaoFantasiaEntidade { get; set; }
    [MaxLength(15)]
    public string NumeroFaxEntidade { get; set; }
    [MaxLength(15)]
    public string NumeroCelularEntidade { get; set; }
    [MaxLength(100)]
    public string DescricaoFrete { get; set; }
    public int? CodigoTransportador { get; set; }
    [MaxLength(100)]
    public string DescricaoTransportador { get; set; }
    [MaxLength(3)]
    public string NumeroDddEntidade { get; set; }
    [MaxLength(25)]
    public string NumeroIeEntidade { get; set; }
    [MaxLength(100)]
    public string NumeroOrdemCompra { get; set; }
    [MaxLength(3)]
    public string NumeroDddVendedor { get; set; }
    [MaxLength(15)]
    public string NumeroTelefoneVendedor { get; set; }
    [MaxLength(15)]
    public string NumeroFaxVendedor { get; set; }
    [MaxLength(15)]
    public string NumeroCelularVendedor { get; set; }
    /// <summary>
    /// Only the length is checked; there is no EmailAddress attribute, so any text up to 1000
    /// characters validates.
    /// </summary>
    [MaxLength(1000)]
    public string DescricaoEmailVendedor { get; set; }
    public int? CodigoTransportadorRedespacho { get; set; }
    [MaxLength(100)]
    public string DescricaoTransportadorRedespacho { get; set; }
    [MaxLength(30)]
    public string DescricaoClassificacao { get; set; }
    public int? CodigoPrazoEntrega { get; set; }
    [MaxLength(50)]
    public string DescricaoPrazoEntrega { get; set; }
    public int? CodigoNegociador { get; set; }
    [MaxLength(50)]
    public string DescricaoValidade { get; set; }
    [MaxLength(100)]
    public string DescricaoNegociador { get; set; }
    [MaxLength(50)]
    public string DescricaoHomePageFilial { get; set; }
    [MaxLength(1000)]
    public string DescricaoEmailFilial { get; set; }
    [MaxLength(50)]
    public string DescricaoHomePageEntidade { get; set; }
    [MaxLength(1000)]
    public string DescricaoEmailEntidade { get; set; }
    [MaxLength(3)]
    public string NumeroDddNegociador { get; set; }
    [MaxLength(15)]
    public string NumeroTelefoneNegociador { get; set; }
    [MaxLength(15)]
    public string NumeroFaxNegociador { get; set; }
    [MaxLength(1000)]
    public string DescricaoEmailNegociador { get; set; }
    [MaxLength(50)]
    public string DescricaoImpostos { get; set; }
    public decimal? ValorMinimoPedidoPj { get; set; }
    public decimal? ValorMinimoPedidoPf { get; set; }
    [MaxLength(600)]
    public string DescricaoObsInterna { get; set; }
    [MaxLength(1000)]
    public string DescricaoEmailOrdCompra { get; set; }
    public int? CodigoVendedorIndicador { get; set; }
    public int? CodigoUsuarioAutorizouDesconto { get; set; }
    public int? CodigoUsuarioAutorizouCredito { get; set; }
    public int? CodigoVeiculo { get; set; }
    [MaxLength(100)]
    public string DescricaoVeiculo { get; set; }
    [MaxLength(50)]
    public string DescricaoMarcaVeiculo { get; set; }
    [MaxLength(50)]
    public string DescricaoMotorista { get; set; }
    [MaxLength(10)]
    public string NumeroPlaca { get; set; }
    [MaxLength(50)]
    public string NumeroAntt { get; set; }
    /// <summary>
    /// The trailer plate fields allow 7 characters while NumeroPlaca allows 10. An 8-character
    /// value therefore validates on NumeroPlaca but fails on NumeroPlacaReboque and
    /// NumeroPlacaReboqueExtra.
    /// </summary>
    [MaxLength(7)]
    public string NumeroPlacaReboque { get; set; }
    [MaxLength(50)]
    public string NumeroAnttReboque { get; set; }
    [MaxLength(7)]
    public string NumeroPlacaReboqueExtra { get; set; }
    [MaxLength(50)]
    public string NumeroAnttReboqueExtra { get; set; }
    public int? CodigoGrupo { get; set; }
    public int? CodigoCidadeEntidade { get; set; }
    public int? CodigoUsuarioAutorizouRestricao { get; set; }
    [MaxLength(100)]
    public string DescricaoUsuarioAutorizouRestricao { get; set; }
    /// <summary>
    /// Kept apart from DataEntrega and nullable, so it can be null even when the non-nullable
    /// DataEntrega holds a value.
    /// </summary>
    public DateTime? HoraEntrega { get; set; }
    [MaxLength(1000)]
    public string DescricaoEmailTransportador { get; set; }
    public bool? BoolExibirHistoricoMovimentacao { get; set; }
    public int? CodigoRegiao { get; set; }
    public int? CodigoVendedorCliente { get; set; }
    public int? CodigoPedidoWeb { get; set; }
    public int? CodigoPedidoMobile { get; set; }
    [MaxLength(50)]
    public string DescricaoOrigem { get; set; }
    [MaxLength(100)]
    public string DescricaoUsuarioAutorizouCredito { get; set; }
    [MaxLength(60)]
    public string DescricaoClassificacaoEntidade { get; set; }
    public int? NumeroRegistroBloqueadoEdicao { get; set; }
    public int? CodigoUsuarioEditandoRegistro { get; set; }
    public bool? BoolFaturamentoBloqueado { get; set; }
    public bool? BoolCliente { get; set; }
    public int? NumeroDiasLiberarVendas { get; set; }
    public int? CodigoOrigemDados { get; set; }
    [MaxLength(150)]
    public string DescricaoEmailBoletoEntidade { get; set; }
    [MaxLength(150)]
    public string DescricaoEmailPedidoEntidade { get; set; }
    [MaxLength(150)]
    public string DescricaoEmailOrcamentoEntidade { get; set; }
    public int? CodigoObra { get; set; }
    [MaxLength(150)]
    public string DescricaoObra { get; set; }
    [MaxLength(100)]
    public string DescricaoTipoPedido { get; set; }
    public int? CodigoTipoPedido { get; set; }
    public int? CodigoTipoDocumento { get; set; }
    [MaxLength(50)]
    public string DescricaoTipoDocumento { get; set; }
    public decimal? ValorDescontoTotal { get; set; }
    public decimal? ValorTotalLiquido { get; set; }
    public int? NumeroDestinoGerarNf { get; set; }
    public int? CodigoSeriePadraoNf { get; set; }
    public int? CodigoSerieNf { get; set; }
    public decimal? PorcentagemDescontoFinanceiro { get; set; }
    public int? CodigoCmeTipoDocumento { get; set; }
    [MaxLength(100)]
    public string DescricaoCmeTipoDocumento { get; set; }
    [MaxLength(100)]
    public string DescricaoDescontoCascata { get; set; }
    public int? CodigoIntegracao { get; set; }
    public int? CodigoUsuarioAutorizouOcRepetida { get; set; }
    public bool? BoolValidarGradeTributaria { get; set; }
    public int? CodigoEntidadeAutorizada { get; set; }
    public int? CodigoTabelaPreco { get; set; }
    [MaxLength(50)]
    public string DescricaoTabelaPreco { get; set; }
    public decimal? ValorFcpSt { get; set; }
    public int? CodigoUltimaClassificacao { get; set; }
    public int? CodigoEntidadeIntermediador { get; set; }
    public int? CodigoIntermediadorPagamento { get; set; }
    /// <summary>
    /// These last Required strings start as string.Empty, which keeps them non-null.
    /// RequiredAttribute rejects empty or whitespace text by default, though, so each must be given
    /// non-blank text before validation passes. For example, an instance left with DescricaoStatus
    /// as "" fails on that property.
    /// </summary>
    [Required]
    [MaxLength(100)]
    public string DescricaoFormaPagamento { get; set; } = string.Empty;
    [Required]
    [MaxLength(50)]
    public string DescricaoCarteira { get; set; } = string.Empty;
    [Required]
    [MaxLength(100)]
    public string DescricaoLogin { get; set; } = string.Empty;
    [Required]
    [MaxLength(100)]
    public string DescricaoLoginat { get; set; } = string.Empty;
    [Required]
    [MaxLength(100)]
    public string DescricaoVendedor { get; set; } = string.Empty;
    [Required]
    [MaxLength(100)]
    public string DescricaoStatus { get; set; } = string.Empty;
    /// <summary>
    /// Both attributes apply together: non-blank text of at most 11 characters passes, while a
    /// 12-character DescricaoOrigemPedido fails MaxLength.
    /// </summary>
    [Required]
    [MaxLength(11)]
    public string DescricaoOrigemPedido { get; set; } = string.Empty;
}
