using System.ComponentModel.DataAnnotations;
using Api.Empresarial.Application.Dto.Interfaces;

namespace Api.Empresarial.Application.Dto.Views;

/// <summary>
/// DTO de representação da visão 'VW_CONSULTA_FINANCEIRO_TITULO_A_RECEBER_PESQUISA'
/// </summary>
public class ConsultaFinanceiroTituloAReceberPesquisaDto : IDto
{
    /// <summary>
    /// Código (vw_consulta_financeiro_titulo_a_receber_pesquisa.CODIGO)
    /// </summary>
    [Required]
    public int Codigo { get; set; }

    /// <summary>
    /// Código da empresa (vw_consulta_financeiro_titulo_a_receber_pesquisa.CODIGO_EMPRESA)
    /// </summary>
    [Required]
    public int CodigoEmpresa { get; set; }

    /// <summary>
    /// Código da filial (vw_consulta_financeiro_titulo_a_receber_pesquisa.CODIGO_FILIAL)
    /// </summary>
    [Required]
    public int CodigoFilial { get; set; }

    /// <summary>
    /// Código do cliente (vw_consulta_financeiro_titulo_a_receber_pesquisa.CODIGO_CLIENTE)
    /// </summary>
    [Required]
    public int CodigoCliente { get; set; }

    /// <summary>
    /// Código da carteira (vw_consulta_financeiro_titulo_a_receber_pesquisa.CODIGO_CARTEIRA)
    /// </summary>
    [Required]
    public int CodigoCarteira { get; set; }

    /// <summary>
    /// Código da forma pagamento (vw_consulta_financeiro_titulo_a_receber_pesquisa.CODIGO_FORMA_PAGAMENTO)
    /// </summary>
    [Required]
    public int CodigoFormaPagamento { get; set; }

    /// <summary>
    /// Data da emissão (vw_consulta_financeiro_titulo_a_receber_pesquisa.DATA_EMISSAO)
    /// </summary>
    [Required]
    public DateTime DataEmissao { get; set; }

    /// <summary>
    /// Número da parcelas (vw_consulta_financeiro_titulo_a_receber_pesquisa.NUMERO_PARCELAS)
    /// </summary>
    [Required]
    public int NumeroParcelas { get; set; }

    /// <summary>
    /// Número da parcela (vw_consulta_financeiro_titulo_a_receber_pesquisa.NUMERO_PARCELA)
    /// </summary>
    [Required]
    public int NumeroParcela { get; set; }

    /// <summary>
    /// Data da vencimento (vw_consulta_financeiro_titulo_a_receber_pesquisa.DATA_VENCIMENTO)
    /// </summary>
    [Required]
    public DateTime DataVencimento { get; set; }

    /// <summary>
    /// Valor da parcela (vw_consulta_financeiro_titulo_a_receber_pesquisa.VALOR_PARCELA)
    /// </summary>
    [Required]
    public decimal ValorParcela { get; set; }

    /// <summary>
    /// Valor do saldo (vw_consulta_financeiro_titulo_a_receber_pesquisa.VALOR_SALDO)
    /// </summary>
    [Required]
    public decimal ValorSaldo { get; set; }

    /// <summary>
    /// Indica se está BoolDescontado (vw_consulta_financeiro_titulo_a_receber_pesquisa.BOOL_DESCONTADO)
    /// </summary>
    [Required]
    public bool BoolDescontado { get; set; }

    /// <summary>
    /// Indica se está BoolEndosso (vw_consulta_financeiro_titulo_a_receber_pesquisa.BOOL_ENDOSSO)
    /// </summary>
    [Required]
    public bool BoolEndosso { get; set; }

    /// <summary>
    /// Indica se está BoolSemLucro (vw_consulta_financeiro_titulo_a_receber_pesquisa.BOOL_SEM_LUCRO)
    /// </summary>
    [Required]
    public bool BoolSemLucro { get; set; }

    /// <summary>
    /// Indica se está BoolCartorio (vw_consulta_financeiro_titulo_a_receber_pesquisa.BOOL_CARTORIO)
    /// </summary>
    [Required]
    public bool BoolCartorio { get; set; }

    /// <summary>
    /// Indica se está BoolProtestado (vw_consulta_financeiro_titulo_a_receber_pesquisa.BOOL_PROTESTADO)
    /// </summary>
    [Required]
    public bool BoolProtestado { get; set; }

