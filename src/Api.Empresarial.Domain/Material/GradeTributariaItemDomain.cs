/*
 * Maps one row of TBL_GRADE_TRIBUTARIA_ITENS, tying a tax grade to a state and carrying that
 * state's rates, margins and reductions. It also holds optional links to natures, a
 * classification, a branch, a company and a document type. Required links use int and optional
 * links use int?, so a missing optional reference is held as null rather than zero. Each property
 * names its column through Column, so the table names stay fixed when the C# names change.
 */
using Api.Empresarial.Domain.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Material
{
    /// <summary>
    /// Tabela de associação da grade tributária com estado e uf, guardando as configurações específicas de cada estado para a mesma
    /// </summary>
    [Table("TBL_GRADE_TRIBUTARIA_ITENS")]
    public class GradeTributariaItemDomain : IDomain
    {
        [Key]
        [Column("CD_ID")]
        public int Codigo { get; set; }

        /// <summary>
        /// CodigoGrade names its target with a string literal, while the other keys use nameof.
        /// Both forms hand the attribute a plain type name.
        /// </summary>
        [Column("CD_GRADE")]
        [ForeignKey("GradeTributariaDomain")]
        public int CodigoGrade { get; set; }

        /// <summary>
        /// nameof keeps only the last identifier, so the namespace prefix adds nothing here: the
        /// attribute receives "EnderecoEstadoDomain".
        /// </summary>
        [Column("CD_ESTADO")]
        [ForeignKey(nameof(Api.Empresarial.Domain.Enderecos.EnderecoEstadoDomain))]
        public int CodigoEstado { get; set; }

        [Column("CD_USUARIO")]
        public int CodigoUsuario { get; set; }

        [Column("CD_USUARIOAT")]
        public int CodigoUsuarioAt { get; set; }

        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }

        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }

        [Column("AL_ICMS_MARGEM_LUCRO")]
        public decimal AliquotaIcmsMargemLucro { get; set; }

        [Column("NR_PERCENTUAL_RED_ICMS")]
        public decimal NumeroPercentualRedIcms { get; set; }

        [Column("NR_MARGEM_SITUACAO_TRIBUTARIA")]
        public decimal NumeroMargemSituacaoTributaria { get; set; }

        [Column("NR_MARGEM_LUCRO")]
        public decimal NumeroMargemLucro { get; set; }

        [Column("VL_PAUTA")]
        public decimal ValorPauta { get; set; }

        [Column("AL_ICMS")]
        public decimal AliquotaIcms { get; set; }

        [Column("AL_ICMS_SUBST")]
        public decimal AliquotaIcmsSubst { get; set; }

        /// <summary>
        /// CodigoCmeSaida, CodigoCmeEntrada and CodigoCmeSimplesRemessa each hold their own
        /// nullable reference to the same NaturezaDomain name. One grade item can therefore point
        /// to up to three different natures, or leave any of them null.
        /// </summary>
        [Column("CD_CME_SAIDA")]
        [ForeignKey(nameof(Api.Empresarial.Domain.Material.NaturezaDomain))]
        public int? CodigoCmeSaida { get; set; }

        [Column("CD_CME_ENTRADA")]
        [ForeignKey(nameof(Api.Empresarial.Domain.Material.NaturezaDomain))]
        public int? CodigoCmeEntrada { get; set; }

        [Column("CD_CLASSIFICACAO")]
        [ForeignKey(nameof(Api.Empresarial.Domain.Entidade.EntidadeClassificacaoDomain))]
        public int? CodigoClassificacao { get; set; }

        /// <summary>
        /// Branch and company are nullable here, unlike the non-nullable branch and company codes
        /// on AlmoxarifadoDomain, so a row can be stored with neither set.
        /// </summary>
        [Column("CD_FILIAL")]
        [ForeignKey(nameof(Api.Empresarial.Domain.Empresa.EmpresaFilialDomain))]
        public int? CodigoFilial { get; set; }

        [Column("CD_EMPRESA")]
        [ForeignKey(nameof(Api.Empresarial.Domain.Empresa.EmpresaDomain))]
        public int? CodigoEmpresa { get; set; }

        [Column("NR_PERCENTUAL_RED_ICMSST")]
        public decimal NumeroPercentualRedIcmsst { get; set; }

        [Column("CD_CME_SIMPLES_REMESSA")]
        [ForeignKey(nameof(Api.Empresarial.Domain.Material.NaturezaDomain))]
        public int? CodigoCmeSimplesRemessa { get; set; }

        /// <summary>
        /// Has no initializer, so it stays null until set. MaxLength allows up to 1000 characters.
        /// </summary>
        [Column("DS_OBSERVACOES")]
        [MaxLength(1000)]
        public string DescricaoObservacoes { get; set; }

        [Column("X_GERAR_GNRE_ST")]
        public bool BoolGerarGnreSt { get; set; }

        [Column("CD_TIPODOCUMENTO")]
        [ForeignKey(nameof(Api.Empresarial.Domain.Commom.TipoDocumentoDomain))]
        public int? CodigoTipodocumento { get; set; }

        [Column("NR_MARGEM_SITUACAO_TRIBUTARIA_AJUSTAVEL")]
        public decimal NumeroMargemSituacaoTributariaAjustavel { get; set; }

        [Column("AL_PIS")]
        public decimal AliquotaPis { get; set; }

        [Column("AL_COFINS")]
        public decimal AliquotaCofins { get; set; }

        [Column("NR_PERCENTUAL_ICMS_COMPLEMENTAR")]
        public decimal NumeroPercentualIcmsComplementar { get; set; }
    }
}
