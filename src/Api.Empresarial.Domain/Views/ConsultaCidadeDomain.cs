/*
 * Maps each row of the keyless source SEL_ENDERECO_CIDADES to one flat record that combines city
 * and state columns with tax rates, NFSE codes and audit fields. Keyless entities have no primary
 * key, so EF Core never tracks changes to them, and they serve queries only.
 */
using Api.Empresarial.Domain.Interfaces;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Views;

[Table("SEL_ENDERECO_CIDADES"), Keyless]
public class ConsultaCidadeDomain : IDomain
{
    [Column("CD_CIDADE")]
    public int Codigo { get; set; }

    /// <summary>
    /// The string.Empty initializers give instances built in code empty strings instead of null,
    /// and values read from the database replace them.
    /// </summary>
    [Column("DS_CIDADE"), MaxLength(50)]
    public string DescricaoCidade { get; set; }=string.Empty;

    [Column("CD_ESTADO")]
    public int CodigoEstado { get; set; }

    [Column("DS_ESTADO"), MaxLength(30)]
    public string DescricaoEstado { get; set; }=string.Empty;

    [Column("DS_UF"), MaxLength(2)]
    public string UF { get; set; }=string.Empty;

    [Column("CD_RAIS")]
    public int CodigoRais { get; set; }

    [Column("X_ESTRANGEIRA")]
    public bool EhEstrangeira { get; set; }

    [Column("AL_ISS")]
    public decimal AliquotaIss { get; set; }

    [Column("AL_IBS_MUNICIPAL")]
    public decimal AliquotaIbsMunicipal { get; set; }

    [Column("CD_USUARIO")]
    public int CodigoUsuario { get; set; }

    [Column("CD_USUARIOAT")]
    public int CodigoUsuarioAt { get; set; }

    [Column("DT_CADASTRO")]
    public DateTime DataCadastro { get; set; }

    [Column("DT_ATUALIZACAO")]
    public DateTime DataAtualizacao { get; set; }

    /// <summary>
    /// Nullable, so a NULL CD_ANP reads as null, whereas a NULL in one of the non-nullable int
    /// columns above would make materialization fail.
    /// </summary>
    [Column("CD_ANP")]
    public int? CodigoAnp { get; set; }

    [Column("DS_CODIGO_NFSE"), MaxLength(20)]
    public string DescricaoCodigoNfse { get; set; }

    [Column("DS_CODIGO_TRIBUTACAO_NFSE"), MaxLength(20)]
    public string DescricaoCodigoTributacaoNfse { get; set; }

    [Column("NR_CEP"), MaxLength(10)]
    public string CEP { get; set; }=string.Empty;

    [Column("CD_MODULO_NFSE_IMPORTACAO")]
    public int? CodigoModuloNfseImportacao { get; set; }

    [Column("DS_LOGIN"), MaxLength(100)]
    public string DescricaoLogin { get; set; }=string.Empty;

    [Column("DS_LOGINAT"), MaxLength(100)]
    public string DescricaoLoginat { get; set; }=string.Empty;

    [Column("NR_CPFCNPJ_PREFEITURA"), MaxLength(20)]
    public string CpfCnpjPrefeitura { get; set; }

    [Column("DS_OBS"), MaxLength(500)]
    public string DescricaoObservacao { get; set; }
}
