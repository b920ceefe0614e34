/*
 * Maps one read-only row of the SEL_PEDIDOS database object for Entity Framework Core. Each row
 * flattens an order together with the branch (FILIAL), entity, seller, negotiator, carrier,
 * vehicle and document-type columns that travel with it. Each property is bound to its column by
 * the Column attribute, so the attribute string, not the property name, is what appears in the
 * generated SQL. Because the type is keyless, EF Core only materializes rows from queries and
 * never tracks, inserts, updates or deletes them. Property nullability has to follow the columns:
 * a NULL read into a non-nullable int, decimal, bool or DateTime makes materialization throw.
 */
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Domain.Interfaces;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Views;

/// <summary>
/// The attribute supplies the name EF Core puts in the FROM clause. The mapping works the same
/// whether that name is a table or a view, as long as every mapped column exists in it; a missing
/// column fails the whole query.
/// </summary>
[Table("SEL_PEDIDOS")]
[Keyless]
public class ConsultaPedidoDomain : IDomain {

  #region Propriedades
  /// <summary>
  /// Nothing in this model makes the order code unique, so code that groups or removes duplicates
  /// by it has to do that itself.
  /// </summary>
  [Column("CD_PEDIDO")]
  public int Codigo { get; set; }

  [Column("VL_TOTAL_PEDIDO")]
  public decimal ValorTotalPedido { get; set; }

  [Column("CD_LANCAMENTO")]
  public int CodigoLancamento { get; set; }

  [Column("CD_CARTEIRA")]
  public int CodigoCarteira { get; set; }

  [Column("CD_FORMA_PAGAMENTO")]
  public int CodigoFormaPagamento { get; set; }

  [Column("CD_FRETE")]
  public int CodigoFrete { get; set; }

  [Column("CD_USUARIO")]
  public int CodigoUsuario { get; set; }

  [Column("CD_USUARIOAT")]
  public int CodigoUsuarioAt { get; set; }

  /// <summary>
  /// DateTime is a value type, so a NULL DT_EMISSAO makes the row fail to load. Dates that may be
  /// absent, such as DT_CARREGAMENTO further down, are declared as DateTime? instead.
  /// </summary>
  [Column("DT_EMISSAO")]
  public DateTime DataEmissao { get; set; }

  [Column("DT_CADASTRO")]
  public DateTime DataCadastro { get; set; }

  [Column("DT_ATUALIZACAO")]
  public DateTime DataAtualizacao { get; set; }

  /// <summary>
  /// MaxLength is metadata for EF Core and for DataAnnotations validation. It does not cut values
  /// read from the database, so a longer observation still arrives whole.
  /// </summary>
  [Column("DS_OBS")]
  [MaxLength(1500)]
  public string? DescricaoObs { get; set; }

  [Column("NR_ITENS")]
  public int NumeroItens { get; set; }

  [Column("VL_FRETE")]
  public decimal ValorFrete { get; set; }

  /// <summary>
  /// Unlike VL_TOTAL_PEDIDO, this total is nullable, and lifted arithmetic keeps the null. For
  /// example, ValorTotal + ValorFrete yields null when VL_TOTAL is NULL, while (ValorTotal ?? 0m) +
  /// ValorFrete with a freight of 15 yields 15.
  /// </summary>
  [Column("VL_TOTAL")]
  public decimal? ValorTotal { get; set; }

  [Column("CD_VENDEDOR")]
  public int CodigoVendedor { get; set; }

  /// <summary>
  /// The delivery date is required, while the delivery time further down (HR_ENTREGA) is nullable,
  /// so a row can carry a date with no time.
  /// </summary>
  [Column("DT_ENTREGA")]
  public DateTime DataEntrega { get; set; }

  [Column("DS_DESTINO")]
  [MaxLength(200)]
  public string? DescricaoDestino { get; set; }

  [Column("CD_MOEDA")]
  public int? CodigoMoeda { get; set; }

  [Column("DS_MOEDA")]
  [MaxLength(50)]
  public string? DescricaoMoeda { get; set; }

