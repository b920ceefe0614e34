/*
 * Describes one branch of a company as a flat data object, tied to its company and entity by the
 * required CodigoEmpresa and CodigoEntidade codes. Besides on/off flags and numeric method
 * selectors, most members are optional nullable int references to other records, plus text fields
 * capped by MaxLength. All checks live in DataAnnotations attributes. Unlike the company DTO, the
 * timestamps here have no initializer, so an unset one is default(DateTime), which is
 * DateTime.MinValue.
 */
using Api.Empresarial.Application.Dto.Interfaces;
using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Application.Dto.Empresa;

public class EmpresaFilialDto : IDto
{
    /// <summary>
    /// This key has the same shape as the company key: the setter is private and the class never
    /// assigns it, so it stays 0.
    /// </summary>
    [Key]
    [Required]
    public int Codigo { get; private set; }

    [Required]
    public int CodigoEmpresa { get; set; }

    [Required]
    public int CodigoEntidade { get; set; }

    /// <summary>
    /// Required rejects the empty-string default and whitespace-only text, so a valid branch needs
    /// a non-blank description of at most 100 characters.
    /// </summary>
    [Required]
    [MaxLength(100)]
    public string DescricaoFilial { get; set; } = string.Empty;

    /// <summary>
    /// Required on these int user codes is always met, so an omitted user arrives as 0 instead of
    /// failing validation.
    /// </summary>
    [Required]
    public int CodigoUsuario { get; set; }

    [Required]
    public int CodigoUsuarioAt { get; set; }

    public DateTime DataCadastro { get; set; }

    public DateTime DataAtualizacao { get; set; }

    /// <summary>
    /// This property is typed bool, so it holds only true or false.
    /// </summary>
    public bool NumeroXSegForm { get; set; }

    public int NumeroUltimaNfEmitida { get; set; }

    public bool BoolUsaNfe { get; set; }

    public bool BoolDanfePaiRet { get; set; }

    /// <summary>
    /// The decimal-place counts are plain ints with no range attribute, so any integer passes
    /// validation, including negatives. The Entrada pair further down is a separate, independent
    /// pair of counts.
    /// </summary>
    public int NumeroCasasDecimaisQuantidades { get; set; }

    public int NumeroCasasDecimaisValorUnitario { get; set; }

    public bool BoolUsaControleEntrega { get; set; }

    public bool BoolApuracaoIpi { get; set; }

    public int NumeroMetodoCalculoSt { get; set; }

    public bool BoolAtualizaFichaTecnicaNfentrada { get; set; }

    public int NumeroMetodoCalculoStBase { get; set; }

    public bool BoolIntegracaoWebservice { get; set; }

    public bool BoolNomeVendaMateriais { get; set; }

    public bool BoolDataHoraSaidaNf { get; set; }

    public int NumeroFormaFaturamentoOrdemServico { get; set; }

    public int NumeroRegimeApuracaoCustos { get; set; }

    public bool BoolPlanoPadraoIntegracaoContabil { get; set; }

    public bool BoolAtiva { get; set; }

    public bool BoolUsaMetodoIntegracaoWeb { get; set; }

    public bool BoolArmazenaXml { get; set; }

    public int NumeroCasasDecimaisQuantidadesEntrada { get; set; }

    public int NumeroCasasDecimaisValorUnitarioEntrada { get; set; }

    public int NumeroFormaFaturamentoOrcamento { get; set; }

    public bool BoolValidarLicencaPoliciaFederalEntidade { get; set; }

    public bool BoolHabilitarPersonalizacaoMenu { get; set; }

    public bool BoolIntegracaoMonsanto { get; set; }

    public bool BoolIntegraQDrive { get; set; }

    public bool BoolIntegraEdoc { get; set; }

    public bool BoolAmbienteCidasc { get; set; }

    /// <summary>
    /// From here on, nullable int codes point to other records by number. Null means no reference,
    /// which is distinct from code 0.
    /// </summary>
    public int? CodigoCmeDuf { get; set; }

    public int? CodigoCmeFuf { get; set; }

    public int? CodigoContaCtbJuroRec { get; set; }

    public int? CodigoContaCtbDescontoRec { get; set; }

    public int? CodigoContaCtbVariacaoRec { get; set; }

    public int? CodigoContaCtbJuroPag { get; set; }

    public int? CodigoContaCtbDescontoPag { get; set; }

    public int? CodigoContaCtbVariacaoPag { get; set; }

    [MaxLength(50)]
    public string? DescricaoNomeNota { get; set; }

    public int? CodigoCmePadraoImpOrdemCompra { get; set; }

    public int? CodigoContaCorrenteCaixa { get; set; }

