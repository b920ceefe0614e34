/*
 * Holds one wide, flat record of values and has no methods, so it only carries data between the
 * code that fills it and the code that reads it. Validation comes only from its DataAnnotations
 * attributes, and only when a validator runs over an instance. Required strings start as
 * string.Empty, which RequiredAttribute rejects by default, so a freshly created instance is not
 * valid until they are filled. Value-type properties always hold a value, so [Required] cannot
 * reject them. The nullable properties may stay null: no attribute demands them, and MaxLength
 * skips null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Api.Empresarial.Application.Dto.Interfaces;

namespace Api.Empresarial.Application.Dto.Views
{
    /// <summary>
    /// Implements IDto; nothing in this class adds behavior to that interface.
    /// </summary>
    public class ConsultaEntidadeDto : IDto
    {
        [Required]
        public int Codigo { get; set; }
        
        [Required]
        [MaxLength(100)]
        public string DescricaoEntidade { get; set; } = string.Empty;
        
        /// <summary>
        /// These bool flags are separate properties. The class does not relate them, so any
        /// combination of true and false values is accepted.
        /// </summary>
        [Required]
        public bool BoolCliente { get; set; }
        
        [Required]
        public bool BoolFornecedor { get; set; }
        
        [Required]
        public bool BoolTransportador { get; set; }
        
        [Required]
        public bool BoolVendedor { get; set; }
        
        [Required]
        public bool BoolFuncionario { get; set; }
        
        [Required]
        public bool BoolAtivo { get; set; }
        
        [Required]
        public bool BoolProdutorRural { get; set; }
        
        /// <summary>
        /// MaxLength(120) checks string length in characters when validation runs, and
        /// RequiredAttribute also rejects whitespace-only text here.
        /// </summary>
        [Required]
        [MaxLength(120)]
        public string DescricaoEndereco { get; set; } = string.Empty;
        
        [Required]
        public int CodigoRais { get; set; }
        
        [Required]
        public int CodigoCidade { get; set; }
        
        [Required]
        [MaxLength(50)]
        public string DescricaoCidade { get; set; } = string.Empty;
        
        /// <summary>
        /// DescricaoUf allows at most two characters and, being required, must also be non-empty.
        /// </summary>
        [Required]
        [MaxLength(2)]
        public string DescricaoUf { get; set; } = string.Empty;
        
        [Required]
        [MaxLength(20)]
        public string NumeroCpfcnpj { get; set; } = string.Empty;
        
        [Required]
        [MaxLength(25)]
        public string NumeroIe { get; set; } = string.Empty;
        
        [Required]
        [MaxLength(40)]
        public string DescricaoBairro { get; set; } = string.Empty;
        
        [Required]
        [MaxLength(10)]
        public string NumeroCep { get; set; } = string.Empty;
        
        [Required]
        [MaxLength(100)]
        public string DescricaoFantasia { get; set; } = string.Empty;
        
        /// <summary>
        /// BoolFaturamentoBloqueado and the three-character BoolFaturamentoBloqueadoExtenso below
        /// it are independent properties. Nothing in this class keeps the text in step with the
        /// flag.
        /// </summary>
        [Required]
        public bool BoolFaturamentoBloqueado { get; set; }
        
        [Required]
        [MaxLength(3)]
        public string BoolFaturamentoBloqueadoExtenso { get; set; } = string.Empty;
        
        [Required]
        public bool BoolIsentoPisCofins { get; set; }
        
        [Required]
        public bool BoolIsentoIcms { get; set; }
        
        /// <summary>
        /// ValorLimite and the other decimal properties have no range attribute, so negative values
        /// and zero pass validation.
        /// </summary>
        [Required]
        public decimal ValorLimite { get; set; }
        
        /// <summary>
        /// A DateTime that is never assigned stays at DateTime.MinValue, and that value still
        /// satisfies [Required].
        /// </summary>
        [Required]
        public DateTime DataCadastro { get; set; }
        
        [Required]
        public DateTime DataAtualizacao { get; set; }
        
        /// <summary>
        /// BoolAtivoExtenso is filled separately from BoolAtivo; setting one does not change the
        /// other.
        /// </summary>
        [Required]
        [MaxLength(3)]
        public string BoolAtivoExtenso { get; set; } = string.Empty;
        
        [Required]
        [MaxLength(100)]
        public string DescricaoPai { get; set; } = string.Empty;
        
        [Required]
        [MaxLength(100)]
        public string DescricaoMae { get; set; } = string.Empty;
        
        [Required]
        public decimal ValorUltimaCompra { get; set; }
        
        [Required]
        public decimal ValorUltimaVenda { get; set; }
        
        [Required]
        public int CodigoEstado { get; set; }
        
        [Required]
        public decimal AliquotaIcmsDentro { get; set; }
        
        [Required]
        public decimal AliquotaIcmsFora { get; set; }

        /// <summary>
        /// Required login strings sit among the other required fields, so every required string
        /// must be non-empty before the object validates.
        /// </summary>
        [Required]
        [MaxLength(100)]
        public string DescricaoLogin { get; set; } = string.Empty;
        
        [Required]
        [MaxLength(100)]
        public string DescricaoLoginat { get; set; } = string.Empty;

        [Required]
        [MaxLength(100)]
        public string DescricaoFilial { get; set; } = string.Empty;
        
        [Required]
        public bool BoolExibirHistoricoMovimentacao { get; set; }
        
        [Required]
        public decimal PorcentagemComissao { get; set; }
        
        [Required]
        public decimal PorcentagemComissaoServ { get; set; }

        /// <summary>
        /// From here on, most string properties are nullable and carry only MaxLength. A null value
        /// passes, and a set value is checked against its limit.
        /// </summary>
        [MaxLength(15)]
        public string? NumeroTelefone { get; set; }
        
        [MaxLength(5)]
        public string? DescricaoLetra { get; set; }
        
        [MaxLength(20)]
        public string? NumeroIeSuframa { get; set; }
        
        /// <summary>
        /// NumeroNumero is int?, so null is allowed and distinct from 0.
        /// </summary>
        public int? NumeroNumero { get; set; }
        
        [MaxLength(50)]
        public string? DescricaoComplemento { get; set; }
        
        [MaxLength(3)]
        public string? NumeroDdd { get; set; }
        
        [MaxLength(50)]
        public string? DescricaoHomePage { get; set; }
        
        /// <summary>
        /// DescricaoEmail allows up to 1000 characters in a single string. Nothing here splits it
        /// or checks its format.
        /// </summary>
        [MaxLength(1000)]
        public string? DescricaoEmail { get; set; }
        
        [MaxLength(20)]
        public string? NumeroInscmunicipal { get; set; }
        
        public int? CodigoVendedor { get; set; }
        
        [MaxLength(15)]
        public string? NumeroFax { get; set; }
        
        [MaxLength(15)]
        public string? NumeroCelular { get; set; }
        
        [Required]
        public int NumeroSequencial { get; set; }
        
        [Required]
        public decimal PorcentagemDescontoFinanceiro { get; set; }
        
        [Required]
        public decimal AliquotaIss { get; set; }
        
        public int? CodigoAtividadeFederal { get; set; }
        
        [MaxLength(10)]
        public string? NumeroCaixapostal { get; set; }
        
        [MaxLength(500)]
        public string? DescricaoObs { get; set; }
        
        [MaxLength(50)]
        public string? NumeroCrcContador { get; set; }
        
        [MaxLength(60)]
        public string? DescricaoTipo { get; set; }
        
        [Required]
        public int NumeroMelhorDia { get; set; }
        
        /// <summary>
        /// DataUltimaCompra and DataUltimaVenda are nullable, so null can stand for no date, unlike
        /// the non-nullable decimal ValorUltimaCompra and ValorUltimaVenda above.
        /// </summary>
        public DateTime? DataUltimaCompra { get; set; }
        
        public DateTime? DataUltimaVenda { get; set; }
        
        [MaxLength(3)]
        public string? NumeroDddFax { get; set; }
        
        [MaxLength(3)]
        public string? NumeroDddCelular { get; set; }
        
        [MaxLength(25)]
        public string? NumeroIeProdutorRural { get; set; }
        
        [Required]
        public int CodigoUsuario { get; set; }
        
        [Required]
        public int CodigoUsuarioAt { get; set; }
        
        [Required]
        public bool BoolRetemPis { get; set; }
        
        [Required]
        public bool BoolRetemCofins { get; set; }
        
        [Required]
        public bool BoolRetemCsll { get; set; }
        
        [Required]
        public bool BoolRetemInss { get; set; }
        
        [Required]
        public bool BoolRetemIrrf { get; set; }
        
        [Required]
        public bool BoolRetemIss { get; set; }
        
        [Required]
        public decimal AliquotaPrCotaCapitfunrural { get; set; }
        
        [MaxLength(20)]
        public string? NumeroRg { get; set; }
        
        [MaxLength(10)]
        public string? DescricaoOrgaoExpedidorRg { get; set; }
        
        [MaxLength(2)]
        public string? DescricaoUfRg { get; set; }
        
        public int? CodigoTabelaPreco { get; set; }
        
        /// <summary>
        /// BoolGradeTributaria is bool?, so it has three states (null, false, true).
        /// BoolUtilizaGradeTributaria further down is a plain bool; nothing links the two.
        /// </summary>
        public bool? BoolGradeTributaria { get; set; }
        
        [Required]
        public int CodigoFilial { get; set; }
        
        [Required]
        public int NumeroDiasValidadeOrcamento { get; set; }
        
        [Required]
        public decimal ValorPis { get; set; }
        
        [Required]
        public decimal ValorInss { get; set; }
        
        /// <summary>
        /// A required bool always passes [Required], whether or not a caller set it.
        /// </summary>
        [Required]
        public bool BoolUtilizaGradeTributaria { get; set; }
        
        [Required]
        public bool BoolFornecedorDespesa { get; set; }
        
        [Required]
        public decimal PorcentagemComissaoVendedor { get; set; }
        
        [Required]
        public int NumeroMelhorDiaDaVirada { get; set; }
        
        [Required]
        public bool BoolEnviarDocumentoXmlDuplicataNfe { get; set; }
        
        [Required]
        public bool BoolExibirMovimentacaoOrdemCompra { get; set; }
        
        [Required]
        public decimal AliquotaFunrural { get; set; }
        
        public int? CodigoClassificacaoFornecedor { get; set; }
        
        /// <summary>
        /// NumeroIndicadorInscEstadual is a required int with no range attribute, so any integer
        /// value passes.
        /// </summary>
        [Required]
        public int NumeroIndicadorInscEstadual { get; set; }
        
        public bool? BoolGradeTributariaFornecedor { get; set; }
        
        public int? CodigoRegiao { get; set; }
        
        [MaxLength(50)]
        public string? DescricaoRegiao { get; set; }
        
        public int? CodigoOrigem { get; set; }
        
        public int? CodigoClassificacao { get; set; }
        
        public int? CodigoTipo { get; set; }
        
        public int? CodigoGrupo { get; set; }
        
        [MaxLength(30)]
        public string? DescricaoFiliaisAcesso { get; set; }
        
        public int? CodigoFormaPagamento { get; set; }
        
        public int? CodigoCarteira { get; set; }
        
        [MaxLength(50)]
        public string? DescricaoCarteira { get; set; }
        
        [MaxLength(100)]
        public string? DescricaoFormaPagamento { get; set; }
        
        [MaxLength(100)]
        public string? DescricaoVendedor { get; set; }
        
        public int? CodigoVendedorIndicador { get; set; }
        
        /// <summary>
        /// BoolEntidadePublica is typed int, not bool, so it can hold any integer. [Required]
        /// accepts all of them, 0 included.
        /// </summary>
        [Required]
        public int BoolEntidadePublica { get; set; }
        
        public DateTime? DataAbertura { get; set; }
        
        public DateTime? DataAniversario { get; set; }
        
        [MaxLength(60)]
        public string? DescricaoClassificacao { get; set; }
        
        [Required]
        public int NumeroLocalTomador { get; set; }
        
        /// <summary>
        /// TipoFornecedor is a plain int with no range attribute, so any integer value validates.
        /// </summary>
        [Required]
        public int TipoFornecedor { get; set; }
        
        public int? CodigoTransportador { get; set; }
        
        public int? CodigoTransportadorRedespacho { get; set; }
        
        [MaxLength(60)]
        public string? DescricaoGrupo { get; set; }
        
        [MaxLength(50)]
        public string? DescricaoContato { get; set; }
        
        public int? CodigoPaisBacen { get; set; }
        
        /// <summary>
        /// NumeroCpfcnpjSemFormato is optional and independent of the required NumeroCpfcnpj; both
        /// allow up to 20 characters.
        /// </summary>
        [MaxLength(20)]
        public string? NumeroCpfcnpjSemFormato { get; set; }
        
        [MaxLength(150)]
        public string? DescricaoEmailBoleto { get; set; }
        
        [MaxLength(150)]
        public string? DescricaoEmailPedido { get; set; }
        
        [MaxLength(150)]
        public string? DescricaoEmailOrcamento { get; set; }
        
        [MaxLength(30)]
        public string? NumeroRegistroInternacional { get; set; }
        
        [Required]
        public bool BoolBloquearNfVenda { get; set; }
        
        [Required]
        public int CodigoClassificacaoEntidade { get; set; }
        
        public int? CodigoConvenio { get; set; }
        
        [MaxLength(100)]
        public string? DescricaoConvenio { get; set; }
        
        /// <summary>
        /// DescricaoComentario allows up to 5000 characters; null passes.
        /// </summary>
        [MaxLength(5000)]
        public string? DescricaoComentario { get; set; }
        
        public int? CodigoCentroCusto { get; set; }
        
        [MaxLength(50)]
        public string? NumeroCnh { get; set; }
        
        public int? CodigoFrete { get; set; }
        
        /// <summary>
        /// DescricaoFilialEntidade has the largest limit in the class, 8000 characters, and may be
        /// null.
        /// </summary>
        [MaxLength(8000)]
        public string? DescricaoFilialEntidade { get; set; }
    }
}