  /// <summary>
  /// Without a value converter, EF Core reads the enum from its underlying integer. A CD_STATUS
  /// number with no matching StatusLancamento member still loads, as that raw number cast to the
  /// enum, so a switch over it needs a default branch.
  /// </summary>
  [Column("CD_STATUS")]
  public StatusLancamento CodigoStatus { get; set; }

  [Column("CD_CLIENTE")]
  public int? CodigoCliente { get; set; }

  [Column("DS_CLIENTE")]
  [MaxLength(100)]
  public string? DescricaoCliente { get; set; }

  [Column("NR_ORDEM_CARGA")]
  public int? NumeroOrdemCarga { get; set; }

  [Column("DT_CARREGAMENTO")]
  public DateTime? DataCarregamento { get; set; }

  [Column("DS_REGIAO")]
  [MaxLength(50)]
  public string? DescricaoRegiao { get; set; }

  [Column("NR_CPFCNPJ_ENTIDADE")]
  [MaxLength(20)]
  public string? NumeroCpfcnpjEntidade { get; set; }

  [Column("DS_CIDADE_ENTIDADE")]
  [MaxLength(50)]
  public string? DescricaoCidadeEntidade { get; set; }

  [Column("DS_UF_ENTIDADE")]
  [MaxLength(2)]
  public string? DescricaoUfEntidade { get; set; }

  [Column("NR_TELEFONE_ENTIDADE")]
  [MaxLength(15)]
  public string? NumeroTelefoneEntidade { get; set; }

  [Column("CD_EMPRESA")]
  public int CodigoEmpresa { get; set; }

  [Column("CD_FILIAL")]
  public int CodigoFilial { get; set; }

  /// <summary>
  /// This binary column is loaded with every row whenever whole entities are materialized.
  /// Projecting only the properties a query needs, with Select, keeps it out of the generated SQL.
  /// </summary>
  [Column("DS_LOGOMARCA")]
  public byte[]? DescricaoLogomarca { get; set; }

  [Column("DS_FILIAL")]
  [MaxLength(100)]
  public string? DescricaoFilial { get; set; }

  [Column("DS_ATENCAO")]
  [MaxLength(100)]
  public string? DescricaoAtencao { get; set; }

  [Column("DS_ENDERECO_FILIAL")]
  [MaxLength(120)]
  public string? DescricaoEnderecoFilial { get; set; }

  [Column("DS_BAIRRO_FILIAL")]
  [MaxLength(40)]
  public string? DescricaoBairroFilial { get; set; }

  [Column("NR_CEP_FILIAL")]
  [MaxLength(10)]
  public string? NumeroCepFilial { get; set; }

  [Column("NR_NUMERO_FILIAL")]
  public int? NumeroNumeroFilial { get; set; }

  [Column("NR_DDD_FILIAL")]
  [MaxLength(3)]
  public string? NumeroDddFilial { get; set; }

  [Column("NR_TELEFONE_FILIAL")]
  [MaxLength(15)]
  public string? NumeroTelefoneFilial { get; set; }

  [Column("NR_CPFCNPJ_FILIAL")]
  [MaxLength(20)]
  public string? NumeroCpfcnpjFilial { get; set; }

  [Column("NR_IE_FILIAL")]
  [MaxLength(25)]
  public string? NumeroIeFilial { get; set; }

  [Column("DS_CIDADE_FILIAL")]
  [MaxLength(50)]
  public string? DescricaoCidadeFilial { get; set; }

  [Column("DS_UF_FILIAL")]
  [MaxLength(2)]
  public string? DescricaoUfFilial { get; set; }

  [Column("NR_FAX")]
  [MaxLength(15)]
  public string? NumeroFax { get; set; }

  [Column("DS_ENDERECO_ENTIDADE")]
  [MaxLength(120)]
  public string? DescricaoEnderecoEntidade { get; set; }

  [Column("DS_BAIRRO_ENTIDADE")]
  [MaxLength(40)]
  public string? DescricaoBairroEntidade { get; set; }

