/*
 * Maps one row of TBL_ORCAMENTOS to flat properties through data-annotation attributes. [Table]
 * names the table, [Key] marks CD_ORCAMENTO as the primary key, and each [Column] binds a property
 * to a column by string. Properties tagged [ForeignKey] hold codes of related records, and
 * nullable types mark columns that may be left empty. The class defines no methods and computes
 * nothing, so every total, tax amount and status is whatever callers assign before it is saved.
 */
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Orcamento
{
	/// <summary>
	/// Every table and column name is given as an attribute string, so renaming the class or a
	/// property leaves the stored names unchanged.
	/// </summary>
	[Table("TBL_ORCAMENTOS")]
	public class OrcamentoDomain : IDomain
	{
		#region Propriedades Chave

		/// <summary>
		/// On a new instance Codigo holds 0 until a value is assigned.
		/// </summary>
		[Key]
		[Column("CD_ORCAMENTO")]
		public int Codigo { get; set; }
		#endregion

		#region Propriedades Normais

		/// <summary>
		/// ForeignKey takes its target as a string, so a mistyped name is not caught at compile
		/// time.
		/// </summary>
		[Column("CD_EMPRESA")]
		[ForeignKey("EmpresaDomain")]
		public int CodigoEmpresa { get; set; }

		[Column("CD_FILIAL")]
		[ForeignKey("EmpresaFiliaiDomain")]
		public int CodigoFilial { get; set; }

		/// <summary>
		/// Typed as the StatusLancamento enum, so the column holds one of its values instead of a
		/// raw int. CD_STATUS_SITUACAO and CD_STATUS_PDV_STANDALONE use the same enum but are
		/// nullable.
		/// </summary>
		[Column("CD_STATUS")]
		[ForeignKey("StatusDomain")]
		public StatusLancamento CodigoStatus { get; set; }

		/// <summary>
		/// Nullable, so the row can exist without an entity code, and null stays distinct from a
		/// code of 0.
		/// </summary>
		[Column("CD_ENTIDADE")]
		[ForeignKey("EntidadeDomain")]
		public int? CodigoEntidade { get; set; }

		[Column("CD_FORMA_PAGAMENTO")]
		[ForeignKey("FinanceiroFormaPagamentoDomain")]
		public int CodigoFormaPagamento { get; set; }

		[Column("CD_CARTEIRA")]
		[ForeignKey("FinanceiroCarteiraDomain")]
		public int CodigoCarteira { get; set; }

		[Column("CD_FRETE")]
		[ForeignKey("FreteDomain")]
		public int CodigoFrete { get; set; }

		/// <summary>
		/// CodigoEntidade, CodigoTransportador, CodigoVendedor, CodigoVendedorIndicador and
		/// CodigoEntidadeAutorizada all name EntidadeDomain as their ForeignKey target, so several
		/// roles point at the same kind of record. Only CodigoVendedor is non-nullable.
		/// </summary>
		[Column("CD_TRANSPORTADOR")]
		[ForeignKey("EntidadeDomain")]
		public int? CodigoTransportador { get; set; }

		[Column("CD_PRAZO_ENTREGA")]
		[ForeignKey("PrazoEntregaDomain")]
		public int? CodigoPrazoEntrega { get; set; }

		[Column("CD_VENDEDOR")]
		[ForeignKey("EntidadeDomain")]
		public int CodigoVendedor { get; set; }

		/// <summary>
		/// CodigoUsuario and CodigoUsuarioAt both name UsuarioDomain. Being non-nullable, each
		/// holds 0 on a new instance unless set.
		/// </summary>
		[Column("CD_USUARIO")]
		[ForeignKey("UsuarioDomain")]
		public int CodigoUsuario { get; set; }

		[Column("CD_USUARIOAT")]
		[ForeignKey("UsuarioDomain")]
		public int CodigoUsuarioAt { get; set; }

		/// <summary>
		/// Strings without an initializer start as null. DescricaoImpostos and DescricaoValidade
		/// are the only ones that start as empty.
		/// </summary>
		[Column("DS_CABECALHO")]
		[MaxLength(1500)]
		public string DescricaoCabecalho { get; set; }

		[Column("DS_OBS")]
		[MaxLength(1500)]
		public string DescricaoObs { get; set; }

		/// <summary>
		/// DataCadastro, DataAtualizacao and DataEmissao are non-nullable, so an unset one holds
		/// DateTime.MinValue. The nullable dates further down can be stored as empty.
		/// </summary>
		[Column("DT_CADASTRO")]
		public DateTime DataCadastro { get; set; }

		[Column("DT_ATUALIZACAO")]
		public DateTime DataAtualizacao { get; set; }

		[Column("DT_EMISSAO")]
		public DateTime DataEmissao { get; set; }

		[Column("DT_ENTREGA")]
		public DateTime? DataEntrega { get; set; }

		/// <summary>
		/// Money amounts are plain decimals with no precision or scale attribute, so column
		/// precision is not fixed by this class.
		/// </summary>
		[Column("VL_FRETE")]
		public decimal ValorFrete { get; set; }

		[Column("DS_ATENCAO")]
		[MaxLength(100)]
		public string DescricaoAtencao { get; set; }

		[Column("VL_DESCONTO")]
		public decimal ValorDesconto { get; set; }

		/// <summary>
		/// ValorTotal is stored, not derived. Nothing here recomputes it from ValorFrete,
		/// ValorDesconto or the item amounts, so changing those leaves it as it was.
		/// </summary>
		[Column("VL_TOTAL")]
		public decimal ValorTotal { get; set; }

		[Column("NR_ITENS")]
		public int NumeroItens { get; set; }

		[Column("DS_ENTIDADE_DIGITADA")]
		[MaxLength(100)]
		public string DescricaoEntidadeDigitada { get; set; }

		/// <summary>
		/// Initialized to string.Empty so a new instance never carries null here, even when the
		/// caller leaves it unset.
		/// </summary>
		[Column("DS_IMPOSTOS")]
		[MaxLength(100)]
		public string DescricaoImpostos { get; set; } = string.Empty;

		[Column("VL_ICMS")]
		public decimal ValorIcms { get; set; }

		[Column("VL_IPI")]
		public decimal ValorIpi { get; set; }

		[Column("VL_SERVICOS")]
		public decimal ValorServicos { get; set; }

		[Column("VL_MATERIAIS")]
		public decimal ValorMateriais { get; set; }

		[Column("VL_DESCONTO_ITENS")]
		public decimal ValorDescontoItens { get; set; }

		/// <summary>
		/// Boolean columns use the X_ prefix and default to false on a new instance.
		/// </summary>
		[Column("X_ALTEROU_DADO_BANCO")]
		public bool BoolAlterouDadoBanco { get; set; }

		[Column("CD_PEDIDO")]
		[ForeignKey("PedidoDomain")]
		public int? CodigoPedido { get; set; }

		[Column("PR_DESCONTO")]
		public decimal PorcentagemDesconto { get; set; }

		[Column("CD_ORDEM_SERVICO")]
		[ForeignKey("OrdemServicoDomain")]
		public int? CodigoOrdemServico { get; set; }

		/// <summary>
		/// Nullable enum: null means no situation status, which is distinct from every
		/// StatusLancamento value.
		/// </summary>
		[Column("CD_STATUS_SITUACAO")]
		[ForeignKey("StatusOrdemServicoDomain")]
		public StatusLancamento? CodigoStatusSituacao { get; set; }

		[Column("X_IMPRIMIU_DAV")]
		public bool BoolImprimiuDav { get; set; }

		[Column("VL_OUTRAS")]
		public decimal ValorOutras { get; set; }

		[Column("NR_DAV_GERENCIAL")]
		public int? NumeroDavGerencial { get; set; }

		[Column("X_IMPRIMIU_DAV_NAO_FISCAL")]
		public bool BoolImprimiuDavNaoFiscal { get; set; }

		[Column("CD_VEICULO")]
		[ForeignKey("EntidadeVeiculoDomain")]
		public int? CodigoVeiculo { get; set; }

		/// <summary>
		/// Initial and final mileage are separate decimals. Nothing here checks that the final
		/// value is not below the initial one.
		/// </summary>
		[Column("NR_QUILOMETRAGEM_INICIAL")]
		public decimal NumeroQuilometragemInicial { get; set; }

		[Column("NR_QUILOMETRAGEM_FINAL")]
		public decimal NumeroQuilometragemFinal { get; set; }

		[Column("CD_VENDEDOR_INDICADOR")]
		[ForeignKey("EntidadeDomain")]
		public int? CodigoVendedorIndicador { get; set; }

		[Column("X_CONFERIDO")]
		public bool BoolConferido { get; set; }

		[Column("VL_BASE_ICMS")]
		public decimal ValorBaseIcms { get; set; }

		[Column("VL_BASE_ICMS_SUBST")]
		public decimal ValorBaseIcmsSubst { get; set; }

		[Column("VL_BASE_IPI")]
		public decimal ValorBaseIpi { get; set; }

		[Column("Vl_ICMS_SUBST")]
		public decimal ValorIcmsSubst { get; set; }

		[Column("VL_PIS")]
		public decimal ValorPis { get; set; }

		[Column("VL_COFINS")]
		public decimal ValorCofins { get; set; }

		[Column("VL_PRE_EMPREGO")]
		public decimal ValorPreEmprego { get; set; }

		[Column("VL_PIS_SERVICOS")]
		public decimal ValorPisServicos { get; set; }

		[Column("VL_COFINS_SERVICOS")]
		public decimal ValorCofinsServicos { get; set; }

		[Column("VL_IMPOSTO_RETIDO_SERVICOS")]
		public decimal ValorImpostoRetidoServicos { get; set; }

		[Column("Vl_ISS")]
		public decimal ValorIss { get; set; }

		[Column("VL_IRRF")]
		public decimal ValorIrrf { get; set; }

		[Column("VL_BASE_ISS")]
		public decimal ValorBaseIss { get; set; }

		[Column("VL_INSS")]
		public decimal ValorInss { get; set; }

		[Column("VL_CSLL")]
		public decimal ValorCsll { get; set; }

		[Column("CD_REQUISICAO")]
		[ForeignKey("RequisicaoDomain")]
		public int? CodigoRequisicao { get; set; }

		/// <summary>
		/// Unlike most code columns, CD_USUARIO_AUTORIZOU has no ForeignKey attribute, so it is a
		/// plain nullable int in this mapping. The same holds for several codes further down.
		/// </summary>
		[Column("CD_USUARIO_AUTORIZOU")]
		public int? CodigoUsuarioAutorizou { get; set; }

		[Column("DS_MOTIVO_NAO_AUTORIZACAO")]
		[MaxLength(500)]
		public string DescricaoMotivoNaoAutorizacao { get; set; }

		[Column("DT_AUTORIZACAO")]
		public DateTime? DataAutorizacao { get; set; }

		[Column("DT_VENCIMENTO")]
		public DateTime? DataVencimento { get; set; }

		[Column("DT_RETORNO")]
		public DateTime? DataRetorno { get; set; }

		[Column("CD_OBRA")]
		[ForeignKey("ObraDomain")]
		public int? CodigoObra { get; set; }

		[Column("CD_ORIGEM_DADOS")]
		[ForeignKey("OrigemDadoDomain")]
		public int? CodigoOrigemDados { get; set; }

		[Column("X_DAV_MESCLADA")]
		public bool BoolDavMesclada { get; set; }

		[Column("CD_USUARIO_EDITANDO_REGISTRO")]
		public int? CodigoUsuarioEditandoRegistro { get; set; }

		[Column("NR_REGISTRO_BLOQUEADO_EDICAO")]
		public int? NumeroRegistroBloqueadoEdicao { get; set; }

		[Column("CD_PDV_STANDALONE")]
		public int? CodigoPdvStandalone { get; set; }

		[Column("CD_STATUS_PDV_STANDALONE")]
		public StatusLancamento? CodigoStatusPdvStandalone { get; set; }

		[Column("CD_LANCAMENTO_ORIGEM")]
		public int? CodigoLancamentoOrigem { get; set; }

		[Column("CD_ORIGEM")]
		public int? CodigoOrigem { get; set; }

		[Column("CD_USUARIO_AUTORIZOU_DESCONTO")]
		public int? CodigoUsuarioAutorizouDesconto { get; set; }

		[Column("DT_AUTORIZACAO_DESCONTO")]
		public DateTime? DataAutorizacaoDesconto { get; set; }

		[Column("NR_TIPO_AUTORIZACAO_CREDITO")]
		public int? NumeroTipoAutorizacaoCredito { get; set; }

		[Column("CD_CONTATO")]
		[ForeignKey("EntidadeContatoDomain")]
		public int? CodigoContato { get; set; }

		[Column("CD_MOEDA")]
		[ForeignKey("FinanceiroMoedaDomain")]
		public int? CodigoMoeda { get; set; }

		[Column("VL_COTACAO")]
		public decimal ValorCotacao { get; set; }

		/// <summary>
		/// Also initialized to string.Empty, and capped at 50 characters.
		/// </summary>
		[Column("DS_VALIDADE")]
		[MaxLength(50)]
		public string DescricaoValidade { get; set; } = string.Empty;

		[Column("DS_EMAIL")]
		[MaxLength(1000)]
		public string DescricaoEmail { get; set; }

		[Column("CD_TIPO_ORCAMENTO")]
		[ForeignKey("TipoOrcamentoDomain")]
		public int? CodigoTipoOrcamento { get; set; }

		[Column("CD_ENTIDADE_AUTORIZADA")]
		[ForeignKey("EntidadeDomain")]
		public int? CodigoEntidadeAutorizada { get; set; }

		[Column("DS_DESCONTO_CASCATA")]
		[MaxLength(100)]
		public string DescricaoDescontoCascata { get; set; }

		/// <summary>
		/// The MD5 columns, together with DS_MD5_INTEGRIDADE, are stored strings of at most 50
		/// characters. This class neither computes nor checks them, so changing ValorTotal,
		/// DataEmissao or NumeroDavGerencial leaves them untouched.
		/// </summary>
		[Column("DS_MD5_VL_TOTAL")]
		[MaxLength(50)]
		public string DescricaoMd5VlTotal { get; set; }

		[Column("DS_MD5_DT_EMISSAO")]
		[MaxLength(50)]
		public string DescricaoMd5DtEmissao { get; set; }

		[Column("DS_MD5_NR_DAV_GERENCIAL")]
		[MaxLength(50)]
		public string NumeroDsMd5DavGerencial { get; set; }

		[Column("CD_TABELA_PRECO")]
		public int? CodigoTabelaPreco { get; set; }

		[Column("NR_NUMERO_DISPOSITIVO_MOBILE")]
		[MaxLength(50)]
		public string NumeroNumeroDispositivoMobile { get; set; }

		[Column("NR_PESO_BRUTO")]
		public decimal NumeroPesoBruto { get; set; }

		[Column("NR_PESO_LIQUIDO")]
		public decimal NumeroPesoLiquido { get; set; }

		[Column("NR_QUANTIDADE")]
		public decimal NumeroQuantidade { get; set; }

		[Column("VL_DESCONTO_SERVICOS")]
		public decimal ValorDescontoServicos { get; set; }

		[Column("CD_EVENTO")]
		public int? CodigoEvento { get; set; }

		[Column("NR_ORDEM_COMPRA")]
		[MaxLength(100)]
		public string NumeroOrdemCompra { get; set; }

		[Column("CD_IMPRESSORA")]
		public int? CodigoImpressora { get; set; }

		[Column("VL_FRETE_FOB")]
		public decimal ValorFreteFob { get; set; }

		/// <summary>
		/// Nullable decimals, unlike the other amounts, so null here is distinct from 0.
		/// </summary>
		[Column("VL_ACRESCIMO_ITENS")]
		public decimal? ValorAcrescimoItens { get; set; }

		[Column("VL_FCP_ST")]
		public decimal? ValorFcpSt { get; set; }

		/// <summary>
		/// Non-nullable int, so it holds 0 when unset.
		/// </summary>
		[Column("NR_ITEM_ENDERECO_ENTREGA_NF")]
		public int NumeroItemEnderecoEntregaNf { get; set; }

		[Column("CD_ULTIMA_CLASSIFICACAO")]
		public int? CodigoUltimaClassificacao { get; set; }

		[Column("DS_MD5_INTEGRIDADE")]
		[MaxLength(50)]
		public string DescricaoMd5Integridade { get; set; }
		#endregion
	}
}