    /// <summary>
    /// Indica se está BoolSpc (vw_consulta_financeiro_titulo_a_receber_pesquisa.BOOL_SPC)
    /// </summary>
    [Required]
    public bool BoolSpc { get; set; }

    /// <summary>
    /// Indica se está BoolSerasa (vw_consulta_financeiro_titulo_a_receber_pesquisa.BOOL_SERASA)
    /// </summary>
    [Required]
    public bool BoolSerasa { get; set; }

    /// <summary>
    /// Indica se está BoolSustado (vw_consulta_financeiro_titulo_a_receber_pesquisa.BOOL_SUSTADO)
    /// </summary>
    [Required]
    public bool BoolSustado { get; set; }

    /// <summary>
    /// Indica se está BoolBaixado (vw_consulta_financeiro_titulo_a_receber_pesquisa.BOOL_BAIXADO)
    /// </summary>
    [Required]
    public bool BoolBaixado { get; set; }

    /// <summary>
    /// Indica se está BoolCancelado (vw_consulta_financeiro_titulo_a_receber_pesquisa.BOOL_CANCELADO)
    /// </summary>
    [Required]
    public bool BoolCancelado { get; set; }

    /// <summary>
    /// Indica se está BoolChequeDevolvido (vw_consulta_financeiro_titulo_a_receber_pesquisa.BOOL_CHEQUE_DEVOLVIDO)
    /// </summary>
    [Required]
    public bool BoolChequeDevolvido { get; set; }

    /// <summary>
    /// Indica se está BoolLiquidacaoDesconto (vw_consulta_financeiro_titulo_a_receber_pesquisa.BOOL_LIQUIDACAO_DESCONTO)
    /// </summary>
    [Required]
    public bool BoolLiquidacaoDesconto { get; set; }

    /// <summary>
    /// Valor do título (vw_consulta_financeiro_titulo_a_receber_pesquisa.VALOR_TITULO)
    /// </summary>
    [Required]
    public decimal ValorTitulo { get; set; }

    /// <summary>
    /// Indica se está BoolMovimentaLimiteCredito (vw_consulta_financeiro_titulo_a_receber_pesquisa.BOOL_MOVIMENTA_LIMITE_CREDITO)
    /// </summary>
    [Required]
    public bool BoolMovimentaLimiteCredito { get; set; }

    /// <summary>
    /// Valor da cotação (vw_consulta_financeiro_titulo_a_receber_pesquisa.VALOR_COTACAO)
    /// </summary>
    [Required]
    public decimal ValorCotacao { get; set; }

    /// <summary>
    /// Valor do título na moeda oriunda da cotação (vw_consulta_financeiro_titulo_a_receber_pesquisa.VALOR_TITULO_MOEDA)
    /// </summary>
    [Required]
    public decimal ValorTituloMoeda { get; set; }

    /// <summary>
    /// Indica se está BoolGerouRemessa (vw_consulta_financeiro_titulo_a_receber_pesquisa.BOOL_GEROU_REMESSA)
    /// </summary>
    [Required]
    public bool BoolGerouRemessa { get; set; }

    /// <summary>
    /// Indica se está BoolBoletoAgrupado (vw_consulta_financeiro_titulo_a_receber_pesquisa.BOOL_BOLETO_AGRUPADO)
    /// </summary>
    [Required]
    public bool BoolBoletoAgrupado { get; set; }

    /// <summary>
    /// Indica se está BoolCheque (vw_consulta_financeiro_titulo_a_receber_pesquisa.BOOL_CHEQUE)
    /// </summary>
    [Required]
    public int BoolCheque { get; set; }

    /// <summary>
    /// Código id (vw_consulta_financeiro_titulo_a_receber_pesquisa.CODIGO_ID)
    /// </summary>
    [Required]
    public int CodigoId { get; set; }

    /// <summary>
    /// Indica se está BoolAutorizado (vw_consulta_financeiro_titulo_a_receber_pesquisa.BOOL_AUTORIZADO)
    /// </summary>
    [Required]
    public bool BoolAutorizado { get; set; }

