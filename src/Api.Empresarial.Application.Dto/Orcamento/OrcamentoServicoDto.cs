/*
 * Holds one service line of an Orcamento: the owning record number, service and user codes,
 * quantity and values, tax rates, bases, withheld amounts, costs, dimensions and a set of
 * 50-character strings named after Md5. Like the material line class, it stores values as given
 * and computes nothing, so totals and taxes must already be consistent when the object is filled.
 * Its rules come only from DataAnnotations attributes applied by a validator.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Api.Empresarial.Application.Dto.Interfaces;

namespace Api.Empresarial.Application.Dto.Orcamento
{
    public class OrcamentoServicoDto : IDto
    {
        /// <summary>
        /// Codigo and CodigoItem have private setters that nothing here calls, so both start at 0,
        /// and by default System.Text.Json leaves them untouched on input.
        /// </summary>
        [Key]
        [Required]
        public int Codigo { get; private set; }

        /// <summary>
        /// The JSON name codigoOrcamento replaces the C# name for both writing and reading. The
        /// material line class has no such attribute, so the same field travels under different
        /// JSON names in the two classes.
        /// </summary>
        [JsonPropertyName("codigoOrcamento")]
        [Required]
        public int CodigoLancamento { get; set; }

        [Required]
        public int CodigoServico { get; set; }

        [Required]
        public int CodigoUsuario { get; set; }

        [Required]
        public int CodigoUsuarioAt { get; set; }

        public int CodigoItem { get; private set; }
        /// <summary>
        /// From here on nothing carries an attribute, and quantity, value and tax fields default to
        /// 0 without being derived from each other; ValorBaseIss times AliquotaIss is not stored
        /// into ValorIss here.
        /// </summary>
        public decimal NumeroQuantidade { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal ValorTotal { get; set; }
        public decimal AliquotaIss { get; set; }
        public decimal ValorIss { get; set; }
        public bool BoolCancelado { get; set; }
        public bool BoolAlterouDadoBanco { get; set; }
        public decimal ValorBaseIss { get; set; }
        public decimal AliquotaPis { get; set; }
        public decimal AliquotaCofins { get; set; }
        public decimal ValorPis { get; set; }
        public decimal ValorCofins { get; set; }
        public decimal ValorInss { get; set; }
        public decimal ValorIrrf { get; set; }
        public decimal AliquotaIrrf { get; set; }
        public decimal AliquotaInss { get; set; }
        public decimal AliquotaCsll { get; set; }
        public decimal ValorCsll { get; set; }
        /// <summary>
        /// The Retido amounts are separate fields from ValorIss, ValorPis and the rest, and neither
        /// set is computed from the other in this class.
        /// </summary>
        public decimal ValorIssRetido { get; set; }
        public decimal ValorInssRetido { get; set; }
        public decimal ValorCsllRetido { get; set; }
        public decimal ValorPisRetido { get; set; }
        public decimal ValorCofinsRetido { get; set; }
        public decimal ValorIrrfRetido { get; set; }
        public decimal ValorBasePis { get; set; }
        public decimal ValorBaseCofins { get; set; }
        public decimal ValorBaseIrrf { get; set; }
        public decimal ValorBaseCsll { get; set; }
        public decimal ValorBaseInss { get; set; }
        public decimal ValorComissao { get; set; }
        public decimal PorcentagemComissao { get; set; }
        public bool BoolExecutouTrigger { get; set; }
        public decimal ValorCustoOs { get; set; }
        public decimal ValorCustoDigitado { get; set; }
        public decimal NumeroAlturaItem { get; set; }
        public decimal NumeroLarguraItem { get; set; }
        public decimal ValorM2 { get; set; }
        public decimal ValorM2Calculado { get; set; }
        public decimal ValorUnitarioMoeda { get; set; }
        public decimal ValorTotalMoeda { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal PorcentagemDesconto { get; set; }

        [MaxLength(500)]
        public string DescricaoObs { get; set; }

        public int? CodigoTabelaPreco { get; set; }
        public int? CodigoCme { get; set; }

        [MaxLength(100)]
        public string DescricaoCme { get; set; }

        [MaxLength(100)]
        public string DescricaoNatureza { get; set; }

        /// <summary>
        /// MaxLength(10) caps the code at ten characters, and like the other optional strings it
        /// may be null.
        /// </summary>
        [MaxLength(10)]
        public string DescricaoCfop { get; set; }

        [MaxLength(1)]
        public string NumeroSittributariaEcf { get; set; }
        public int? CodigoVendedor { get; set; }
        public int? CodigoDepartamento { get; set; }
        public int? CodigoSubdepartamento { get; set; }
        public int? CodigoVendedorIndicador { get; set; }

        /// <summary>
        /// These strings are checked only for length, and nothing in the class fills them or
        /// compares them with other fields.
        /// </summary>
        [MaxLength(50)]
        public string CodigoDsMd5Orcamento { get; set; }
        [MaxLength(50)]
        public string DescricaoMd5DtCadastro { get; set; }
        [MaxLength(50)]
        public string CodigoDsMd5Item { get; set; }
        [MaxLength(50)]
        public string CodigoDsMd5Material { get; set; }
        [MaxLength(50)]
        public string DescricaoMd5Material { get; set; }
        [MaxLength(50)]
        public string NumeroDsMd5Quantidade { get; set; }
        [MaxLength(50)]
        public string DescricaoMd5Unidade { get; set; }
        [MaxLength(50)]
        public string DescricaoMd5VlUnitario { get; set; }
        [MaxLength(50)]
        public string DescricaoMd5VlDesconto { get; set; }
        [MaxLength(50)]
        public string DescricaoMd5VlAcrescimo { get; set; }
        [MaxLength(50)]
        public string DescricaoMd5AlIss { get; set; }
        [MaxLength(50)]
        public string DescricaoMd5XCancelado { get; set; }
        [MaxLength(50)]
        public string DescricaoMd5SittributariaEcf { get; set; }
        [MaxLength(50)]
        public string DescricaoMd5VlTotal { get; set; }

        public int? CodigoUsuarioAutorizouDesconto { get; set; }
        public int? CodigoObra { get; set; }

        [MaxLength(50)]
        public string DescricaoMd5Integridade { get; set; }

        /// <summary>
        /// Required rejects the empty default and blank text, so a service description needs 1 to
        /// 200 characters with visible text; the unit below follows the same rule with a limit of
        /// 5.
        /// </summary>
        [Required]
        [MaxLength(200)]
        public string DescricaoServico { get; set; } = string.Empty;

        [Required]
        [MaxLength(5)]
        public string DescricaoUnidade { get; set; } = string.Empty;

        /// <summary>
        /// Both stamps take local DateTime.Now at construction and change only when a caller or the
        /// payload supplies a value.
        /// </summary>
        public DateTime DataCadastro { get; set; } = DateTime.Now;

        public DateTime DataAtualizacao { get; set; } = DateTime.Now;
    }
}
