/*
 * Maps each row of the SEL_GRADE_TRIBUTARIA_ITENS database object to an Entity Framework Core read
 * model, one property per column named in its Column attribute. Because the type is keyless, EF
 * Core can only query these rows. It does not track them and cannot insert, update or delete them
 * through the context.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Api.Empresarial.Domain.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Api.Empresarial.Domain.Views;

[Table("SEL_GRADE_TRIBUTARIA_ITENS")]
[Keyless]
public class ConsultaGradeTributariaItemDomain : IDomain
{
    /// <summary>
    /// Only a mapped column here, not a key, so uniqueness is not enforced or assumed by EF.
    /// </summary>
    [Column("CD_ID")]
    public int Codigo { get; set; }

    [Column("CD_EMPRESA")]
    public int? CodigoEmpresa { get; set; }

    [Column("CD_FILIAL")]
    public int? CodigoFilial { get; set; }

    /// <summary>
    /// Non-nullable value types such as this int must never come back NULL. EF Core throws while
    /// building the object if the column holds NULL, whereas the int? properties accept it.
    /// </summary>
    [Column("CD_GRADE")]
    public int CodigoGrade { get; set; }

    [Column("CD_CLASSIFICACAO")]
    public int? CodigoClassificacao { get; set; }

    [Column("CD_TIPODOCUMENTO")]
    public int? CodigoTipoDocumento { get; set; }

    [Column("CD_CME_ENTRADA")]
    public int? CodigoNaturezaEntrada { get; set; }

    [Column("DS_UF")]
    [MaxLength(2)]
    public string DescricaoUf { get; set; }

    [Column("NR_MARGEM_SITUACAO_TRIBUTARIA_AJUSTAVEL")]
    public decimal NumeroMargemSituacaoTributariaAjustavel { get; set; }

    [Column("AL_COFINS")]
    public decimal AliquotaCofins { get; set; }

    [Column("AL_ICMS")]
    public decimal AliquotaIcms { get; set; }

    [Column("AL_ICMS_MARGEM_LUCRO")]
    public decimal AliquotaIcmsMargemLucro { get; set; }

    [Column("AL_ICMS_SUBST")]
    public decimal AliquotaIcmsSubstituicao { get; set; }

    [Column("AL_PIS")]
    public decimal AliquotaPis { get; set; }

    [Column("CD_CME_SAIDA")]
    public int? CodigoNaturezaSaida { get; set; }

    [Column("CD_CME_SIMPLES_REMESSA")]
    public int? CodigoNaturezaSimplesRemessa { get; set; }

    [Column("CD_ESTADO")]
    public int CodigoEstado { get; set; }

    [Column("CD_USUARIO")]
    public int CodigoUsuario { get; set; }

    [Column("CD_USUARIOAT")]
    public int CodigoUsuarioAtualizou { get; set; }

    [Column("DS_CLASSIFICACAO")]
    [MaxLength(60)]
    public string DescricaoClassificacao { get; set; }

    [Column("DS_CME_ENTRADA")]
    [MaxLength(100)]
    public string DescricaoNaturezaEntrada { get; set; }

    [Column("DS_CME_SAIDA")]
    [MaxLength(100)]
    public string DescricaoNaturezaSaida { get; set; }

    [Column("DS_CME_SIMPLES_REMESSA")]
    [MaxLength(100)]
    public string DescricaoNaturezaSimplesRemessa { get; set; }

    [Column("DS_ESTADO")]
    [MaxLength(30)]
    public string DescricaoEstado { get; set; }

    [Column("DS_FILIAL")]
    [MaxLength(100)]
    public string DescricaoFilial { get; set; }

    /// <summary>
    /// The text column and X_GERAR_GNRE_ST are read independently, and nothing in this class keeps
    /// the two consistent.
    /// </summary>
    [Column("DS_GERAR_GNRE_ST")]
    [MaxLength(3)]
    public string DescricaoGerarGnreSt { get; set; }

    [Column("DS_GRADE")]
    [MaxLength(200)]
    public string DescricaoGrade { get; set; }

    [Column("DS_LOGIN")]
    [MaxLength(100)]
    public string Login { get; set; }

    [Column("DS_LOGINAT")]
    [MaxLength(100)]
    public string LoginAtualizou { get; set; }

    [Column("DS_OBSERVACOES")]
    [MaxLength(1000)]
    public string Observacoes { get; set; }

    [Column("DS_TIPODOCUMENTO")]
    [MaxLength(50)]
    public string TipoDocumento { get; set; }

    /// <summary>
    /// DateTime is non-nullable, so a NULL in this column fails materialization like CodigoGrade.
    /// </summary>
    [Column("DT_ATUALIZACAO")]
    public DateTime DataAtualizacao { get; set; }

    [Column("DT_CADASTRO")]
    public DateTime DataCadastro { get; set; }

    [Column("NR_MARGEM_LUCRO")]
    public decimal NumeroMargemLucro { get; set; }

    [Column("NR_MARGEM_SITUACAO_TRIBUTARIA")]
    public decimal NumeroMargemSituacaoTributaria { get; set; }

    [Column("NR_PERCENTUAL_ICMS_COMPLEMENTAR")]
    public decimal PercentualIcmsComplementar { get; set; }

    [Column("NR_PERCENTUAL_RED_ICMS")]
    public decimal PercentualReducaoIcms { get; set; }

    [Column("NR_PERCENTUAL_RED_ICMSST")]
    public decimal PercentualReducaoIcmsSt { get; set; }

    [Column("VL_PAUTA")]
    public decimal ValorPauta { get; set; }

    /// <summary>
    /// The X_ flags map to bool. Those declared bool fail on NULL, while the bool? ones below yield
    /// null.
    /// </summary>
    [Column("X_FRETE_BICMS")]
    public bool BoolFreteBaseIcms { get; set; }

    [Column("X_FRETE_BIPI")]
    public bool BoolFreteBaseIpi { get; set; }

    [Column("X_GERAR_GNRE_ST")]
    public bool BoolGerarGnreSt { get; set; }

    /// <summary>
    /// Nullable, so null here means the column held no value, which differs from false.
    /// </summary>
    [Column("X_IPI_BICMS")]
    public bool? BoolIpiBaseIcms { get; set; }

    [Column("X_IPI_BICMSST")]
    public bool? BoolIpiBaseIcmsSt { get; set; }
}