    /// <summary>
    /// Indica se está BoolDevolvido (vw_consulta_financeiro_titulo_a_receber_pesquisa.BOOL_DEVOLVIDO)
    /// </summary>
    [Required]
    public bool BoolDevolvido { get; set; }

    /// <summary>
    /// Porcentagem de desconto do convenio da entidade (vw_consulta_financeiro_titulo_a_receber_pesquisa.PORCENTAGEM_DESCONTO_CONVENIO_ENTIDADE)
    /// </summary>
    [Required]
    public decimal PorcentagemDescontoConvenioEntidade { get; set; }

    /// <summary>
    /// Indica se está BoolProcedimentoCobranca (vw_consulta_financeiro_titulo_a_receber_pesquisa.BOOL_PROCEDIMENTO_COBRANCA)
    /// </summary>
    [Required]
    public bool BoolProcedimentoCobranca { get; set; }

    /// <summary>
    /// Indica se está BoolPrimeiraCarta (vw_consulta_financeiro_titulo_a_receber_pesquisa.BOOL_PRIMEIRA_CARTA)
    /// </summary>
    [Required]
    public bool BoolPrimeiraCarta { get; set; }

    /// <summary>
    /// Indica se está BoolSegundaCarta (vw_consulta_financeiro_titulo_a_receber_pesquisa.BOOL_SEGUNDA_CARTA)
    /// </summary>
    [Required]
    public bool BoolSegundaCarta { get; set; }

    /// <summary>
    /// Valor de outros acréscimos (vw_consulta_financeiro_titulo_a_receber_pesquisa.VALOR_OUTROS_ACRESCIMOS_CR)
    /// </summary>
    [Required]
    public decimal ValorOutrosAcrescimosCr { get; set; }

    /// <summary>
    /// Valor de outras deduções (vw_consulta_financeiro_titulo_a_receber_pesquisa.VALOR_OUTRAS_DEDUCOES_CR)
    /// </summary>
    [Required]
    public decimal ValorOutrasDeducoesCr { get; set; }

    /// <summary>
    /// Valor do da parcela original (vw_consulta_financeiro_titulo_a_receber_pesquisa.VALOR_PARCELA_ORIGINAL)
    /// </summary>
    [Required]
    public decimal ValorParcelaOriginal { get; set; }

    /// <summary>
    /// Valor do juros calculado (vw_consulta_financeiro_titulo_a_receber_pesquisa.VALOR_JUROS_CALCULADO)
    /// </summary>
    [Required]
    public decimal ValorJurosCalculado { get; set; }

    /// <summary>
    /// Valor do multa calculado (vw_consulta_financeiro_titulo_a_receber_pesquisa.VALOR_MULTA_CALCULADO)
    /// </summary>
    [Required]
    public decimal ValorMultaCalculado { get; set; }

    /// <summary>
    /// Código do portador (vw_consulta_financeiro_titulo_a_receber_pesquisa.CODIGO_PORTADOR)
    /// </summary>
    public int? CodigoPortador { get; set; }

    /// <summary>
    /// NUMERO_DOCUMENTO (vw_consulta_financeiro_titulo_a_receber_pesquisa.NUMERO_DOCUMENTO)
    /// </summary>
    [MaxLength(20)]
    public string? NumeroDocumento { get; set; }

    /// <summary>
    /// DESCRICAO_ESPECIE (vw_consulta_financeiro_titulo_a_receber_pesquisa.DESCRICAO_ESPECIE)
    /// </summary>
    [MaxLength(10)]
    public string? DescricaoEspecie { get; set; }

    /// <summary>
    /// Data da prorogação (vw_consulta_financeiro_titulo_a_receber_pesquisa.DATA_PRORROGACAO)
    /// </summary>
    public DateTime? DataProrogacao { get; set; }

    /// <summary>
    /// Valor do desconto (vw_consulta_financeiro_titulo_a_receber_pesquisa.VALOR_DESCONTO)
    /// </summary>
    public decimal? ValorDesconto { get; set; }

    /// <summary>
    /// Valor do juro (vw_consulta_financeiro_titulo_a_receber_pesquisa.VALOR_JURO)
    /// </summary>
    public decimal? ValorJuro { get; set; }

    /// <summary>
    /// Data da pagamento (vw_consulta_financeiro_titulo_a_receber_pesquisa.DATA_PAGAMENTO)
    /// </summary>
    public DateTime? DataPagamento { get; set; }

