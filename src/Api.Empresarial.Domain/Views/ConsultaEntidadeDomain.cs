/*
 * Maps each row of SEL_ENTIDADES onto one flat object through EF Core data annotations: [Table]
 * names the source, [Column] binds each property to a column and [MaxLength] records column sizes.
 * Because the class is [Keyless], EF Core can query it but cannot track, insert, update or delete
 * its rows, and no property acts as its identity. Non-nullable value-type properties need non-NULL
 * columns to materialize, while nullable ones and string? properties accept NULL. Two yes/no
 * columns also appear as short text companions, and several codes sit beside their descriptions
 * (vendor, region, group, payment method), so one query returns both.
 */
using Api.Empresarial.Domain.Interfaces;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Views;

/// <summary>
/// [Keyless] is what lets this mapping exist without a primary key; none of these properties is
/// marked [Key] and none is named Id, so without it EF Core would fail model validation looking for
/// one.
/// </summary>
[Table("SEL_ENTIDADES")]
[Keyless]
public class ConsultaEntidadeDomain : IDomain
{
    /// <summary>
    /// Codigo is not a key here: EF Core does no identity resolution on keyless types, so if the
    /// source yields two rows with CD_ENTIDADE 5 the query returns two separate objects, and code
    /// that builds a dictionary by Codigo must handle duplicates.
    /// </summary>
    [Column("CD_ENTIDADE")]
    public int Codigo { get; set; }

    /// <summary>
    /// The string.Empty initializer on this and the other non-nullable strings only applies to
    /// instances created in code; rows read from the database take whatever the column holds, so it
    /// does not guarantee a non-null value after a query.
    /// </summary>
    [Column("DS_ENTIDADE")]
    [MaxLength(100)]
    public string DescricaoEntidade { get; set; } = string.Empty;

    /// <summary>
    /// Area codes are separate properties (NumeroDdd, NumeroDddFax, NumeroDddCelular, each at most
    /// 3 characters), so a caller showing a full phone, fax or mobile number has to combine each
    /// pair itself.
    /// </summary>
    [Column("NR_TELEFONE")]
    [MaxLength(15)]
    public string? NumeroTelefone { get; set; }

    /// <summary>
    /// Role flags are independent bools, so one entity can be client, supplier, carrier, seller and
    /// employee at once; filtering by role means testing the specific flag rather than one type
    /// field.
    /// </summary>
    [Column("X_CLIENTE")]
    public bool BoolCliente { get; set; }

    [Column("X_FORNECEDOR")]
    public bool BoolFornecedor { get; set; }

    [Column("X_TRANSPORTADOR")]
    public bool BoolTransportador { get; set; }

    [Column("X_VENDEDOR")]
    public bool BoolVendedor { get; set; }

    [Column("X_FUNCIONARIO")]
    public bool BoolFuncionario { get; set; }

    /// <summary>
    /// A non-nullable bool throws during materialization if the column is NULL, so the source must
    /// always supply X_ATIVO; its text form is BoolAtivoExtenso further down.
    /// </summary>
    [Column("X_ATIVO")]
    public bool BoolAtivo { get; set; }

    [Column("X_PRODUTOR_RURAL")]
    public bool BoolProdutorRural { get; set; }

    [Column("DS_LETRA")]
    [MaxLength(5)]
    public string? DescricaoLetra { get; set; }

    [Column("NR_IE_SUFRAMA")]
    [MaxLength(20)]
    public string? NumeroIeSuframa { get; set; }

    /// <summary>
    /// Being int?, a missing value reads as null rather than 0, so callers can tell "absent" from
    /// zero.
    /// </summary>
    [Column("NR_NUMERO")]
    public int? NumeroNumero { get; set; }

    [Column("DS_COMPLEMENTO")]
    [MaxLength(50)]
    public string? DescricaoComplemento { get; set; }

    [Column("CD_RAIS")]
    public int CodigoRais { get; set; }

    [Column("NR_DDD")]
    [MaxLength(3)]
    public string? NumeroDdd { get; set; }

