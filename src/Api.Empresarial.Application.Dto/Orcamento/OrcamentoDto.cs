/*
 * Holds the header of an Orcamento as settable properties with no behavior of its own: codes of
 * related records, decimal amounts, flags, free text and timestamps. The DataAnnotations
 * attributes do nothing by themselves and take effect only when a caller runs a validator over the
 * object, such as Validator.TryValidateObject or ASP.NET Core model validation. The other classes
 * in this namespace carry only a plain int CodigoLancamento, so linking them to a header is up to
 * the code that fills them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Api.Empresarial.Application.Dto.Interfaces;
using Api.Empresarial.Domain.Business.Enumeradores;

namespace Api.Empresarial.Application.Dto.Orcamento
{
    public class OrcamentoDto : IDto
    {
        /// <summary>
        /// The setter is private and nothing in the class assigns it, so a new instance holds 0. By
        /// default System.Text.Json skips non-public setters, so a value sent in JSON is not
        /// applied unless the serializer is set up otherwise.
        /// </summary>
        [Key]
        [Required]
        public int Codigo { get; private set; }

        /// <summary>
        /// RequiredAttribute only rejects null, so on a non-nullable int it always passes, and a
        /// missing value arrives as 0 and is accepted.
        /// </summary>
        [Required]
        public int CodigoEmpresa { get; set; }

        [Required]
        public int CodigoFilial { get; set; }

        [Required]
        public StatusLancamento CodigoStatus { get; set; }

        /// <summary>
        /// This status is nullable, unlike CodigoStatus, so Required does reject a null here; the
        /// same holds for CodigoPrazoEntrega and DataEntrega.
        /// </summary>
        [Required]
        public StatusLancamento? CodigoStatusSituacao { get; set; }

        [Required]
        public int CodigoFormaPagamento { get; set; }

        [Required]
        public int CodigoCarteira { get; set; }

        [Required]
        public int CodigoFrete { get; set; }

        [Required]
        public int CodigoVendedor { get; set; }

        [Required]
        public int CodigoEntidade { get; set; }

        [Required]
        public int? CodigoPrazoEntrega { get; set; }

        [Required]
        public DateTime? DataEntrega { get; set; }

        [Required]
        public DateTime DataEmissao { get; set; }

        [Required]
        public int CodigoUsuario { get; set; }

        [Required]
        public int CodigoUsuarioAt { get; set; }

        /// <summary>
        /// From here on the amounts and flags carry no attributes; unset decimals read 0 and unset
        /// bools read false, so an omitted total looks the same as a real zero.
        /// </summary>
        public decimal ValorFrete { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorTotal { get; set; }
        public int NumeroItens { get; set; }
        public decimal ValorIcms { get; set; }
        public decimal ValorIpi { get; set; }
        public decimal ValorServicos { get; set; }
        public decimal ValorMateriais { get; set; }
        public decimal ValorDescontoItens { get; set; }
        public bool BoolAlterouDadoBanco { get; set; }
        public decimal PorcentagemDesconto { get; set; }
        public bool BoolImprimiuDav { get; set; }
        public decimal ValorOutras { get; set; }
        public bool BoolImprimiuDavNaoFiscal { get; set; }
        public decimal NumeroQuilometragemInicial { get; set; }
        public decimal NumeroQuilometragemFinal { get; set; }
        public bool BoolConferido { get; set; }
        public decimal ValorBaseIcms { get; set; }
        public decimal ValorBaseIcmsSubst { get; set; }
        public decimal ValorBaseIpi { get; set; }
        public decimal ValorIcmsSubst { get; set; }
        public decimal ValorPis { get; set; }
        public decimal ValorCofins { get; set; }
        public decimal ValorPreEmprego { get; set; }
        public decimal ValorPisServicos { get; set; }
        public decimal ValorCofinsServicos { get; set; }
        public decimal ValorImpostoRetidoServicos { get; set; }
        public decimal ValorIss { get; set; }
        public decimal ValorIrrf { get; set; }
        public decimal ValorBaseIss { get; set; }
        public decimal ValorInss { get; set; }
        public decimal ValorCsll { get; set; }
        public bool BoolDavMesclada { get; set; }
        public decimal ValorCotacao { get; set; }
        public decimal NumeroPesoBruto { get; set; }
        public decimal NumeroPesoLiquido { get; set; }
        public decimal NumeroQuantidade { get; set; }
        public decimal ValorDescontoServicos { get; set; }
        public decimal ValorFreteFob { get; set; }
        public int NumeroItemEnderecoEntregaNf { get; set; }
        public int? CodigoTransportador { get; set; }

        /// <summary>
        /// MaxLength counts characters and lets null pass, so these texts may be omitted; a
        /// 1501-character header fails validation.
        /// </summary>
        [MaxLength(1500)]
        public string DescricaoCabecalho { get; set; }
        [MaxLength(1500)]
        public string DescricaoObs { get; set; }
        [MaxLength(100)]
        public string DescricaoAtencao { get; set; }
        [MaxLength(100)]
        public string DescricaoEntidadeDigitada { get; set; }

        /// <summary>
        /// The empty initializer only prevents null, and Required rejects empty or whitespace
        /// strings by default, so a caller must supply 1 to 100 characters with some visible text.
        /// </summary>
        [Required]
        [MaxLength(100)]
        public string DescricaoImpostos { get; set; } = string.Empty;

        public int? CodigoPedido { get; set; }
        public int? CodigoOrdemServico { get; set; }
        public int? NumeroDavGerencial { get; set; }
        public int? CodigoVeiculo { get; set; }
        public int? CodigoVendedorIndicador { get; set; }
        public int? CodigoRequisicao { get; set; }
        public int? CodigoUsuarioAutorizou { get; set; }

        [MaxLength(500)]
        public string DescricaoMotivoNaoAutorizacao { get; set; }

        public DateTime? DataAutorizacao { get; set; }
        public DateTime? DataVencimento { get; set; }
        public DateTime? DataRetorno { get; set; }
        public int? CodigoObra { get; set; }
        public int? CodigoOrigemDados { get; set; }
        public int? CodigoUsuarioEditandoRegistro { get; set; }
        public int? NumeroRegistroBloqueadoEdicao { get; set; }
        public int? CodigoPdvStandalone { get; set; }
        public StatusLancamento? CodigoStatusPdvStandalone { get; set; }
        public int? CodigoLancamentoOrigem { get; set; }
        public int? CodigoOrigem { get; set; }
        public int? CodigoUsuarioAutorizouDesconto { get; set; }
        public DateTime? DataAutorizacaoDesconto { get; set; }
        public int? NumeroTipoAutorizacaoCredito { get; set; }
        public int? CodigoContato { get; set; }
        public int? CodigoMoeda { get; set; }

        [MaxLength(1000)]
        public string DescricaoEmail { get; set; }
        public int? CodigoTipoOrcamento { get; set; }
        public int? CodigoEntidadeAutorizada { get; set; }

        [MaxLength(100)]
        public string DescricaoDescontoCascata { get; set; }

        /// <summary>
        /// Both stamps take local DateTime.Now when the instance is constructed, including
        /// construction by a deserializer, and a value present in the payload then overwrites it.
        /// </summary>
        public DateTime DataCadastro { get; set; } = DateTime.Now;
        public DateTime DataAtualizacao { get; set; } = DateTime.Now;

        /// <summary>
        /// The same rule as DescricaoImpostos applies, so a non-blank value of at most 50
        /// characters is needed.
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string DescricaoValidade { get; set; } = string.Empty;

        /// <summary>
        /// These strings are limited to 50 characters and nothing else, and nothing in the class
        /// fills them or compares them with other fields.
        /// </summary>
        [MaxLength(50)]
        public string DescricaoMd5VlTotal { get; set; }
        [MaxLength(50)]
        public string DescricaoMd5DtEmissao { get; set; }
        [MaxLength(50)]
        public string NumeroDsMd5DavGerencial { get; set; }
        public int? CodigoTabelaPreco { get; set; }
        [MaxLength(50)]
        public string NumeroNumeroDispositivoMobile { get; set; }
        public int? CodigoEvento { get; set; }
        [MaxLength(100)]
        public string NumeroOrdemCompra { get; set; }
        public int? CodigoImpressora { get; set; }
        /// <summary>
        /// These decimals are nullable, unlike the totals above, so an amount that was never given
        /// (null) stays distinct from 0.
        /// </summary>
        public decimal? ValorAcrescimoItens { get; set; }
        public decimal? ValorFcpSt { get; set; }
        public int? CodigoUltimaClassificacao { get; set; }
        [MaxLength(50)]
        public string DescricaoMd5Integridade { get; set; }
    }
}