    /// <summary>
    /// Valor do recebido (vw_consulta_financeiro_titulo_a_receber_pesquisa.VALOR_RECEBIDO)
    /// </summary>
    public decimal? ValorRecebido { get; set; }

    /// <summary>
    /// Código da conta corrente (vw_consulta_financeiro_titulo_a_receber_pesquisa.CODIGO_CONTA_CORRENTE)
    /// </summary>
    public int? CodigoContaCorrente { get; set; }

    /// <summary>
    /// DESCRICAO_CONTA_CORRENTE (vw_consulta_financeiro_titulo_a_receber_pesquisa.DESCRICAO_CONTA_CORRENTE)
    /// </summary>
    [MaxLength(100)]
    public string? DescricaoContaCorrente { get; set; }

    /// <summary>
    /// Número da atraso (vw_consulta_financeiro_titulo_a_receber_pesquisa.NUMERO_ATRASO)
    /// </summary>
    public int? NumeroAtraso { get; set; }

    /// <summary>
    /// Número da atraso old (vw_consulta_financeiro_titulo_a_receber_pesquisa.NUMERO_ATRASO_OLD)
    /// </summary>
    public int? NumeroAtrasoOld { get; set; }

    /// <summary>
    /// Código da grupo (vw_consulta_financeiro_titulo_a_receber_pesquisa.CODIGO_GRUPO)
    /// </summary>
    public int? CodigoGrupo { get; set; }

    /// <summary>
    /// DESCRICAO_ABREVIACAO_CARTEIRA (vw_consulta_financeiro_titulo_a_receber_pesquisa.DESCRICAO_ABREVIACAO_CARTEIRA)
    /// </summary>
    [MaxLength(5)]
    public string? DescricaoAbreviacaoCarteira { get; set; }

    /// <summary>
    /// Código da nota faturamento (vw_consulta_financeiro_titulo_a_receber_pesquisa.CODIGO_NOTA_FATURAMENTO)
    /// </summary>
    public int? CodigoNotaFaturamento { get; set; }

    /// <summary>
    /// DESCRICAO_SITUACAO_EXTENSO (vw_consulta_financeiro_titulo_a_receber_pesquisa.DESCRICAO_SITUACAO_EXTENSO)
    /// </summary>
    [MaxLength(19)]
    public string? DescricaoSituacaoExtenso { get; set; }

    /// <summary>
    /// Código da moeda (vw_consulta_financeiro_titulo_a_receber_pesquisa.CODIGO_MOEDA)
    /// </summary>
    public int? CodigoMoeda { get; set; }

    /// <summary>
    /// Número da nosso numero (vw_consulta_financeiro_titulo_a_receber_pesquisa.NUMERO_NOSSO_NUMERO)
    /// </summary>
    public long? NumeroNossoNumero { get; set; }

    /// <summary>
    /// Código da carteira parcela (vw_consulta_financeiro_titulo_a_receber_pesquisa.CODIGO_CARTEIRA_PARCELA)
    /// </summary>
    public int? CodigoCarteiraParcela { get; set; }

    /// <summary>
    /// DESCRICAO_ABREVIACAO_CARTEIRA_PARCELA (vw_consulta_financeiro_titulo_a_receber_pesquisa.DESCRICAO_ABREVIACAO_CARTEIRA_PARCELA)
    /// </summary>
    [MaxLength(5)]
    public string? DescricaoAbreviacaoCarteiraParcela { get; set; }

    /// <summary>
    /// DESCRICAO_PORTADOR (vw_consulta_financeiro_titulo_a_receber_pesquisa.DESCRICAO_PORTADOR)
    /// </summary>
    [MaxLength(50)]
    public string? DescricaoPortador { get; set; }

    /// <summary>
    /// Código da vendedor (vw_consulta_financeiro_titulo_a_receber_pesquisa.CODIGO_VENDEDOR)
    /// </summary>
    public int? CodigoVendedor { get; set; }

    /// <summary>
    /// DESCRICAO_OBS (vw_consulta_financeiro_titulo_a_receber_pesquisa.DESCRICAO_OBS)
    /// </summary>
    [MaxLength(2000)]
    public string? DescricaoObs { get; set; }

