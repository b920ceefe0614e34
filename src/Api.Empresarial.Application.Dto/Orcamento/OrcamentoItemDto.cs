/*
 * Holds one material line of an Orcamento: the owning record number, material and user codes,
 * quantity and prices, tax rates and amounts, dimensions, optional links and a block of
 * 50-character strings named after Md5. Nothing here computes a value, so ValorTotal,
 * ValorUnitarioLiquido and the tax amounts are stored exactly as given. Keeping them consistent
 * with NumeroQuantidade and ValorUnitario is up to whoever fills the object. Validation comes only
 * from DataAnnotations when a validator runs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Api.Empresarial.Application.Dto.Interfaces;

namespace Api.Empresarial.Application.Dto.Orcamento
{
    public class OrcamentoItemDto : IDto
    {
        /// <summary>
        /// Codigo and CodigoItem both have private setters that nothing in the class calls, so new
        /// instances hold 0. By default System.Text.Json does not apply JSON values to non-public
        /// setters.
        /// </summary>
        [Key]
        [Required]
        public int Codigo { get; private set; }

        /// <summary>
        /// This class has no JsonPropertyName, unlike the installment and service classes, so
        /// CodigoLancamento is serialized under its own name as shaped by the serializer's naming
        /// policy.
        /// </summary>
        [Required]
        public int CodigoLancamento { get; set; }

        [Required]
        public int CodigoMaterial { get; set; }

        [Required]
        public int CodigoUsuario { get; set; }

        [Required]
        public int CodigoUsuarioAt { get; set; }

        /// <summary>
        /// Required never fails on a non-nullable decimal, so a zero quantity or a zero unit price
        /// passes validation.
        /// </summary>
        [Required]
        public decimal NumeroQuantidade { get; set; }

        [Required]
        public decimal ValorUnitario { get; set; }

        public int CodigoItem { get; private set; }
        /// <summary>
        /// Totals, rates and tax amounts from here on default to 0 and are not checked against each
        /// other; a quantity of 3 at unit value 10 does not set ValorTotal to 30 here.
        /// </summary>
        public decimal ValorTotal { get; set; }
        public decimal AliquotaIpi { get; set; }
        public decimal AliquotaIcms { get; set; }
        public decimal ValorIpi { get; set; }
        public decimal ValorIcms { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal PorcentagemDesconto { get; set; }
        public decimal ValorDescontoRateado { get; set; }
        public bool BoolPromocao { get; set; }
        public decimal ValorOutras { get; set; }
        public decimal ValorFrete { get; set; }
        /// <summary>
        /// BoolCancelado is only a stored flag, and nothing here removes or zeroes the amounts of a
        /// cancelled line.
        /// </summary>
        public bool BoolCancelado { get; set; }
        public bool BoolAlterouDadoBanco { get; set; }
        public decimal AliquotaIcmsSubst { get; set; }
        public decimal AliquotaMargemSubst { get; set; }
        public decimal AliquotaPis { get; set; }
        public decimal AliquotaCofins { get; set; }
        public decimal ValorBaseIcms { get; set; }
        public decimal ValorBaseIcmsSubst { get; set; }
        public decimal ValorIcmsSubst { get; set; }
        public decimal ValorBaseIpi { get; set; }
        public decimal ValorPis { get; set; }
        public decimal ValorCofins { get; set; }
        public decimal ValorBasePis { get; set; }
        public decimal ValorBaseCofins { get; set; }
        public decimal AliquotaIcmsAntiga { get; set; }
        public decimal ValorSeguro { get; set; }
        public decimal PorcentagemReducao { get; set; }
        public decimal PorcentagemReducaoSt { get; set; }
        public decimal PorcentagemComissao { get; set; }
        public decimal ValorComissao { get; set; }
        public decimal ValorPreEmprego { get; set; }
        public decimal ValorMargemCalculada { get; set; }
        public decimal PorcentagemMargemCalculada { get; set; }
        public decimal PorcentagemLucroCalculado { get; set; }
        public decimal ValorUnitarioLiquido { get; set; }
        public decimal ValorTotalLiquido { get; set; }
        public decimal ValorCustoDigitado { get; set; }
        public int NumeroIndicadorDesconto { get; set; }
        public decimal NumeroAlturaItem { get; set; }
        public decimal NumeroLarguraItem { get; set; }
        public decimal ValorM2 { get; set; }
        public decimal ValorM2Calculado { get; set; }
        public decimal ValorUnitarioMoeda { get; set; }
        public decimal ValorTotalMoeda { get; set; }
        public decimal NumeroVolumesCalculados { get; set; }
        public decimal ValorFreteFob { get; set; }
        public decimal ValorUnitarioSt { get; set; }
        public decimal ValorFcpIcms { get; set; }
        public decimal AliquotaFcp { get; set; }
        public decimal AliquotaFcpSt { get; set; }

        [MaxLength(200)]
        public string DescricaoMotivoVlUnitario { get; set; }

        public int? CodigoLote { get; set; }

        [MaxLength(500)]
        public string DescricaoObs { get; set; }

        public int? CodigoTabelaPreco { get; set; }
        public int? CodigoCme { get; set; }

        [MaxLength(100)]
        public string DescricaoCme { get; set; }

        public int? CodigoVendedor { get; set; }
        public int? CodigoAlmoxarifado { get; set; }

        /// <summary>
        /// MaxLength(1) allows at most one character, and a null value also passes.
        /// </summary>
        [MaxLength(1)]
        public string NumeroSittributariaEcf { get; set; }
        public int? CodigoDepartamento { get; set; }
        public int? CodigoTipoEmbalagem { get; set; }
        public int? CodigoSubdepartamento { get; set; }
        public int? CodigoVendedorIndicador { get; set; }
        public DateTime? DataEntrega { get; set; }
        public int? CodigoNomePromocao { get; set; }
        public DateTime? DataInicioPromocao { get; set; }
        public DateTime? DataFimPromocao { get; set; }
        public int? CodigoUsuarioAutorizouDesconto { get; set; }

        [MaxLength(50)]
        public string DescricaoComando { get; set; }

        [MaxLength(50)]
        public string DescricaoModelo { get; set; }

        [MaxLength(100)]
        public string DescricaoDescontoCascata { get; set; }

        /// <summary>
        /// These strings are limited to 50 characters and nothing else, and nothing in the class
        /// fills them or checks them against the fields their names mention.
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
        public string DescricaoMd5AlIcms { get; set; }
        [MaxLength(50)]
        public string DescricaoMd5XCancelado { get; set; }
        [MaxLength(50)]
        public string DescricaoMd5SittributariaEcf { get; set; }
        [MaxLength(50)]
        public string DescricaoMd5VlTotal { get; set; }

        public int? CodigoObra { get; set; }
        /// <summary>
        /// These are nullable, so an acrescimo that was never given (null) stays distinct from 0,
        /// unlike ValorOutras or ValorFrete above.
        /// </summary>
        public decimal? ValorAcrescimo { get; set; }
        public decimal? PorcentagemAcrescimo { get; set; }
        public decimal? ValorFcpSt { get; set; }

        [MaxLength(50)]
        public string DescricaoMd5Integridade { get; set; }
        /// <summary>
        /// The dimension fields are non-nullable and default to 0, and no rule ties them to
        /// NumeroQuantidade or NumeroQuantidadeMetragem.
        /// </summary>
        public decimal NumeroQuantidadeMetragem { get; set; }
        public decimal NumeroComprimento { get; set; }
        public decimal NumeroLargura { get; set; }
        public decimal NumeroEspessura { get; set; }
        public decimal NumeroAltura { get; set; }
        public decimal NumeroIndicePeso { get; set; }
        public int? CodigoPontoRetirada { get; set; }

        /// <summary>
        /// Required rejects the empty initializer and whitespace by default, so a description of 1
        /// to 200 characters with visible text is needed; the initializer only avoids null.
        /// </summary>
        [Required]
        [MaxLength(200)]
        public string DescricaoMaterial { get; set; } = string.Empty;

        /// <summary>
        /// The same rule applies with a 5-character limit, so a unit of six characters or a blank
        /// unit fails validation.
        /// </summary>
        [Required]
        [MaxLength(5)]
        public string DescricaoUnidade { get; set; } = string.Empty;

        /// <summary>
        /// Both stamps take local DateTime.Now when the object is constructed and keep that value
        /// unless a caller or the payload sets them.
        /// </summary>
        public DateTime DataCadastro { get; set; } = DateTime.Now;

        public DateTime DataAtualizacao { get; set; } = DateTime.Now;
    }
}