  [Column("NR_CEP_ENTIDADE")]
  [MaxLength(10)]
  public string? NumeroCepEntidade { get; set; }

  [Column("NR_NUMERO_ENTIDADE")]
  public int? NumeroNumeroEntidade { get; set; }

  [Column("VL_DESCONTO")]
  public decimal ValorDesconto { get; set; }

  [Column("DS_FANTASIA_ENTIDADE")]
  [MaxLength(100)]
  public string? DescricaoFantasiaEntidade { get; set; }

  [Column("NR_FAX_ENTIDADE")]
  [MaxLength(15)]
  public string? NumeroFaxEntidade { get; set; }

  [Column("NR_CELULAR_ENTIDADE")]
  [MaxLength(15)]
  public string? NumeroCelularEntidade { get; set; }

  [Column("DS_FRETE")]
  [MaxLength(100)]
  public string? DescricaoFrete { get; set; }

  /// <summary>
  /// The carrier code and its description are separate nullable columns, and this type lets either
  /// be null on its own. Do not assume that one implies the other.
  /// </summary>
  [Column("CD_TRANSPORTADOR")]
  public int? CodigoTransportador { get; set; }

  [Column("DS_TRANSPORTADOR")]
  [MaxLength(100)]
  public string? DescricaoTransportador { get; set; }

  [Column("NR_DDD_ENTIDADE")]
  [MaxLength(3)]
  public string? NumeroDddEntidade { get; set; }

  [Column("NR_IE_ENTIDADE")]
  [MaxLength(25)]
  public string? NumeroIeEntidade { get; set; }

  [Column("NR_ORDEM_COMPRA")]
  [MaxLength(100)]
  public string? NumeroOrdemCompra { get; set; }

  [Column("NR_DDD_VENDEDOR")]
  [MaxLength(3)]
  public string? NumeroDddVendedor { get; set; }

  [Column("NR_TELEFONE_VENDEDOR")]
  [MaxLength(15)]
  public string? NumeroTelefoneVendedor { get; set; }

  [Column("NR_FAX_VENDEDOR")]
  [MaxLength(15)]
  public string? NumeroFaxVendedor { get; set; }

  [Column("NR_CELULAR_VENDEDOR")]
  [MaxLength(15)]
  public string? NumeroCelularVendedor { get; set; }

  [Column("DS_EMAIL_VENDEDOR")]
  [MaxLength(1000)]
  public string? DescricaoEmailVendedor { get; set; }

  [Column("CD_TRANSPORTADOR_REDESPACHO")]
  public int? CodigoTransportadorRedespacho { get; set; }

  [Column("DS_TRANSPORTADOR_REDESPACHO")]
  [MaxLength(100)]
  public string? DescricaoTransportadorRedespacho { get; set; }

  [Column("DS_CLASSIFICACAO")]
  [MaxLength(30)]
  public string? DescricaoClassificacao { get; set; }

  /// <summary>
  /// Quantity is a binary floating-point double, unlike the decimal money and weight fields. Values
  /// such as 0.1 are not stored exactly, so compare with a tolerance rather than with ==.
  /// </summary>
  [Column("NR_QUANTIDADE")]
  public double NumeroQuantidade { get; set; }

  [Column("VL_OUTRAS")]
  public decimal ValorOutras { get; set; }

  [Column("CD_PRAZO_ENTREGA")]
  public int? CodigoPrazoEntrega { get; set; }

  [Column("DS_PRAZO_ENTREGA")]
  [MaxLength(50)]
  public string? DescricaoPrazoEntrega { get; set; }

  [Column("CD_NEGOCIADOR")]
  public int? CodigoNegociador { get; set; }

  [Column("DS_VALIDADE")]
  [MaxLength(50)]
  public string? DescricaoValidade { get; set; }

  [Column("DS_NEGOCIADOR")]
  [MaxLength(100)]
  public string? DescricaoNegociador { get; set; }

  [Column("VL_MATERIAIS")]
  public decimal ValorMateriais { get; set; }

  [Column("VL_SERVICOS")]
  public decimal ValorServicos { get; set; }