    [Column("DS_HOME_PAGE")]
    [MaxLength(50)]
    public string? DescricaoHomePage { get; set; }

    /// <summary>
    /// MaxLength only describes the column size to EF Core and DataAnnotations validation; it does
    /// not truncate or check values on read.
    /// </summary>
    [Column("DS_EMAIL")]
    [MaxLength(1000)]
    public string? DescricaoEmail { get; set; }

    [Column("NR_INSCMUNICIPAL")]
    [MaxLength(20)]
    public string? NumeroInscmunicipal { get; set; }

    [Column("CD_VENDEDOR")]
    public int? CodigoVendedor { get; set; }

    [Column("NR_FAX")]
    [MaxLength(15)]
    public string? NumeroFax { get; set; }

    [Column("NR_CELULAR")]
    [MaxLength(15)]
    public string? NumeroCelular { get; set; }

    [Column("CD_CIDADE")]
    public int CodigoCidade { get; set; }

    [Column("CD_ATIVIDADE_FEDERAL")]
    public int? CodigoAtividadeFederal { get; set; }

    [Column("NR_CAIXAPOSTAL")]
    [MaxLength(10)]
    public string? NumeroCaixapostal { get; set; }

    [Column("DS_OBS")]
    [MaxLength(500)]
    public string? DescricaoObs { get; set; }

    [Column("NR_CRC_CONTADOR")]
    [MaxLength(50)]
    public string? NumeroCrcContador { get; set; }

    [Column("X_FATURAMENTO_BLOQUEADO")]
    public bool BoolFaturamentoBloqueado { get; set; }

    [Column("X_ISENTO_PIS_COFINS")]
    public bool BoolIsentoPisCofins { get; set; }

    [Column("X_ISENTO_ICMS")]
    public bool BoolIsentoIcms { get; set; }

    /// <summary>
    /// Money, rates and percentages are decimal for exact base-10 values, and none of them is
    /// nullable, so a NULL in VL_LIMITE or any similar column makes the query throw instead of
    /// yielding 0.
    /// </summary>
    [Column("VL_LIMITE")]
    public decimal ValorLimite { get; set; }

    /// <summary>
    /// DataCadastro and DataAtualizacao are non-nullable and must be present, whereas the last
    /// purchase and sale dates are DateTime? and read as null when their columns are NULL.
    /// </summary>
    [Column("DT_CADASTRO")]
    public DateTime DataCadastro { get; set; }

    [Column("DT_ATUALIZACAO")]
    public DateTime DataAtualizacao { get; set; }

    [Column("DS_TIPO")]
    [MaxLength(60)]
    public string? DescricaoTipo { get; set; }

    [Column("DT_ULTIMA_COMPRA")]
    public DateTime? DataUltimaCompra { get; set; }

    [Column("VL_ULTIMA_COMPRA")]
    public decimal ValorUltimaCompra { get; set; }

    [Column("DT_ULTIMA_VENDA")]
    public DateTime? DataUltimaVenda { get; set; }

    [Column("VL_ULTIMA_VENDA")]
    public decimal ValorUltimaVenda { get; set; }

    [Column("NR_DDD_FAX")]
    [MaxLength(3)]
    public string? NumeroDddFax { get; set; }

    [Column("NR_DDD_CELULAR")]
    [MaxLength(3)]
    public string? NumeroDddCelular { get; set; }

    [Column("CD_ESTADO")]
    public int CodigoEstado { get; set; }

    [Column("NR_IE_PRODUTOR_RURAL")]
    [MaxLength(25)]
    public string? NumeroIeProdutorRural { get; set; }

    [Column("NR_RG")]
    [MaxLength(20)]
    public string? NumeroRg { get; set; }

    [Column("DS_ORGAO_EXPEDIDOR_RG")]
    [MaxLength(10)]
    public string? DescricaoOrgaoExpedidorRg { get; set; }

    [Column("DS_UF_RG")]
    [MaxLength(2)]
    public string? DescricaoUfRg { get; set; }

