/*
 * Carries one company's settings as a flat data object: integer codes, on/off flags, numeric
 * method selectors, decimal percentages and optional references held as nullable ints. It has no
 * behavior of its own, so the only checks are the DataAnnotations attributes, and they take effect
 * only where a caller runs validation. The timestamps fill themselves when the object is built,
 * and Codigo cannot be assigned from outside the class.
 */
using Api.Empresarial.Application.Dto.Interfaces;
using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Application.Dto.Empresa;

public class EmpresaDto : IDto
{
    /// <summary>
    /// Codigo is marked as the key, but its setter is private and nothing in the class assigns it,
    /// so it keeps the default 0. Required adds no check because an int is never null.
    /// </summary>
    [Key]
    [Required]
    public int Codigo { get; private set; }

    public int CodigoTributacao { get; set; }

    [Required]
    public int CodigoEntidade { get; set; }

    public int CodigoEmpresaQuestor { get; set; }

    public bool BoolAtiva { get; set; }

    public bool BoolCalVolAutomatico { get; set; }

    public bool BoolGeraContaCtbAutomatica { get; set; }

    public int CodigoModelo { get; set; }

    public bool BoolDesdobraPlanoGerencialBaixas { get; set; }

    public bool BoolUsaControleLotes { get; set; }

    public bool BoolDescontaAgricolaLiquido { get; set; }

    public bool BoolVlcustoRequisicao { get; set; }

    public bool BoolUsaModuloAviacao { get; set; }

    public bool BoolNaturezaEstoqueUsuario { get; set; }

    public bool BoolIntegracaoWebservice { get; set; }

    public int NumeroTipoEmpresa { get; set; }

    public int NumeroRegimeTributacao { get; set; }

    public bool BoolUsaTipoEmbalagem { get; set; }

    public int NumeroCodigoProdutoNfe { get; set; }

    public bool BoolGeraMsgConsumoOp { get; set; }

    public bool BoolDivideComissaoVendedor { get; set; }

    public int NumeroFormaRateioFreteNfEntrada { get; set; }

    public bool BoolUsaContaCtbMatrizFilial { get; set; }

    public bool BoolGerarContaAdiantamentoClienteAutomatico { get; set; }

    public bool BoolUsaControleAlmoxarifado { get; set; }

    public int NumeroPadraoLeiTransparencia { get; set; }

    public int NumeroMetodoGerarObsLeiTransparencia { get; set; }

    /// <summary>
    /// The five percentages are decimal, so sums of them stay exact, and no attribute limits them
    /// to 0–100.
    /// </summary>
    public decimal PorcentagemDespesasVenda { get; set; }

    public decimal PorcentagemDespesasAdministrativas { get; set; }

    public decimal PorcentagemDespesasFinanceiras { get; set; }

    public decimal PorcentagemDespesasGerais { get; set; }

    public decimal PorcentagemProvisaoCsll { get; set; }

    public int NumeroMetodoGerarObservacaoImpostoServico { get; set; }

    public bool BoolUtilizaFlex { get; set; }

    public bool BoolGerarContaAdiantamentoFornecedorAutomatico { get; set; }

    public int NumeroMetodoUtilizacaoFlex { get; set; }

    public bool BoolControlarSaldoOrcadoRealizado { get; set; }

    /// <summary>
    /// These user references are nullable, so "not set" (null) stays distinct from code 0.
    /// </summary>
    public int? CodigoUsuario { get; set; }

    public int? CodigoUsuarioAt { get; set; }

    public byte[]? DescricaoLogomarca { get; set; }

    /// <summary>
    /// MaxLength rejects text longer than the limit but accepts null, so an absent number passes
    /// validation.
    /// </summary>
    [MaxLength(50)]
    public string? NumeroCnpjcpf { get; set; }

    public int? NumeroDiasLiberarVendas { get; set; }

    [MaxLength(200)]
    public string? DescricaoUrlWebservice { get; set; }

    public int? CodigoContaCtbAdiantamentoClienteAutomatico { get; set; }

    public int? CodigoContaCorrenteTarifaTef { get; set; }

    public int? CodigoContaCtbTarifaTef { get; set; }

    public int? CodigoHistoricoTarifaTef { get; set; }

    public int? NumeroPrefixoEan { get; set; }

    public int? CodigoContaCtbAdiantamentoFornecedorAutomatico { get; set; }

    public int? CodigoCentroCustoTarifaTef { get; set; }

    public int? CodigoContaGerencialTarifaTef { get; set; }

    /// <summary>
    /// This is not Required, so the empty default passes validation and only text over 100
    /// characters fails.
    /// </summary>
    [MaxLength(100)]
    public string DescricaoEmpresa { get; set; } = string.Empty;

    /// <summary>
    /// Both timestamps default to DateTime.Now, the local clock when the object is built, and keep
    /// that value until a caller overwrites them.
    /// </summary>
    public DateTime DataCadastro { get; set; } = DateTime.Now;

    public DateTime DataAtualizacao { get; set; } = DateTime.Now;

    [MaxLength(5)]
    public string DescricaoEspecieNf { get; set; } = string.Empty;
}