  [Column("DS_HOME_PAGE_FILIAL")]
  [MaxLength(50)]
  public string? DescricaoHomePageFilial { get; set; }

  [Column("DS_EMAIL_FILIAL")]
  [MaxLength(1000)]
  public string? DescricaoEmailFilial { get; set; }

  [Column("DS_HOME_PAGE_ENTIDADE")]
  [MaxLength(50)]
  public string? DescricaoHomePageEntidade { get; set; }

  [Column("DS_EMAIL_ENTIDADE")]
  [MaxLength(1000)]
  public string? DescricaoEmailEntidade { get; set; }

  [Column("NR_DDD_NEGOCIADOR")]
  [MaxLength(3)]
  public string? NumeroDddNegociador { get; set; }

  [Column("NR_TELEFONE_NEGOCIADOR")]
  [MaxLength(15)]
  public string? NumeroTelefoneNegociador { get; set; }

  [Column("NR_FAX_NEGOCIADOR")]
  [MaxLength(15)]
  public string? NumeroFaxNegociador { get; set; }

  [Column("DS_EMAIL_NEGOCIADOR")]
  [MaxLength(1000)]
  public string? DescricaoEmailNegociador { get; set; }

  [Column("DS_IMPOSTOS")]
  [MaxLength(50)]
  public string? DescricaoImpostos { get; set; }

  [Column("VL_COTACAO")]
  public decimal ValorCotacao { get; set; }

  [Column("VL_MINIMO_PEDIDO_PJ")]
  public decimal? ValorMinimoPedidoPj { get; set; }

  [Column("VL_MINIMO_PEDIDO_PF")]
  public decimal? ValorMinimoPedidoPf { get; set; }

  [Column("VL_DESCONTO_ITENS")]
  public decimal ValorDescontoItens { get; set; }

  [Column("DS_OBS_INTERNA")]
  [MaxLength(600)]
  public string? DescricaoObsInterna { get; set; }

  [Column("DS_EMAIL_ORD_COMPRA")]
  [MaxLength(1000)]
  public string? DescricaoEmailOrdCompra { get; set; }

  [Column("PR_DESCONTO")]
  public decimal PorcentagemDesconto { get; set; }

  [Column("CD_VENDEDOR_INDICADOR")]
  public int? CodigoVendedorIndicador { get; set; }

  /// <summary>
  /// The column name is passed exactly as written, mixed case included. Whether that case must
  /// match the database depends on its collation.
  /// </summary>
  [Column("Vl_ICMS")]
  public decimal ValorIcms { get; set; }

  [Column("Vl_IPI")]
  public decimal ValorIpi { get; set; }

  /// <summary>
  /// Typed int, so DS_CABECALHO_ORCAMENTO must return a value convertible to int; a text value in
  /// that column makes the row fail to load.
  /// </summary>
  [Column("DS_CABECALHO_ORCAMENTO")]
  public int DescricaoCabecalhoOrcamento { get; set; }

  [Column("CD_USUARIO_AUTORIZOU_DESCONTO")]
  public int? CodigoUsuarioAutorizouDesconto { get; set; }

  [Column("CD_USUARIO_AUTORIZOU_CREDITO")]
  public int? CodigoUsuarioAutorizouCredito { get; set; }

  [Column("CD_VEICULO")]
  public int? CodigoVeiculo { get; set; }

  [Column("DS_VEICULO")]
  [MaxLength(100)]
  public string? DescricaoVeiculo { get; set; }

  [Column("DS_MARCA_VEICULO")]
  [MaxLength(50)]
  public string? DescricaoMarcaVeiculo { get; set; }

  [Column("DS_MOTORISTA")]
  [MaxLength(50)]
  public string? DescricaoMotorista { get; set; }

  [Column("NR_PLACA")]
  [MaxLength(10)]
  public string? NumeroPlaca { get; set; }

  [Column("NR_ANTT")]
  [MaxLength(50)]
  public string? NumeroAntt { get; set; }