    [Column("CD_TABELA_PRECO")]
    public int? CodigoTabelaPreco { get; set; }

    [Column("AL_ICMS_DENTRO")]
    public decimal AliquotaIcmsDentro { get; set; }

    [Column("AL_ICMS_FORA")]
    public decimal AliquotaIcmsFora { get; set; }

    /// <summary>
    /// bool? gives three states: a test written as == true treats null as false, while != false
    /// treats it as true, so the choice of comparison decides how a missing value behaves.
    /// </summary>
    [Column("X_GRADE_TRIBUTARIA")]
    public bool? BoolGradeTributaria { get; set; }

    [Column("X_EXIBIR_HISTORICO_MOVIMENTACAO")]
    public bool BoolExibirHistoricoMovimentacao { get; set; }

    [Column("PR_COMISSAO")]
    public decimal PorcentagemComissao { get; set; }

    [Column("PR_COMISSAO_SERV")]
    public decimal PorcentagemComissaoServ { get; set; }

    [Column("NR_SEQUENCIAL")]
    public int NumeroSequencial { get; set; }

    [Column("CD_CLASSIFICACAO_FORNECEDOR")]
    public int? CodigoClassificacaoFornecedor { get; set; }

    [Column("X_GRADE_TRIBUTARIA_FORNECEDOR")]
    public bool? BoolGradeTributariaFornecedor { get; set; }

    [Column("PR_DESCONTO_FINANCEIRO")]
    public decimal PorcentagemDescontoFinanceiro { get; set; }

    [Column("AL_ISS")]
    public decimal AliquotaIss { get; set; }

    [Column("NR_MELHOR_DIA")]
    public int NumeroMelhorDia { get; set; }

    [Column("CD_USUARIO")]
    public int CodigoUsuario { get; set; }

    [Column("CD_USUARIOAT")]
    public int CodigoUsuarioAt { get; set; }

    [Column("X_RETEM_PIS")]
    public bool BoolRetemPis { get; set; }

    [Column("X_RETEM_COFINS")]
    public bool BoolRetemCofins { get; set; }

    [Column("X_RETEM_CSLL")]
    public bool BoolRetemCsll { get; set; }

    [Column("X_RETEM_INSS")]
    public bool BoolRetemInss { get; set; }

    [Column("X_RETEM_IRRF")]
    public bool BoolRetemIrrf { get; set; }

    [Column("X_RETEM_ISS")]
    public bool BoolRetemIss { get; set; }

    [Column("CD_REGIAO")]
    public int? CodigoRegiao { get; set; }

    [Column("DS_REGIAO")]
    [MaxLength(50)]
    public string? DescricaoRegiao { get; set; }

    [Column("CD_ORIGEM")]
    public int? CodigoOrigem { get; set; }

    [Column("CD_CLASSIFICACAO")]
    public int? CodigoClassificacao { get; set; }

    [Column("CD_TIPO")]
    public int? CodigoTipo { get; set; }

    [Column("CD_GRUPO")]
    public int? CodigoGrupo { get; set; }

    /// <summary>
    /// Renaming a C# property keeps the mapping intact because [Column] pins the column name;
    /// editing the string in [Column] instead changes which column is read and breaks the query if
    /// it does not exist.
    /// </summary>
    [Column("PR_COTA_CAPITAL_FUNRURAL")]
    public decimal AliquotaPrCotaCapitfunrural { get; set; }

    [Column("CD_FILIAL")]
    public int CodigoFilial { get; set; }

    [Column("DS_FILIAIS_ACESSO")]
    [MaxLength(30)]
    public string? DescricaoFiliaisAcesso { get; set; }

    [Column("CD_FORMA_PAGAMENTO")]
    public int? CodigoFormaPagamento { get; set; }

    [Column("CD_CARTEIRA")]
    public int? CodigoCarteira { get; set; }

    [Column("DS_CARTEIRA")]
    [MaxLength(50)]
    public string? DescricaoCarteira { get; set; }

