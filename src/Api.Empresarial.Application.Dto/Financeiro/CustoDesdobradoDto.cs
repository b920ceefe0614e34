/*
 * Carries one record between layers as flat properties, with data annotations that a validator can
 * check and no behavior of its own.
 */
using Api.Empresarial.Application.Dto.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Application.Dto.Financeiro;
public class CustoDesdobradoDto : IDto
{
    /// <summary>
    /// [Required] on an int or DateTime property can never fail, because a value type is never
    /// null, so an unset Codigo of 0 still validates.
    /// </summary>
    [Required]
    public int Codigo { get; set; }
    [Required]
    public int CodigoOrigem { get; set; }
    [Required]
    public int CodigoItem { get; set; }
    [Required]
    public int CodigoUsuario { get; set; }
    [Required]
    public int CodigoUsuarioAt { get; set; }
    [Required]
    public int CodigoEmpresa { get; set; }
    [Required]
    public DateTime DataLancamento { get; set; }
    public decimal NumeroPercentual { get; set; }
    public decimal ValorCusto { get; set; }
    /// <summary>
    /// The key has a private setter, so code outside this class cannot assign it, and a new
    /// instance holds 0.
    /// </summary>
    [Key]
    [Required]
    public int CodigoId { get; private set; }
    /// <summary>
    /// This starts as an empty string, which [Required] rejects by default, so both this and
    /// DataCompetencia must be assigned before validation passes.
    /// </summary>
    [Required]
    [MaxLength(50)]
    public string DescricaoNomeFormulario { get; set; } = string.Empty;
    [Required]
    [MaxLength(50)]
    public string DataCompetencia { get; set; } = string.Empty;
    public bool BoolOperacao { get; set; }
    /// <summary>
    /// Each default reads the local clock separately at construction, so the two timestamps can
    /// differ slightly.
    /// </summary>
    public DateTime DataAtualizacao { get; set; } = DateTime.Now;
    public DateTime DataCadastro { get; set; } = DateTime.Now;
    public int? CodigoCentroCusto { get; set; }
    public int? CodigoContaGerencial { get; set; }
    public DateTime? DataPagamento { get; set; }
    public int? CodigoContaCorrente { get; set; }
    public int? CodigoItemParcela { get; set; }
    /// <summary>
    /// Null is accepted by [MaxLength], so only a value over 500 characters fails.
    /// </summary>
    [MaxLength(500)]
    public string DescricaoObs { get; set; }
    public DateTime? DataEmissao { get; set; }
    public DateTime? DataVencimento { get; set; }
    public int? NumeroParcela { get; set; }
    public int? NumeroParcelas { get; set; }
    public int? CodigoItemNf { get; set; }
    public int? CodigoVeiculo { get; set; }
    public int? CodigoObra { get; set; }
    public int? CodigoEntidade { get; set; }
    public int? CodigoFilial { get; set; }
    public bool? BoolServico { get; set; }
}