  [Column("NR_PLACA_REBOQUE")]
  [MaxLength(7)]
  public string? NumeroPlacaReboque { get; set; }

  [Column("NR_ANTT_REBOQUE")]
  [MaxLength(50)]
  public string? NumeroAnttReboque { get; set; }

  [Column("NR_PLACA_REBOQUE_EXTRA")]
  [MaxLength(7)]
  public string? NumeroPlacaReboqueExtra { get; set; }

  [Column("NR_ANTT_REBOQUE_EXTRA")]
  [MaxLength(50)]
  public string? NumeroAnttReboqueExtra { get; set; }

  /// <summary>
  /// X_ columns are read as bool and need a boolean-compatible column. Non-nullable flags like this
  /// one throw on NULL, while the bool? flags, such as X_EXIBIR_HISTORICO_MOVIMENTACAO, simply
  /// yield null.
  /// </summary>
  [Column("X_FINALIZACAO")]
  public bool BoolFinalizacao { get; set; }

  [Column("CD_GRUPO")]
  public int? CodigoGrupo { get; set; }

  [Column("CD_CIDADE_ENTIDADE")]
  public int? CodigoCidadeEntidade { get; set; }

  [Column("CD_USUARIO_AUTORIZOU_RESTRICAO")]
  public int? CodigoUsuarioAutorizouRestricao { get; set; }

  [Column("DS_USUARIO_AUTORIZOU_RESTRICAO")]
  [MaxLength(100)]
  public string? DescricaoUsuarioAutorizouRestricao { get; set; }

  /// <summary>
  /// Read as a full DateTime, so a date part comes along with the hour. Use HoraEntrega?.TimeOfDay
  /// when only the time matters.
  /// </summary>
  [Column("HR_ENTREGA")]
  public DateTime? HoraEntrega { get; set; }

  [Column("DS_EMAIL_TRANSPORTADOR")]
  [MaxLength(1000)]
  public string? DescricaoEmailTransportador { get; set; }

  /// <summary>
  /// Being bool?, this flag has three states. A check like if (BoolExibirHistoricoMovimentacao ==
  /// true) treats null the same as false.
  /// </summary>
  [Column("X_EXIBIR_HISTORICO_MOVIMENTACAO")]
  public bool? BoolExibirHistoricoMovimentacao { get; set; }

  [Column("CD_REGIAO")]
  public int? CodigoRegiao { get; set; }

  [Column("NR_PESO_BRUTO")]
  public decimal NumeroPesoBruto { get; set; }

  [Column("NR_PESO_LIQUIDO")]
  public decimal NumeroPesoLiquido { get; set; }

  [Column("CD_VENDEDOR_CLIENTE")]
  public int? CodigoVendedorCliente { get; set; }

  [Column("CD_PEDIDO_WEB")]
  public int? CodigoPedidoWeb { get; set; }

  [Column("CD_ORIGEM")]
  public int CodigoOrigem { get; set; }

  [Column("CD_PEDIDO_MOBILE")]
  public int? CodigoPedidoMobile { get; set; }

  [Column("DS_ORIGEM")]
  [MaxLength(50)]
  public string? DescricaoOrigem { get; set; }

  [Column("DS_USUARIO_AUTORIZOU_CREDITO")]
  [MaxLength(100)]
  public string? DescricaoUsuarioAutorizouCredito { get; set; }

  [Column("NR_QUILOMETRAGEM_INICIAL")]
  public decimal NumeroQuilometragemInicial { get; set; }

  [Column("NR_QUILOMETRAGEM_FINAL")]
  public decimal NumeroQuilometragemFinal { get; set; }

  [Column("DS_CLASSIFICACAO_ENTIDADE")]
  [MaxLength(60)]
  public string? DescricaoClassificacaoEntidade { get; set; }

  /// <summary>
  /// These four flags are non-nullable, so each needs a value in every row of the source.
  /// </summary>
  [Column("X_PERDIDO")]
  public bool BoolPerdido { get; set; }

  [Column("X_RESTRICAO")]
  public bool BoolRestricao { get; set; }

