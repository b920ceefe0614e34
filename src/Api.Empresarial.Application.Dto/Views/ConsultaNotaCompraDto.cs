/*
 * Holds one purchase-note record as a flat data carrier with no behaviour of its own: codes of
 * related records sit beside their description texts, money amounts, dates and statuses.
 * Attributes from System.ComponentModel.DataAnnotations mark what validation checks: [Required]
 * demands a value, and [MaxLength] caps how many characters a string may have. Members carrying
 * [Required] come first; from CodigoTransportador on, members are optional. The class implements
 * IDto.
 */
using System;
using Api.Empresarial.Application.Dto.Interfaces;
using Api.Empresarial.Domain.Business.Enumeradores;
using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Application.Dto.Views
{
    public class ConsultaNotaCompraDto : IDto
    {
        /// <summary>
        /// [Required] only rejects null, and a non-nullable int always has a value, so an unset
        /// Codigo of 0 still passes. The same holds for every required int, DateTime, decimal, bool
        /// and enum member below.
        /// </summary>
        [Required] public int Codigo { get; set; }
        [Required] public int CodigoFilial { get; set; }
        [Required] public int CodigoEmpresa { get; set; }
        [Required] public int CodigoFornecedor { get; set; }
        [Required] public int CodigoCarteira { get; set; }
        [Required] public int CodigoFormaPagamento { get; set; }
        [Required] public int CodigoFrete { get; set; }
        [Required] public int CodigoSintegra { get; set; }
        [Required] public int CodigoUsuario { get; set; }
        [Required] public int CodigoUsuarioAt { get; set; }
        /// <summary>
        /// An unset DateTime holds DateTime.MinValue and still passes [Required].
        /// </summary>
        [Required] public DateTime DataEmissao { get; set; }
        [Required] public DateTime DataEntrada { get; set; }
        [Required] public DateTime DataCadastro { get; set; }
        [Required] public DateTime DataAtualizacao { get; set; }
        /// <summary>
        /// Starting at string.Empty means reads never return null. [Required] rejects empty strings
        /// by default, though, so each such string must be given non-empty text to pass.
        /// [MaxLength(10)] fails any value longer than 10 characters.
        /// </summary>
        [Required][MaxLength(10)] public string DescricaoEspecie { get; set; } = string.Empty;
        [Required][MaxLength(20)] public string NumeroDocumento { get; set; } = string.Empty;
        [Required][MaxLength(100)] public string DescricaoFilial { get; set; } = string.Empty;
        [Required][MaxLength(100)] public string DescricaoEmpresa { get; set; } = string.Empty;
        [Required] public decimal ValorFreteap { get; set; }
        [Required] public decimal ValorFretenf { get; set; }
        [Required] public decimal ValorSeguro { get; set; }
        [Required] public decimal ValorOutras { get; set; }
        [Required] public decimal ValorDesconto { get; set; }
        [Required] public decimal ValorBaseIcms { get; set; }
        [Required] public decimal ValorBaseIcmsSubst { get; set; }
        [Required] public decimal ValorFunrural { get; set; }
        [Required] public decimal ValorIcms { get; set; }
        [Required] public decimal ValorIcmsSubst { get; set; }
        [Required] public decimal ValorIpi { get; set; }
        [Required] public decimal ValorMateriais { get; set; }
        [Required] public decimal ValorTotal { get; set; }
        [Required] public bool BoolGerouParcelas { get; set; }
        /// <summary>
        /// Unlike its neighbours, DescricaoUf has no initializer, so it starts as null and fails
        /// [Required] until set. Its value may be at most two characters long.
        /// </summary>
        [Required][MaxLength(2)] public string DescricaoUf { get; set; }
        [Required] public int NumeroItens { get; set; }
        /// <summary>
        /// [Required] does not check that the value is a defined StatusLancamento member, so an
        /// integer cast to the enum passes unchanged.
        /// </summary>
        [Required] public StatusLancamento CodigoStatus { get; set; }
        [Required] public decimal ValorCotacao { get; set; }
        [Required][MaxLength(100)] public string DescricaoFornecedor { get; set; } = string.Empty;
        [Required][MaxLength(50)] public string DescricaoCarteira { get; set; } = string.Empty;
        [Required][MaxLength(100)] public string DescricaoFormaPagamento { get; set; } = string.Empty;
        [Required][MaxLength(100)] public string DescricaoSintegra { get; set; } = string.Empty;
        [Required][MaxLength(100)] public string DescricaoLogin { get; set; } = string.Empty;
        [Required][MaxLength(100)] public string DescricaoLoginat { get; set; } = string.Empty;
        [Required][MaxLength(50)] public string DescricaoCidade { get; set; } = string.Empty;
        [Required] public decimal ValorDescontoItens { get; set; }
        [Required] public decimal AliquotaIcmsFreteap { get; set; }
        [Required] public decimal ValorOutrasDespesas { get; set; }
        /// <summary>
        /// This member uses the same StatusLancamento enum as CodigoStatus, so both share one set
        /// of values.
        /// </summary>
        [Required] public StatusLancamento CodigoStatusIntegracaoQuestor { get; set; }
        [Required][MaxLength(20)] public string NumeroCpfcnpjFornecedor { get; set; } = string.Empty;
        [Required][MaxLength(25)] public string NumeroIeFornecedor { get; set; } = string.Empty;
        [Required][MaxLength(50)] public string DescricaoCidadeFornecedor { get; set; } = string.Empty;
        /// <summary>
        /// Like DescricaoUf, this member has no initializer, starts as null and fails [Required]
        /// until it is assigned.
        /// </summary>
        [Required][MaxLength(2)] public string DescricaoUfFornecedor { get; set; }
        [Required][MaxLength(20)] public string NumeroCpfcnpjFilial { get; set; } = string.Empty;
        [Required][MaxLength(100)] public string DescricaoFantasiaFornecedor { get; set; } = string.Empty;
        /// <summary>
        /// Although named as a flag, BoolImportar is an int, and validation places no range on it,
        /// so any integer is accepted.
        /// </summary>
        [Required] public int BoolImportar { get; set; }
        /// <summary>
        /// Quantity is a binary double, while the amounts and weights are decimal. Sums can
        /// therefore drift: 0.1 + 0.2 gives 0.30000000000000004, not 0.3.
        /// </summary>
        [Required] public double NumeroQuantidade { get; set; }
        [Required] public decimal NumeroPesoBruto { get; set; }
        [Required] public decimal NumeroPesoLiquido { get; set; }
        [Required] public int NumeroTipoCte { get; set; }
        /// <summary>
        /// From here on nothing is required. Nullable value types use null to mean that no value
        /// was given.
        /// </summary>
        public int? CodigoTransportador { get; set; }
        /// <summary>
        /// Optional strings have no initializer and default to null. [MaxLength] treats null as
        /// valid, so only a set value longer than the cap fails.
        /// </summary>
        [MaxLength(10)] public string DescricaoSerie { get; set; }
        [MaxLength(10)] public string DescricaoSubserie { get; set; }
        [MaxLength(1500)] public string DescricaoObs { get; set; }
        public int? NumeroParcelas { get; set; }
        [MaxLength(100)] public string NumeroChaveNfe { get; set; }
        [MaxLength(100)] public string DescricaoTransportador { get; set; }
        public int? CodigoOrdemCompra { get; set; }
        public int? CodigoListaServico { get; set; }
        [MaxLength(500)] public string DescricaoListaServico { get; set; }
        public int? CodigoMensagem { get; set; }
        /// <summary>
        /// At 5000 characters, this is the largest length cap in the class.
        /// </summary>
        [MaxLength(5000)] public string DescricaoMensagem { get; set; }
        [MaxLength(100)] public string DescricaoFrete { get; set; }
        /// <summary>
        /// A null value here means no receipt date was recorded, unlike the required dates, which
        /// always hold some DateTime.
        /// </summary>
        public DateTime? DataRecebimentoNf { get; set; }
        public int? CodigoFornecedorDestinoFrete { get; set; }
        [MaxLength(100)] public string DescricaoFornecedorDestinoFrete { get; set; }
        [MaxLength(50)] public string DescricaoStatus { get; set; }
        [MaxLength(20)] public string NumeroPlaca { get; set; }
        public int? CodigoMoeda { get; set; }
        [MaxLength(50)] public string DescricaoMoeda { get; set; }
        /// <summary>
        /// This is the only long code in the class, so it can exceed int range.
        /// </summary>
        public long? CodigoChaveQuestorTributario { get; set; }
        [MaxLength(15)] public string NumeroTelefoneFornecedor { get; set; }
        public int? NumeroRegistroBloqueadoEdicao { get; set; }
        public int? CodigoUsuarioEditandoRegistro { get; set; }
        [MaxLength(1000)] public string DescricaoEmailFornecedor { get; set; }
        public int? CodigoOrigemDados { get; set; }
        [MaxLength(20)] public string NumeroNsuNfe { get; set; }
        public int? CodigoPortador { get; set; }
        [MaxLength(50)] public string DescricaoPortador { get; set; }
        public int? CodigoTipodocumento { get; set; }
        public int? CodigoNotaFaturamentoDevolucao { get; set; }
        public int? CodigoNotaEmitidaDevolucao { get; set; }
        public int? CodigoNfDevolvida { get; set; }
        [MaxLength(100)] public string NumeroOrdemCarregamento { get; set; }
        public int? CodigoTabelaContabil { get; set; }
        [MaxLength(100)] public string DescricaoTabelaContabil { get; set; }
        /// <summary>
        /// A bool? has three states: true, false, or null when the value is not given.
        /// </summary>
        public bool? BoolEntregaFutura { get; set; }
        public int? IdCarteiraPermitida { get; set; }
        public int? IdFormaPagamentoPermitida { get; set; }
        public int? CodigoCidadeOrigem { get; set; }
        public int? CodigoCidadeDestino { get; set; }
        [MaxLength(50)] public string DescricaoCidadeOrigem { get; set; }
        [MaxLength(50)] public string DescricaoCidadeDestino { get; set; }
        [MaxLength(150)] public string DescricaoObra { get; set; }
        public int? CodigoObra { get; set; }
        /// <summary>
        /// Like the other optional strings, this member may be null; a set value fails validation
        /// only when it is longer than 20 characters.
        /// </summary>
        [MaxLength(20)] public string NumeroNotaLiquidacao { get; set; }
    }
}
