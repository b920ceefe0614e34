/*
 * Maps one row of the TBL_MATERIAIS_SUBGRUPO table onto a plain class through data-annotation
 * attributes, which give each property's column name, key, foreign-key link and maximum text
 * length. The class holds no logic: it carries codes, dates, flags and amounts for a material
 * subgroup and marks it with the IDomain interface. Whether a column is required is shown by the
 * property type, since int, decimal, bool and DateTime can't be null while int? and string? can.
 */
using System;
using Api.Empresarial.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Material
{
    [Table("TBL_MATERIAIS_SUBGRUPO")]
    public class MaterialSubGrupoDomain : IDomain
    {
        /// <summary>
        /// Codigo is the key. A new instance holds 0 here until it is assigned.
        /// </summary>
        [Key, Column("CD_SUBGRUPO")]
        public int Codigo { get; set; }

        /// <summary>
        /// CodigoGrupo is a non-nullable int, so every subgroup carries a group code, and that code
        /// is 0 if it is never set.
        /// </summary>
        [Column("CD_GRUPO"), ForeignKey("MateriaiGrupoDomain")]
        public int CodigoGrupo { get; set; }

        [Column("CD_USUARIO"), ForeignKey("UsuarioDomain")]
        public int CodigoUsuario { get; set; }

        [Column("CD_USUARIOAT"), ForeignKey("UsuarioDomain")]
        public int CodigoUsuarioAt { get; set; }

        /// <summary>
        /// These two CME codes are int?, so null stands for "no value", unlike the required user
        /// codes above.
        /// </summary>
        [Column("CD_CME_DUF"), ForeignKey("CmeDomain")]
        public int? CodigoCmeDuf { get; set; }

        [Column("CD_CME_FUF"), ForeignKey("CmeDomain")]
        public int? CodigoCmeFuf { get; set; }

        /// <summary>
        /// Neither date can be null. An instance whose dates are never assigned holds
        /// DateTime.MinValue in both.
        /// </summary>
        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }

        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }

        /// <summary>
        /// MaxLength caps the text at 200 characters for validation and schema. The string? type
        /// lets the value be null.
        /// </summary>
        [Column("DS_OBS"), MaxLength(200)]
        public string? DescricaoObs { get; set; }

        [Column("NR_ONU"), MaxLength(50)]
        public string? NumeroOnu { get; set; }

        [Column("NR_CLASSE_RISCO"), MaxLength(50)]
        public string? NumeroClasseRisco { get; set; }

        [Column("DS_GRUPO_EMBARQUE"), MaxLength(50)]
        public string? DescricaoGrupoEmbarque { get; set; }

        [Column("CD_CONTA_CTB")]
        public int? CodigoContaCtb { get; set; }

        /// <summary>
        /// A decimal can't be null, so a margin that is never set reads as 0.
        /// </summary>
        [Column("VL_MARGEM_MINIMA")]
        public decimal ValorMargemMinima { get; set; }

        [Column("CD_CONTA_GERENCIAL_ENTRADA")]
        public int? CodigoContaGerencialEntrada { get; set; }

        [Column("CD_CONTA_GERENCIAL_SAIDA")]
        public int? CodigoContaGerencialSaida { get; set; }

        [Column("CD_CONTA_CTB_APRAZO")]
        public int? CodigoContaCtbAprazo { get; set; }

        [Column("NR_LUCRO_ESTIMADO")]
        public decimal NumeroLucroEstimado { get; set; }

        [Column("NR_LUCRO_MINIMO_ESTIMADO")]
        public decimal NumeroLucroMinimoEstimado { get; set; }

        [Column("CD_CENTRO_CUSTO_COMPRA")]
        public int? CodigoCentroCustoCompra { get; set; }

        [Column("CD_CENTRO_CUSTO_VENDA")]
        public int? CodigoCentroCustoVenda { get; set; }

        [Column("CD_GRADE_TRIBUTARIA"), ForeignKey("__NOME_ENTIDADE_ESTRANGEIRA__")]
        public int? CodigoGradeTributaria { get; set; }

        /// <summary>
        /// The retained-tax references come in two sets of six (COFINS, CSLL, INSS, IRRF, ISS and
        /// PIS): one set of cost-centre codes and one of management-account codes. Every one of
        /// them is optional.
        /// </summary>
        [Column("CD_CENTRO_CUSTO_COFINS_RETIDO")]
        public int? CodigoCentroCustoCofinsRetido { get; set; }

        [Column("CD_CENTRO_CUSTO_CSLL_RETIDO")]
        public int? CodigoCentroCustoCsllRetido { get; set; }

        [Column("CD_CENTRO_CUSTO_INSS_RETIDO")]
        public int? CodigoCentroCustoInssRetido { get; set; }

        [Column("CD_CENTRO_CUSTO_IRRF_RETIDO")]
        public int? CodigoCentroCustoIrrfRetido { get; set; }

        [Column("CD_CENTRO_CUSTO_ISS_RETIDO")]
        public int? CodigoCentroCustoIssRetido { get; set; }

        [Column("CD_CENTRO_CUSTO_PIS_RETIDO")]
        public int? CodigoCentroCustoPisRetido { get; set; }

        [Column("CD_CONTA_GERENCIAL_COFINS_RETIDO")]
        public int? CodigoContaGerencialCofinsRetido { get; set; }

        [Column("CD_CONTA_GERENCIAL_CSLL_RETIDO")]
        public int? CodigoContaGerencialCsllRetido { get; set; }

        [Column("CD_CONTA_GERENCIAL_INSS_RETIDO")]
        public int? CodigoContaGerencialInssRetido { get; set; }

        [Column("CD_CONTA_GERENCIAL_IRRF_RETIDO")]
        public int? CodigoContaGerencialIrrfRetido { get; set; }

        [Column("CD_CONTA_GERENCIAL_ISS_RETIDO")]
        public int? CodigoContaGerencialIssRetido { get; set; }

        [Column("CD_CONTA_GERENCIAL_PIS_RETIDO")]
        public int? CodigoContaGerencialPisRetido { get; set; }

        /// <summary>
        /// A bool defaults to false, so a new instance is inactive until BoolAtivo is set to true.
        /// </summary>
        [Column("X_ATIVO")]
        public bool BoolAtivo { get; set; }

        [Column("DS_CLASSIFICACAO"), MaxLength(20)]
        public string? DescricaoClassificacao { get; set; }

        [Column("CD_CENTRO_CUSTO_VENDA_CUSTO_MEDIO")]
        public int? CodigoCentroCustoVendaCustoMedio { get; set; }

        [Column("CD_CONTA_GERENCIAL_VENDA_CUSTO_MEDIO")]
        public int? CodigoContaGerencialVendaCustoMedio { get; set; }

        [Column("CD_CONTA_CONTABIL_DEBITO")]
        public int? CodigoContaContabilDebito { get; set; }

        [Column("X_VALIDA_FLEX")]
        public bool BoolValidaFlex { get; set; }

        [Column("CD_SUBGRUPO_ECOMMERCE")]
        public int? CodigoSubgrupoEcommerce { get; set; }

        /// <summary>
        /// DescricaoSubgrupo is the only string property that can't be null. Starting it at
        /// string.Empty keeps it non-null even when no description is assigned.
        /// </summary>
        [Column("DS_SUBGRUPO"), MaxLength(100)]
        public string DescricaoSubgrupo { get; set; } = string.Empty;
    }
}
