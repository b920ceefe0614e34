using Api.Empresarial.Application.Dto.Interfaces;
using Api.Empresarial.Domain.Business.Enumeradores;
using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Application.Dto.NotasFiscais.NotaCompra;
/// <summary>
/// Representa um documento retido na nota de compra.
/// </summary>
public class NotaCompraRetidoDto : IDto
{
    /// <summary>
    /// O código único do documento retido.
    /// </summary>
    [Key]
    [Required]
    public int Codigo { get; private set; }
    /// <summary>
    /// O código do lançamento associado ao documento retido.
    /// </summary>
    [Required]
    public int CodigoLancamento { get; set; }
    /// <summary>
    /// O código do item associado ao documento retido.
    /// </summary>
    public int CodigoItem { get; private set; }
    /// <summary>
    /// O código da natureza associado ao documento retido.
    /// </summary>
    [Required]
    public int CodigoNatureza { get; set; }
    /// <summary>
    /// O código da tabela contábil associado ao documento retido.
    /// </summary>
    public int? CodigoTabelaContabil { get; set; }
    /// <summary>
    /// O valor contábil associado ao documento retido.
    /// </summary>
    public decimal ValorContabil { get; set; }
    /// <summary>
    /// O valor da base de cálculo do INSS associado ao documento retido.
    /// </summary>
    public decimal ValorBaseCalculoInss { get; set; }
    /// <summary>
    /// O percentual do INSS associado ao documento retido.
    /// </summary>
    public decimal PercentualInss { get; set; }
    /// <summary>
    /// O valor do INSS associado ao documento retido.
    /// </summary>
    public decimal ValorInss { get; set; }
    /// <summary>
    /// A data de pagamento do INSS associado ao documento retido.
    /// </summary>
    public DateTime? DataPagamentoInss { get; set; }
    /// <summary>
    /// O valor da base de cálculo do ISSQN associado ao documento retido.
    /// </summary>
    public decimal ValorBaseCalculoIssqn { get; set; }
    /// <summary>
    /// O percentual do ISSQN associado ao documento retido.
    /// </summary>
    public decimal PercentualIssqn { get; set; }
    /// <summary>
    /// O valor do ISSQN associado ao documento retido.
    /// </summary>
    public decimal ValorIssqn { get; set; }
    /// <summary>
    /// A data de pagamento do ISSQN associado ao documento retido.
    /// </summary>
    public DateTime? DataPagamentoIssqn { get; set; }
    /// <summary>
    /// O valor da base de cálculo do IRRF associado ao documento retido.
    /// </summary>
    public decimal ValorBaseCalculoIrrf { get; set; }
    /// <summary>
    /// O percentual do IRRF associado ao documento retido.
    /// </summary>
    public decimal PercentualIrrf { get; set; }
    /// <summary>
    /// O valor do IRRF associado ao documento retido.
    /// </summary>
    public decimal ValorIrrf { get; set; }
    /// <summary>
    /// A data de pagamento do IRRF associado ao documento retido.
    /// </summary>
    public DateTime? DataPagamentoIrrf { get; set; }
    /// <summary>
    /// O código do imposto retido na fonte do IRRF associado ao documento retido.
    /// </summary>
    public int? CodigoImpostoRetidoIrrf { get; set; }
    /// <summary>
    /// O valor da variação do IRRF associado ao documento retido.
    /// </summary>
    public decimal? ValorVariacaoIrrf { get; set; }
    /// <summary>
    /// O valor da base de cálculo do PIS associado ao documento retido.
    /// </summary>
    public decimal ValorBaseCalculoPis { get; set; }
    /// <summary>
    /// O percentual do PIS associado ao documento retido.
    /// </summary>
    public decimal PercentualPis { get; set; }
    /// <summary>
    /// O valor do PIS associado ao documento retido.
    /// </summary>
    public decimal ValorPis { get; set; }
    /// <summary>
    /// A data de pagamento do PIS associado ao documento retido.
    /// </summary>
    public DateTime? DataPagamentoPis { get; set; }
    /// <summary>
    /// O código do imposto retido na fonte do PIS associado ao documento retido.
    /// </summary>
    public int? CodigoImpostoRetidoPis { get; set; }
    /// <summary>
    /// O valor da variação do PIS associado ao documento retido.
    /// </summary>
    public decimal? ValorVariacaoPis { get; set; }
    /// <summary>
    /// O valor da base de cálculo do COFINS associado ao documento retido.
    /// </summary>
    public decimal ValorBaseCalculoCofins { get; set; }
    /// <summary>
    /// O percentual do COFINS associado ao documento retido.
    /// </summary>
    public decimal PercentualCofins { get; set; }
    /// <summary>
    /// O valor do COFINS associado ao documento retido.
    /// </summary>
    public decimal ValorCofins { get; set; }
    /// <summary>
    /// A data de pagamento do COFINS associado ao documento retido.
    /// </summary>
    public DateTime? DataPagamentoCofins { get; set; }
    /// <summary>
    /// O código do imposto retido na fonte do COFINS associado ao documento retido.
    /// </summary>
    public int? CodigoImpostoRetidoCofins { get; set; }
    /// <summary>
    /// O valor da variação do COFINS associado ao documento retido.
    /// </summary>
    public decimal? ValorVariacaoCofins { get; set; }
    /// <summary>
    /// O valor da base de cálculo do CSLL associado ao documento retido.
    /// </summary>
    public decimal ValorBaseCalculoCsll { get; set; }
    /// <summary>
    /// O percentual do CSLL associado ao documento retido.
    /// </summary>
    public decimal PercentualCsll { get; set; }
    /// <summary>
    /// O valor do CSLL associado ao documento retido.
    /// </summary>
    public decimal ValorCsll { get; set; }
    /// <summary>
    /// A data de pagamento do CSLL associado ao documento retido.
    /// </summary>
    public DateTime? DataPagamentoCsll { get; set; }
    /// <summary>
    /// O código do imposto retido na fonte do CSLL associado ao documento retido.
    /// </summary>
    public int? CodigoImpostoRetidoCsll { get; set; }
    /// <summary>
    /// O valor da variação do CSLL associado ao documento retido.
    /// </summary>
    public decimal? ValorVariacaoCsll { get; set; }
    /// <summary>
    /// O valor total do PIS, COFINS e CSLL associado ao documento retido.
    /// </summary>
    public decimal ValorTotalPisCofinsCssl { get; set; }
    /// <summary>
    /// A finalidade da retenção de PIS, COFINS e CSLL associada ao documento retido.
    /// </summary>
    public FinalidadeRetencaoPisCofinsCssl FinalidadeRetencaoPisCofinsCssl { get; set; } = FinalidadeRetencaoPisCofinsCssl.CalcularImpostos;

    /// <summary>
    /// A data de cadastro do documento retido.
    /// </summary>
    public DateTime DataCadastro { get; set; } = DateTime.Now;
    /// <summary>
    /// A data de atualização do documento retido.
    /// </summary>
    public DateTime DataAtualizacao { get; set; } = DateTime.Now;
    /// <summary>
    /// O código do usuário que criou o documento retido.
    /// </summary>
    [Required]
    public int CodigoUsuario { get; set; }
    /// <summary>
    /// O código do usuário que atualizou o documento retido.
    /// </summary>
    [Required]
    public int CodigoUsuarioAt { get; set; }
}