  [Column("X_PARCIAL")]
  public bool BoolParcial { get; set; }

  [Column("X_ORCAMENTO")]
  public bool BoolOrcamento { get; set; }

  [Column("NR_REGISTRO_BLOQUEADO_EDICAO")]
  public int? NumeroRegistroBloqueadoEdicao { get; set; }

  [Column("CD_USUARIO_EDITANDO_REGISTRO")]
  public int? CodigoUsuarioEditandoRegistro { get; set; }

  [Column("X_FATURAMENTO_BLOQUEADO")]
  public bool? BoolFaturamentoBloqueado { get; set; }

  [Column("CD_TIPO_PAGAMENTO")]
  public int CodigoTipoPagamento { get; set; }

  [Column("X_CLIENTE")]
  public bool? BoolCliente { get; set; }

  /// <summary>
  /// Typed int rather than bool, unlike the X_ flags around it. Callers test it numerically, and
  /// the column must return an integer.
  /// </summary>
  [Column("X_FATURAMENTO_BLOQUEADO_APRAZO")]
  public int BoolFaturamentoBloqueadoAprazo { get; set; }

  [Column("NR_DIAS_LIBERAR_VENDAS")]
  public int? NumeroDiasLiberarVendas { get; set; }

  [Column("CD_ORIGEM_DADOS")]
  public int? CodigoOrigemDados { get; set; }

  [Column("DS_EMAIL_BOLETO_ENTIDADE")]
  [MaxLength(150)]
  public string? DescricaoEmailBoletoEntidade { get; set; }

  [Column("DS_EMAIL_PEDIDO_ENTIDADE")]
  [MaxLength(150)]
  public string? DescricaoEmailPedidoEntidade { get; set; }

  [Column("DS_EMAIL_ORCAMENTO_ENTIDADE")]
  [MaxLength(150)]
  public string? DescricaoEmailOrcamentoEntidade { get; set; }

  [Column("CD_OBRA")]
  public int? CodigoObra { get; set; }

  [Column("DS_OBRA")]
  [MaxLength(150)]
  public string? DescricaoObra { get; set; }

  [Column("PR_INDICE_VENDA")]
  public decimal PorcentagemIndiceVenda { get; set; }

  [Column("VL_FRETE_UNITARIO")]
  public decimal ValorFreteUnitario { get; set; }

  [Column("DS_TIPO_PEDIDO")]
  [MaxLength(100)]
  public string? DescricaoTipoPedido { get; set; }

  [Column("CD_TIPO_PEDIDO")]
  public int? CodigoTipoPedido { get; set; }

  [Column("Vl_ICMS_SUBST")]
  public decimal ValorIcmsSubst { get; set; }

  [Column("VL_PRE_EMPREGO")]
  public decimal ValorPreEmprego { get; set; }

  [Column("CD_TIPO_DOCUMENTO")]
  public int? CodigoTipoDocumento { get; set; }

  [Column("DS_TIPO_DOCUMENTO")]
  [MaxLength(50)]
  public string? DescricaoTipoDocumento { get; set; }

  /// <summary>
  /// The total discount and net total below are nullable even though VL_DESCONTO and
  /// VL_DESCONTO_ITENS are not. Summing them needs a ?? fallback to avoid a null result.
  /// </summary>
  [Column("VL_DESCONTO_TOTAL")]
  public decimal? ValorDescontoTotal { get; set; }

  [Column("VL_TOTAL_LIQUIDO")]
  public decimal? ValorTotalLiquido { get; set; }

  [Column("NR_DESTINO_GERAR_NF")]
  public int? NumeroDestinoGerarNf { get; set; }

  [Column("CD_SERIE_PADRAO_NF")]
  public int? CodigoSeriePadraoNf { get; set; }

  [Column("CD_SERIE_NF")]
  public int? CodigoSerieNf { get; set; }

  [Column("PR_DESCONTO_FINANCEIRO")]
  public decimal? PorcentagemDescontoFinanceiro { get; set; }