    /// <summary>
    /// DESCRICAO_REFERENTE (vw_consulta_financeiro_titulo_a_receber_pesquisa.DESCRICAO_REFERENTE)
    /// </summary>
    [MaxLength(100)]
    public string? DescricaoReferente { get; set; }

    /// <summary>
    /// Código da convenio (vw_consulta_financeiro_titulo_a_receber_pesquisa.CODIGO_CONVENIO)
    /// </summary>
    public int? CodigoConvenio { get; set; }

    /// <summary>
    /// DESCRICAO_CARTEIRA (vw_consulta_financeiro_titulo_a_receber_pesquisa.DESCRICAO_CARTEIRA)
    /// </summary>
    [MaxLength(50)]
    public string? DescricaoCarteira { get; set; }

    /// <summary>
    /// Código da usuario gerou remessa (vw_consulta_financeiro_titulo_a_receber_pesquisa.CODIGO_USUARIO_GEROU_REMESSA)
    /// </summary>
    public int? CodigoUsuarioGerouRemessa { get; set; }

    /// <summary>
    /// Código da usuario gerou boleto (vw_consulta_financeiro_titulo_a_receber_pesquisa.CODIGO_USUARIO_GEROU_BOLETO)
    /// </summary>
    public int? CodigoUsuarioGerouBoleto { get; set; }

    /// <summary>
    /// DESCRICAO_USUARIO_GEROU_REMESSA (vw_consulta_financeiro_titulo_a_receber_pesquisa.DESCRICAO_USUARIO_GEROU_REMESSA)
    /// </summary>
    [MaxLength(100)]
    public string? DescricaoUsuarioGerouRemessa { get; set; }

    /// <summary>
    /// DESCRICAO_USUARIO_GEROU_BOLETO (vw_consulta_financeiro_titulo_a_receber_pesquisa.DESCRICAO_USUARIO_GEROU_BOLETO)
    /// </summary>
    [MaxLength(100)]
    public string? DescricaoUsuarioGerouBoleto { get; set; }

    /// <summary>
    /// Número da nfse (vw_consulta_financeiro_titulo_a_receber_pesquisa.NUMERO_NUMERO_NFSE)
    /// </summary>
    public long? NumeroNumeroNfse { get; set; }

    /// <summary>
    /// DESCRICAO_OBS_BAIXA (vw_consulta_financeiro_titulo_a_receber_pesquisa.DESCRICAO_OBS_BAIXA)
    /// </summary>
    [MaxLength(500)]
    public string? DescricaoObsBaixa { get; set; }

    /// <summary>
    /// DESCRICAO_CARTEIRA_PARCELA (vw_consulta_financeiro_titulo_a_receber_pesquisa.DESCRICAO_CARTEIRA_PARCELA)
    /// </summary>
    [MaxLength(50)]
    public string? DescricaoCarteiraParcela { get; set; }

    /// <summary>
    /// DESCRICAO_FORMA_PAGAMENTO (vw_consulta_financeiro_titulo_a_receber_pesquisa.DESCRICAO_FORMA_PAGAMENTO)
    /// </summary>
    [MaxLength(100)]
    public string? DescricaoFormaPagamento { get; set; }

    /// <summary>
    /// Código da convenio lancamento (vw_consulta_financeiro_titulo_a_receber_pesquisa.CODIGO_CONVENIO_LANCAMENTO)
    /// </summary>
    public int? CodigoConvenioLancamento { get; set; }

    /// <summary>
    /// DESCRICAO_CONVENIO (vw_consulta_financeiro_titulo_a_receber_pesquisa.DESCRICAO_CONVENIO)
    /// </summary>
    [Required]
    [MaxLength(50)]
    public string DescricaoConvenio { get; set; } = string.Empty;

    /// <summary>
    /// Código da grupo entidade (vw_consulta_financeiro_titulo_a_receber_pesquisa.CODIGO_GRUPO_ENTIDADE)
    /// </summary>
    public int? CodigoGrupoEntidade { get; set; }

    /// <summary>
    /// Código da item (vw_consulta_financeiro_titulo_a_receber_pesquisa.CODIGO_ITEM)
    /// </summary>
    public int? CodigoItem { get; set; }