    public int? CodigoContaCtbReceitaAvista { get; set; }

    public int? CodigoHistoricoReceitas { get; set; }

    public int? CodigoResptecnico { get; set; }

    public int? CodigoHistoricoJuroRec { get; set; }

    public int? CodigoHistoricoJuroPago { get; set; }

    public int? CodigoHistoricoDescontosRec { get; set; }

    public int? CodigoHistoricoDescontosPago { get; set; }

    public int? CodigoHistoricoPdv { get; set; }

    public int? CodigoContaContabilPdv { get; set; }

    public int? CodigoContaCorrentePdv { get; set; }

    public int? CodigoCentroCusto { get; set; }

    [MaxLength(50)]
    public string? DescricaoNomeNotaOutras { get; set; }

    [MaxLength(50)]
    public string? DescricaoNomeNotaVendas { get; set; }

    [MaxLength(20)]
    public string? NumeroSeapa { get; set; }

    public int? CodigoContaContabilSuprimentoPdv { get; set; }

    public int? CodigoHistoricoSangriaPdv { get; set; }

    public int? CodigoContaContabilSangriaPdv { get; set; }

    public int? CodigoContaCorrenteSangriaPdv { get; set; }

    public int? CodigoContador { get; set; }

    public int? CodigoFilialQuestor { get; set; }

    /// <summary>
    /// The byte array has no MaxLength, so validation puts no limit on its size.
    /// </summary>
    public byte[]? DescricaoLogomarca { get; set; }

    public int? CodigoHistoricoDespesas { get; set; }

    [MaxLength(200)]
    public string? DescricaoUrlWebservice { get; set; }

    public int? CodigoTabelaPreco { get; set; }

    [MaxLength(150)]
    public string? DescricaoTextoPromocionalPdv { get; set; }

    [MaxLength(50)]
    public string? DescricaoSoftwareNfse { get; set; }

    [MaxLength(50)]
    public string? NumeroRenasem { get; set; }

    public int? CodigoEmpresaQuestor { get; set; }

    public int? CodigoContaCtbPagamentoAvista { get; set; }

    public int? CodigoHistoricoAdiantamentoCliente { get; set; }

    [MaxLength(200)]
    public string? DescricaoUrlArmazenamentoXml { get; set; }

    public int? CodigoContaCorrenteDevolucao { get; set; }

    public int? CodigoHistoricoDevolucao { get; set; }

    public int? CodigoAlmoxarifadoPadrao { get; set; }

    public int? CodigoContaCtbReceitaServicosAvista { get; set; }

    public int? CodigoHistoricoAdiantamentoFornecedor { get; set; }

    public int? CodigoEntidadeEscritorioCtb { get; set; }

    public int? CodigoHistoricoMultaRec { get; set; }

    public int? CodigoHistoricoMultaPag { get; set; }

    public int? CodigoContaCtbMultaRec { get; set; }

    public int? CodigoContaCtbMultaPag { get; set; }

    public int? NumeroEan { get; set; }

    public int? CodigoContaContabilOutrosAcrescimosCr { get; set; }

    public int? CodigoContaContabilOutrasDeducoesCr { get; set; }

    public int? CodigoContaContabilOutrosAcrescimosCp { get; set; }

    public int? CodigoContaContabilOutrasDeducoesCp { get; set; }

    public int? CodigoCentroCustoCmv { get; set; }

    public int? CodigoContaAdiantamento { get; set; }

    public int? NumeroRegistroCidasc { get; set; }

    [MaxLength(50)]
    public string? DescricaoUsuarioCidasc { get; set; }

    [MaxLength(120)]
    public string? DescricaoSenhaCidasc { get; set; }

    [MaxLength(50)]
    public string? DescricaoSessionIdCidasc { get; set; }

    [MaxLength(16)]
    public string? DescricaoUserAuthCidasc { get; set; }

    public int? CodigoEscritorioContabil { get; set; }

    /// <summary>
    /// This is the longest text field here, capped at 800 characters, and like the other optional
    /// strings it passes MaxLength when null.
    /// </summary>
    [MaxLength(800)]
    public string? DescricaoChaveIntegracaoEscritorioContabil { get; set; }

    /// <summary>
    /// This date is nullable, unlike DataCadastro and DataAtualizacao, so a missing value is null
    /// rather than DateTime.MinValue.
    /// </summary>
    public DateTime? DataChaveIntegracaoUltimaGeracao { get; set; }

    /// <summary>
    /// MaxLength(2) only caps the length, so a one-character or empty string still passes.
    /// </summary>
    [MaxLength(2)]
    public string? NumeroFabricanteDfpc { get; set; }
}