  /// <summary>
  /// Non-nullable, so every row needs a value here even though CD_TIPO_DOCUMENTO itself is declared
  /// nullable.
  /// </summary>
  [Column("CD_OPERACAO_TIPO_DOCUMENTO")]
  public int CodigoOperacaoTipoDocumento { get; set; }

  [Column("X_UTILIZA_GRADE_TRIBUTARIA_TIPO_DOCUMENTO")]
  public bool BoolUtilizaGradeTributariaTipoDocumento { get; set; }

  [Column("CD_CME_TIPO_DOCUMENTO")]
  public int? CodigoCmeTipoDocumento { get; set; }

  [Column("DS_CME_TIPO_DOCUMENTO")]
  [MaxLength(100)]
  public string? DescricaoCmeTipoDocumento { get; set; }

  [Column("DS_DESCONTO_CASCATA")]
  [MaxLength(100)]
  public string? DescricaoDescontoCascata { get; set; }

  [Column("CD_INTEGRACAO")]
  public int? CodigoIntegracao { get; set; }

  [Column("CD_USUARIO_AUTORIZOU_OC_REPETIDA")]
  public int? CodigoUsuarioAutorizouOcRepetida { get; set; }

  [Column("X_VALIDAR_GRADE_TRIBUTARIA")]
  public bool? BoolValidarGradeTributaria { get; set; }

  [Column("CD_ENTIDADE_AUTORIZADA")]
  public int? CodigoEntidadeAutorizada { get; set; }

  [Column("CD_TABELA_PRECO")]
  public int? CodigoTabelaPreco { get; set; }

  [Column("DS_TABELA_PRECO")]
  [MaxLength(50)]
  public string? DescricaoTabelaPreco { get; set; }

  [Column("VL_FRETE_FOB")]
  public decimal ValorFreteFob { get; set; }

  [Column("NR_ITEM_ENDERECO_ENTREGA_NF")]
  public int NumeroItemEnderecoEntregaNf { get; set; }

  /// <summary>
  /// Nullable, unlike VL_FRETE_FOB above it, so a row with no FCP ST value gives null here rather
  /// than zero.
  /// </summary>
  [Column("VL_FCP_ST")]
  public decimal? ValorFcpSt { get; set; }

  [Column("CD_ULTIMA_CLASSIFICACAO")]
  public int? CodigoUltimaClassificacao { get; set; }

  [Column("CD_ENTIDADE_INTERMEDIADOR")]
  public int? CodigoEntidadeIntermediador { get; set; }

  [Column("CD_INTERMEDIADOR_PAGAMENTO")]
  public int? CodigoIntermediadorPagamento { get; set; }

  /// <summary>
  /// The initializer runs when an instance is constructed, so objects built with new hold an empty
  /// string in these seven text properties. When EF Core loads a row, it then assigns the column's
  /// value over that default.
  /// </summary>
  [Column("DS_FORMA_PAGAMENTO")]
  [MaxLength(100)]
  public string DescricaoFormaPagamento { get; set; } = string.Empty;

  [Column("DS_CARTEIRA")]
  [MaxLength(50)]
  public string DescricaoCarteira { get; set; } = string.Empty;

  [Column("DS_LOGIN")]
  [MaxLength(100)]
  public string DescricaoLogin { get; set; } = string.Empty;

  [Column("DS_LOGINAT")]
  [MaxLength(100)]
  public string DescricaoLoginat { get; set; } = string.Empty;

  [Column("DS_VENDEDOR")]
  [MaxLength(100)]
  public string DescricaoVendedor { get; set; } = string.Empty;

  [Column("DS_STATUS")]
  [MaxLength(100)]
  public string DescricaoStatus { get; set; } = string.Empty;

  /// <summary>
  /// Under DataAnnotations validation, a value longer than 11 characters fails the MaxLength check;
  /// for example, a 12-character origin string is reported as invalid. EF Core still reads such a
  /// value unchanged.
  /// </summary>
  [Column("DS_ORIGEM_PEDIDO")]
  [MaxLength(11)]
  public string DescricaoOrigemPedido { get; set; } = string.Empty;
  #endregion
}
