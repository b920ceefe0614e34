using System.ComponentModel.DataAnnotations;
using Api.Empresarial.Application.Dto.Interfaces;

namespace Api.Empresarial.Application.Dto.Views;

/// <summary>
/// DTO de representação da visão 'VW_CONSULTA_FINANCEIRO_TITULO_A_PAGAR_PESQUISA'
/// </summary>
public class ConsultaFinanceiroTituloAPagarPesquisaDto : IDto
{
    /// <summary>
    /// Código (vw_consulta_financeiro_titulo_a_pagar_pesquisa.CODIGO)
    /// </summary>
    [Required]
    public int Codigo { get; set; }

    /// <summary>
    /// Código da empresa (vw_consulta_financeiro_titulo_a_pagar_pesquisa.CODIGO_EMPRESA)
    /// </summary>
    [Required]
    public int CodigoEmpresa { get; set; }

    /// <summary>
    /// Código da filial (vw_consulta_financeiro_titulo_a_pagar_pesquisa.CODIGO_FILIAL)
    /// </summary>
    [Required]
    public int CodigoFilial { get; set; }

    /// <summary>
    /// Código do fornecedor (vw_consulta_financeiro_titulo_a_pagar_pesquisa.CODIGO_FORNECEDOR)
    /// </summary>
    [Required]
    public int CodigoFornecedor { get; set; }

    /// <summary>
    /// DESCRICAO_FORNECEDOR (vw_consulta_financeiro_titulo_a_pagar_pesquisa.DESCRICAO_FORNECEDOR)
    /// </summary>
    [Required]
    [MaxLength(100)]
    public string DescricaoFornecedor { get; set; } = string.Empty;

    /// <summary>
    /// DESCRICAO_ORIGEM (vw_consulta_financeiro_titulo_a_pagar_pesquisa.DESCRICAO_ORIGEM)
    /// </summary>
    [Required]
    [MaxLength(3)]
    public string DescricaoOrigem { get; set; } = string.Empty;

    /// <summary>
    /// Código da carteira (vw_consulta_financeiro_titulo_a_pagar_pesquisa.CODIGO_CARTEIRA)
    /// </summary>
    [Required]
    public int CodigoCarteira { get; set; }

    /// <summary>
    /// Código da forma pagamento (vw_consulta_financeiro_titulo_a_pagar_pesquisa.CODIGO_FORMA_PAGAMENTO)
    /// </summary>
    [Required]
    public int CodigoFormaPagamento { get; set; }

    /// <summary>
    /// Data da emissão (vw_consulta_financeiro_titulo_a_pagar_pesquisa.DATA_EMISSAO)
    /// </summary>
    [Required]
    public DateTime DataEmissao { get; set; }

    /// <summary>
    /// Número do documento (vw_consulta_financeiro_titulo_a_pagar_pesquisa.NUMERO_DOCUMENTO)
    /// </summary>
    [Required]
    public int NumeroDocumento { get; set; }

    /// <summary>
    /// Número das parcelas (vw_consulta_financeiro_titulo_a_pagar_pesquisa.NUMERO_PARCELAS)
    /// </summary>
    [Required]
    public int NumeroParcelas { get; set; }

    /// <summary>
    /// Número da parcela (vw_consulta_financeiro_titulo_a_pagar_pesquisa.NUMERO_PARCELA)
    /// </summary>
    [Required]
    public int NumeroParcela { get; set; }

    /// <summary>
    /// Data do vencimento (vw_consulta_financeiro_titulo_a_pagar_pesquisa.DATA_VENCIMENTO)
    /// </summary>
    [Required]
    public DateTime DataVencimento { get; set; }

    /// <summary>
    /// Valor da parcela (vw_consulta_financeiro_titulo_a_pagar_pesquisa.VALOR_PARCELA)
    /// </summary>
    [Required]
    public decimal ValorParcela { get; set; }

    /// <summary>
    /// Valor do saldo (vw_consulta_financeiro_titulo_a_pagar_pesquisa.VALOR_SALDO)
    /// </summary>
    [Required]
    public decimal ValorSaldo { get; set; }

    /// <summary>
    /// Valor do título (vw_consulta_financeiro_titulo_a_pagar_pesquisa.VALOR_TITULO)
    /// </summary>
    [Required]
    public decimal ValorTitulo { get; set; }

    /// <summary>
    /// Código id (vw_consulta_financeiro_titulo_a_pagar_pesquisa.CODIGO_ID)
    /// </summary>
    [Required]
    public int CodigoId { get; set; }

    /// <summary>
    /// Valor da cotação (vw_consulta_financeiro_titulo_a_pagar_pesquisa.VALOR_COTACAO)
    /// </summary>
    [Required]
    public decimal ValorCotacao { get; set; }