    /// <summary>
    /// NUMERO_CODIGO_BARRAS (vw_consulta_financeiro_titulo_a_receber_pesquisa.NUMERO_CODIGO_BARRAS)
    /// </summary>
    [MaxLength(50)]
    public string? NumeroCodigoBarras { get; set; }

    /// <summary>
    /// Código Id Baixa (vw_consulta_financeiro_titulo_a_receber_pesquisa.CODIGO_ID_BAIXA)
    /// </summary>
    public int? CodigoIdBaixa { get; set; }

    /// <summary>
    /// DESCRICAO_CLIENTE (vw_consulta_financeiro_titulo_a_receber_pesquisa.DESCRICAO_CLIENTE)
    /// </summary>
    [Required]
    [MaxLength(100)]
    public string DescricaoCliente { get; set; } = string.Empty;

    /// <summary>
    /// Código da nota emitida (vw_consulta_financeiro_titulo_a_receber_pesquisa.CODIGO_NOTA_EMITIDA)
    /// </summary>
    public int? CodigoNotaEmitida { get; set; }

    /// <summary>
    /// DESCRICAO_FILIAL (vw_consulta_financeiro_titulo_a_receber_pesquisa.DESCRICAO_FILIAL)
    /// </summary>
    [Required]
    [MaxLength(100)]
    public string DescricaoFilial { get; set; } = string.Empty;

    /// <summary>
    /// DESCRICAO_ORIGEM (vw_consulta_financeiro_titulo_a_receber_pesquisa.DESCRICAO_ORIGEM)
    /// </summary>
    [Required]
    [MaxLength(3)]
    public string DescricaoOrigem { get; set; } = string.Empty;

    /// <summary>
    /// DESCRICAO_EMAIL (vw_consulta_financeiro_titulo_a_receber_pesquisa.DESCRICAO_EMAIL)
    /// </summary>
    [MaxLength(1000)]
    public string? DescricaoEmail { get; set; }

    /// <summary>
    /// NUMERO_LINHA_DIGITAVEL (vw_consulta_financeiro_titulo_a_receber_pesquisa.NUMERO_LINHA_DIGITAVEL)
    /// </summary>
    [MaxLength(100)]
    public string? NumeroLinhaDigitavel { get; set; }

    /// <summary>
    /// DESCRICAO_CODIGO_BARRA_LINHA_DIGITAVEL (vw_consulta_financeiro_titulo_a_receber_pesquisa.DESCRICAO_CODIGO_BARRA_LINHA_DIGITAVEL)
    /// </summary>
    [MaxLength(100)]
    public string? DescricaoCodigoBarraLinhaDigitavel { get; set; }

    /// <summary>
    /// Indica se está BoolEmExecucao (vw_consulta_financeiro_titulo_a_receber_pesquisa.BOOL_EM_EXECUCAO)
    /// </summary>
    public bool? BoolEmExecucao { get; set; }

    /// <summary>
    /// Valor da multa (vw_consulta_financeiro_titulo_a_receber_pesquisa.VALOR_MULTA)
    /// </summary>
    public decimal? ValorMulta { get; set; }

    /// <summary>
    /// DESCRICAO_FANTASIA (vw_consulta_financeiro_titulo_a_receber_pesquisa.DESCRICAO_FANTASIA)
    /// </summary>
    [Required]
    [MaxLength(100)]
    public string DescricaoFantasia { get; set; } = string.Empty;

    /// <summary>
    /// BOOL_AUTORIZADO_EXTENSO (vw_consulta_financeiro_titulo_a_receber_pesquisa.BOOL_AUTORIZADO_EXTENSO)
    /// </summary>
    [Required]
    [MaxLength(3)]
    public string BoolAutorizadoExtenso { get; set; } = string.Empty;

    /// <summary>
    /// Código da origem dados (vw_consulta_financeiro_titulo_a_receber_pesquisa.CODIGO_ORIGEM_DADOS)
    /// </summary>
    public int? CodigoOrigemDados { get; set; }

    /// <summary>
    /// DESCRICAO_GEROU_REMESSA (vw_consulta_financeiro_titulo_a_receber_pesquisa.DESCRICAO_GEROU_REMESSA)
    /// </summary>
    [Required]
    [MaxLength(3)]
    public string DescricaoGerouRemessa { get; set; } = string.Empty;
}