    [Column("DS_FORMA_PAGAMENTO")]
    [MaxLength(100)]
    public string? DescricaoFormaPagamento { get; set; }

    [Column("DS_VENDEDOR")]
    [MaxLength(100)]
    public string? DescricaoVendedor { get; set; }

    [Column("NR_DIAS_VALIDADE_ORCAMENTO")]
    public int NumeroDiasValidadeOrcamento { get; set; }

    [Column("DT_ABERTURA")]
    public DateTime? DataAbertura { get; set; }

    [Column("DT_ANIVERSARIO")]
    public DateTime? DataAniversario { get; set; }

    [Column("VL_PIS")]
    public decimal ValorPis { get; set; }

    [Column("VL_INSS")]
    public decimal ValorInss { get; set; }

    [Column("DS_CLASSIFICACAO")]
    [MaxLength(60)]
    public string? DescricaoClassificacao { get; set; }

    [Column("CD_TRANSPORTADOR")]
    public int? CodigoTransportador { get; set; }

    [Column("DS_GRUPO")]
    [MaxLength(60)]
    public string? DescricaoGrupo { get; set; }

    [Column("DS_CONTATO")]
    [MaxLength(50)]
    public string? DescricaoContato { get; set; }

    [Column("CD_PAIS_BACEN")]
    public int? CodigoPaisBacen { get; set; }

    [Column("DS_EMAIL_BOLETO")]
    [MaxLength(150)]
    public string? DescricaoEmailBoleto { get; set; }

    [Column("DS_EMAIL_PEDIDO")]
    [MaxLength(150)]
    public string? DescricaoEmailPedido { get; set; }

    [Column("DS_EMAIL_ORCAMENTO")]
    [MaxLength(150)]
    public string? DescricaoEmailOrcamento { get; set; }

    [Column("X_UTILIZA_GRADE_TRIBUTARIA")]
    public bool BoolUtilizaGradeTributaria { get; set; }

    [Column("NR_REGISTRO_INTERNACIONAL")]
    [MaxLength(30)]
    public string? NumeroRegistroInternacional { get; set; }

    [Column("CD_CONVENIO")]
    public int? CodigoConvenio { get; set; }

    [Column("DS_CONVENIO")]
    [MaxLength(100)]
    public string? DescricaoConvenio { get; set; }

    [Column("X_FORNECEDOR_DESPESA")]
    public bool BoolFornecedorDespesa { get; set; }

    [Column("DS_COMENTARIO")]
    [MaxLength(5000)]
    public string? DescricaoComentario { get; set; }

    [Column("CD_CENTRO_CUSTO")]
    public int? CodigoCentroCusto { get; set; }

    [Column("NR_CNH")]
    [MaxLength(50)]
    public string? NumeroCnh { get; set; }

    [Column("PR_COMISSAO_VENDEDOR")]
    public decimal PorcentagemComissaoVendedor { get; set; }

    [Column("NR_MELHOR_DIA_DA_VIRADA")]
    public int NumeroMelhorDiaDaVirada { get; set; }

    [Column("CD_FRETE")]
    public int? CodigoFrete { get; set; }

    [Column("X_ENVIAR_DOCUMENTO_XML_DUPLICATA_NFE")]
    public bool BoolEnviarDocumentoXmlDuplicataNfe { get; set; }

    [Column("X_EXIBIR_MOVIMENTACAO_ORDEM_COMPRA")]
    public bool BoolExibirMovimentacaoOrdemCompra { get; set; }

    [Column("AL_FUNRURAL")]
    public decimal AliquotaFunrural { get; set; }

    [Column("CD_VENDEDOR_INDICADOR")]
    public int? CodigoVendedorIndicador { get; set; }

    [Column("CD_TRANSPORTADOR_REDESPACHO")]
    public int? CodigoTransportadorRedespacho { get; set; }

    [Column("NR_INDICADOR_INSC_ESTADUAL")]
    public int NumeroIndicadorInscEstadual { get; set; }