    /// <summary>
    /// Valor do título na moeda oriunda da cotação (vw_consulta_financeiro_titulo_a_pagar_pesquisa.VALOR_TITULO_MOEDA)
    /// </summary>
    [Required]
    public decimal ValorTituloMoeda { get; set; }

    /// <summary>
    /// Indica se está BoolAutorizado (vw_consulta_financeiro_titulo_a_pagar_pesquisa.BOOL_AUTORIZADO)
    /// </summary>
    [Required]
    public bool BoolAutorizado { get; set; }

    /// <summary>
    /// Valor de outros acréscimos (vw_consulta_financeiro_titulo_a_pagar_pesquisa.VALOR_OUTROS_ACRESCIMOS_CP)
    /// </summary>
    [Required]
    public decimal ValorOutrosAcrescimosCp { get; set; }

    /// <summary>
    /// Valor de outras deduções (vw_consulta_financeiro_titulo_a_pagar_pesquisa.VALOR_OUTRAS_DEDUCOES_CP)
    /// </summary>
    [Required]
    public decimal ValorOutrasDeducoesCp { get; set; }

    /// <summary>
    /// Data da lançamento (vw_consulta_financeiro_titulo_a_pagar_pesquisa.DATA_LANCAMENTO)
    /// </summary>
    [Required]
    public DateTime DataLancamento { get; set; }

    /// <summary>
    /// Código do portador (vw_consulta_financeiro_titulo_a_pagar_pesquisa.CODIGO_PORTADOR)
    /// </summary>
    public int? CodigoPortador { get; set; }

    /// <summary>
    /// DESCRICAO_ESPECIE (vw_consulta_financeiro_titulo_a_pagar_pesquisa.DESCRICAO_ESPECIE)
    /// </summary>
    [MaxLength(10)]
    public string? DescricaoEspecie { get; set; }

    /// <summary>
    /// Data da prorogação (vw_consulta_financeiro_titulo_a_pagar_pesquisa.DATA_PRORROGACAO)
    /// </summary>
    public DateTime? DataProrogacao { get; set; }

    /// <summary>
    /// Valor do pago (vw_consulta_financeiro_titulo_a_pagar_pesquisa.VALOR_PAGO)
    /// </summary>
    public decimal? ValorPago { get; set; }

    /// <summary>
    /// Valor do desconto (vw_consulta_financeiro_titulo_a_pagar_pesquisa.VALOR_DESCONTO)
    /// </summary>
    public decimal? ValorDesconto { get; set; }

    /// <summary>
    /// Valor do juro (vw_consulta_financeiro_titulo_a_pagar_pesquisa.VALOR_JURO)
    /// </summary>
    public decimal? ValorJuro { get; set; }

    /// <summary>
    /// Valor do pagamento (vw_consulta_financeiro_titulo_a_pagar_pesquisa.VALOR_PAGAMENTO)
    /// </summary>
    public decimal? ValorPagamento { get; set; }

    /// <summary>
    /// Data da pagamento (vw_consulta_financeiro_titulo_a_pagar_pesquisa.DATA_PAGAMENTO)
    /// </summary>
    public DateTime? DataPagamento { get; set; }

    /// <summary>
    /// DESCRICAO_CONTA_CORRENTE (vw_consulta_financeiro_titulo_a_pagar_pesquisa.DESCRICAO_CONTA_CORRENTE)
    /// </summary>
    [MaxLength(100)]
    public string? DescricaoContaCorrente { get; set; }

    /// <summary>
    /// Código da conta corrente (vw_consulta_financeiro_titulo_a_pagar_pesquisa.CODIGO_CONTA_CORRENTE)
    /// </summary>
    public int? CodigoContaCorrente { get; set; }

    /// <summary>
    /// Número da atraso (vw_consulta_financeiro_titulo_a_pagar_pesquisa.NUMERO_ATRASO)
    /// </summary>
    public int? NumeroAtraso { get; set; }

    /// <summary>
    /// Código da grupo (vw_consulta_financeiro_titulo_a_pagar_pesquisa.CODIGO_GRUPO)
    /// </summary>
    public int? CodigoGrupo { get; set; }

    /// <summary>
    /// Código da moeda (vw_consulta_financeiro_titulo_a_pagar_pesquisa.CODIGO_MOEDA)
    /// </summary>
    public int? CodigoMoeda { get; set; }

    /// <summary>
    /// DESCRICAO_PORTADOR (vw_consulta_financeiro_titulo_a_pagar_pesquisa.DESCRICAO_PORTADOR)
    /// </summary>
    [MaxLength(50)]
    public string? DescricaoPortador { get; set; }

    /// <summary>
    /// Código da entrada compra (vw_consulta_financeiro_titulo_a_pagar_pesquisa.CODIGO_ENTRADA_COMPRA)
    /// </summary>
    public int? CodigoEntradaCompra { get; set; }

    /// <summary>
    /// DESCRICAO_ABREVIACAO_CARTEIRA (vw_consulta_financeiro_titulo_a_pagar_pesquisa.DESCRICAO_ABREVIACAO_CARTEIRA)
    /// </summary>
    [Required]
    [MaxLength(5)]
    public string DescricaoAbreviacaoCarteira { get; set; } = string.Empty;

    /// <summary>
    /// DESCRICAO_OBS_BAIXA (vw_consulta_financeiro_titulo_a_pagar_pesquisa.DESCRICAO_OBS_BAIXA)
    /// </summary>
    [MaxLength(500)]
    public string? DescricaoObsBaixa { get; set; }

    /// <summary>
    /// DESCRICAO_OBS (vw_consulta_financeiro_titulo_a_pagar_pesquisa.DESCRICAO_OBS)
    /// </summary>
    [MaxLength(2000)]
    public string? DescricaoObs { get; set; }

    /// <summary>
    /// Código da origem dados (vw_consulta_financeiro_titulo_a_pagar_pesquisa.CODIGO_ORIGEM_DADOS)
    /// </summary>
    public int? CodigoOrigemDados { get; set; }

    /// <summary>
    /// DESCRICAO_FORMA_PAGAMENTO (vw_consulta_financeiro_titulo_a_pagar_pesquisa.DESCRICAO_FORMA_PAGAMENTO)
    /// </summary>
    [MaxLength(100)]
    public string? DescricaoFormaPagamento { get; set; }

    /// <summary>
    /// Código da item (vw_consulta_financeiro_titulo_a_pagar_pesquisa.CODIGO_ITEM)
    /// </summary>
    public int? CodigoItem { get; set; }

    /// <summary>
    /// Data da aceite boleto (vw_consulta_financeiro_titulo_a_pagar_pesquisa.DATA_ACEITE_BOLETO)
    /// </summary>
    public DateTime? DataAceiteBoleto { get; set; }

    /// <summary>
    /// Código Id Baixa (vw_consulta_financeiro_titulo_a_pagar_pesquisa.CODIGO_ID_BAIXA)
    /// </summary>
    public int? CodigoIdBaixa { get; set; }

    /// <summary>
    /// DESCRICAO_REFERENTE (vw_consulta_financeiro_titulo_a_pagar_pesquisa.DESCRICAO_REFERENTE)
    /// </summary>
    [MaxLength(300)]
    public string? DescricaoReferente { get; set; }

    /// <summary>
    /// Código da nota emitida (vw_consulta_financeiro_titulo_a_pagar_pesquisa.CODIGO_NOTA_EMITIDA)
    /// </summary>
    public int? CodigoNotaEmitida { get; set; }

    /// <summary>
    /// DESCRICAO_CODIGO_BARRA (vw_consulta_financeiro_titulo_a_pagar_pesquisa.DESCRICAO_CODIGO_BARRA)
    /// </summary>
    [MaxLength(50)]
    public string? DescricaoCodigoBarra { get; set; }

    /// <summary>
    /// DESCRICAO_LINHA_DIGITAVEL (vw_consulta_financeiro_titulo_a_pagar_pesquisa.DESCRICAO_LINHA_DIGITAVEL)
    /// </summary>
    [MaxLength(100)]
    public string? DescricaoLinhaDigitavel { get; set; }

    /// <summary>
    /// DESCRICAO_CODIGO_BARRA_LINHA_DIGITAVEL (vw_consulta_financeiro_titulo_a_pagar_pesquisa.DESCRICAO_CODIGO_BARRA_LINHA_DIGITAVEL)
    /// </summary>
    [MaxLength(100)]
    public string? DescricaoCodigoBarraLinhaDigitavel { get; set; }

    /// <summary>
    /// Valor da multa (vw_consulta_financeiro_titulo_a_pagar_pesquisa.VALOR_MULTA)
    /// </summary>
    public decimal? ValorMulta { get; set; }

    /// <summary>
    /// DESCRICAO_CARTEIRA (vw_consulta_financeiro_titulo_a_pagar_pesquisa.DESCRICAO_CARTEIRA)
    /// </summary>
    [Required]
    [MaxLength(50)]
    public string DescricaoCarteira { get; set; } = string.Empty;

    /// <summary>
    /// DESCRICAO_FANTASIA (vw_consulta_financeiro_titulo_a_pagar_pesquisa.DESCRICAO_FANTASIA)
    /// </summary>
    [Required]
    [MaxLength(100)]
    public string DescricaoFantasia { get; set; } = string.Empty;

    /// <summary>
    /// BOOL_AUTORIZADO_EXTENSO (vw_consulta_financeiro_titulo_a_pagar_pesquisa.BOOL_AUTORIZADO_EXTENSO)
    /// </summary>
    [Required]
    [MaxLength(3)]
    public string BoolAutorizadoExtenso { get; set; } = string.Empty;
}