    /// <summary>
    /// Despite the Bool prefix this property is an int and holds the integer from
    /// X_ENTIDADE_PUBLICA, so checks must compare numbers; switching it to bool would make EF Core
    /// read the column as a boolean, which can fail if the column stays integer.
    /// </summary>
    [Column("X_ENTIDADE_PUBLICA")]
    public int BoolEntidadePublica { get; set; }

    [Column("NR_LOCAL_TOMADOR")]
    public int NumeroLocalTomador { get; set; }

    /// <summary>
    /// NR_CPFCNPJ is non-nullable in C# with an empty-string default, while NR_CPFCNPJ_SEM_FORMATO
    /// is string?, so code reading the second must handle null.
    /// </summary>
    [Column("NR_CPFCNPJ")]
    [MaxLength(20)]
    public string NumeroCpfcnpj { get; set; } = string.Empty;

    [Column("NR_CPFCNPJ_SEM_FORMATO")]
    [MaxLength(20)]
    public string? NumeroCpfcnpjSemFormato { get; set; }

    [Column("NR_IE")]
    [MaxLength(25)]
    public string NumeroIe { get; set; } = string.Empty;

    [Column("TIPOFORNECEDOR")]
    public int TipoFornecedor { get; set; }

    [Column("DS_ENDERECO")]
    [MaxLength(120)]
    public string DescricaoEndereco { get; set; } = string.Empty;

    [Column("DS_CIDADE")]
    [MaxLength(50)]
    public string DescricaoCidade { get; set; } = string.Empty;

    [Column("DS_UF")]
    [MaxLength(2)]
    public string DescricaoUf { get; set; } = string.Empty;

    [Column("DS_BAIRRO")]
    [MaxLength(40)]
    public string DescricaoBairro { get; set; } = string.Empty;

    [Column("NR_CEP")]
    [MaxLength(10)]
    public string NumeroCep { get; set; } = string.Empty;

    [Column("DS_FILIAL_ENTIDADE")]
    [MaxLength(8000)]
    public string? DescricaoFilialEntidade { get; set; }

    [Column("X_BLOQUEAR_NF_VENDA")]
    public bool BoolBloquearNfVenda { get; set; }

    [Column("DS_FANTASIA")]
    [MaxLength(100)]
    public string DescricaoFantasia { get; set; } = string.Empty;

    /// <summary>
    /// BoolFaturamentoBloqueadoExtenso and BoolAtivoExtenso are text counterparts of
    /// BoolFaturamentoBloqueado and BoolAtivo, up to 3 characters each; both forms come straight
    /// from the source, and nothing in this class keeps them consistent.
    /// </summary>
    [Column("X_FATURAMENTO_BLOQUEADO_EXTENSO")]
    [MaxLength(3)]
    public string BoolFaturamentoBloqueadoExtenso { get; set; } = string.Empty;
    
    [Column("X_ATIVO_EXTENSO")]
    [MaxLength(3)]
    public string BoolAtivoExtenso { get; set; } = string.Empty;

    [Column("CD_CLASSIFICACAO_ENTIDADE")]
    public int CodigoClassificacaoEntidade { get; set; }

    [Column("DS_PAI")]
    [MaxLength(100)]
    public string DescricaoPai { get; set; } = string.Empty;

    [Column("DS_MAE")]
    [MaxLength(100)]
    public string DescricaoMae { get; set; } = string.Empty;

    [Column("DS_LOGIN")]
    [MaxLength(100)]
    public string DescricaoLogin { get; set; } = string.Empty;
    
    [Column("DS_LOGINAT")]
    [MaxLength(100)]
    public string DescricaoLoginat { get; set; } = string.Empty;

    /// <summary>
    /// DescricaoFilial is the text beside CodigoFilial; unlike DescricaoFilialEntidade and
    /// DescricaoFiliaisAcesso it is non-nullable.
    /// </summary>
    [Column("DS_FILIAL")]
    [MaxLength(100)]
    public string DescricaoFilial { get; set; } = string.Empty;
}
