/*
 * Maps one row of the TBL_ENTIDADES table to a flat object using data-annotation attributes. Table
 * names the table, Column ties each property to its column, Key marks the primary key, MaxLength
 * bounds string sizes, and ForeignKey pairs key columns with related entities by name. The class
 * holds only auto-properties, with no methods or checks, so all behaviour comes from whatever
 * reads these attributes and from the callers that fill the values. Nullable types mark columns
 * that may hold NULL. Non-nullable ones start at 0, false or string.Empty, whether or not an
 * initializer is written, except the two DateTime stamps, which start at DateTime.MinValue.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Entidade
{

    /// <summary>
    /// Implementing IDomain lets code typed against that interface accept this entity. Property
    /// names and column names differ in several places. SQL written against the table must use the
    /// Column strings, while LINQ code uses the property names. Renaming a property keeps its
    /// column as long as its Column attribute stays unchanged.
    /// </summary>
    [Table("TBL_ENTIDADES")]
    public class EntidadeDomain : Interfaces.IDomain
    {
        /// <summary>
        /// Codigo is the primary key stored in CD_ENTIDADE. Its initializer 0 is also the int
        /// default, so an unsaved instance reads 0 until a key is assigned or produced by the
        /// store.
        /// </summary>
        [Key]
        [Column("CD_ENTIDADE")]
        public int Codigo { get; set; } = 0;

        /// <summary>
        /// When ForeignKey sits on a scalar property, Entity Framework reads its string as the name
        /// of the navigation property this key backs; the int itself is what lands in CD_CIDADE.
        /// Because this is a non-nullable int starting at 0, a row saved without assigning it
        /// stores 0 rather than NULL.
        /// </summary>
        [Column("CD_CIDADE")]
        [ForeignKey("EnderecoCidadeDomain")]
        public int CodigoCidade { get; set; } = 0;

        /// <summary>
        /// CodigoFilial follows the same required-int pattern: a caller that never assigns it saves
        /// 0, and 0 cannot be told apart from "not set".
        /// </summary>
        [Column("CD_FILIAL")]
        [ForeignKey("EmpresaFiliaiDomain")]
        public int CodigoFilial { get; set; } = 0;

        /// <summary>
        /// Optional keys such as CodigoRegiao are int?, so null means no related row and is written
        /// as NULL. This gives them a "none" state that the required int keys above lack.
        /// </summary>
        [Column("CD_REGIAO")]
        [ForeignKey("RegiaoDomain")]
        public int? CodigoRegiao { get; set; }

        [Column("CD_ORIGEM")]
        public int? CodigoOrigem { get; set; }

        /// <summary>
        /// MaxLength(20) is a declaration only: the auto-property accepts a string of any length.
        /// The limit applies where DataAnnotations validation runs or where the database column
        /// enforces it, so a 25-character value is held here without complaint and fails only at
        /// one of those points.
        /// </summary>
        [Column("CD_IMPORTACAO")]
        [MaxLength(20)]
        public string? CodigoImportacao { get; set; }

        [Column("CD_VENDEDOR")]
        public int? CodigoVendedor { get; set; }

        [Column("CD_TRANSPORTADOR")]
        public int? CodigoTransportador { get; set; }

        [Column("CD_ATIVIDADE_FEDERAL")]
        [ForeignKey("AtividadeFederalDomain")]
        public int? CodigoAtividadeFederal { get; set; }

        [Column("CD_CARTEIRA")]
        [ForeignKey("FinanceiroCarteiraDomain")]
        public int? CodigoCarteira { get; set; }

        [Column("CD_FORMA_PAGAMENTO")]
        [ForeignKey("FinanceiroFormaPagamentoDomain")]
        public int? CodigoFormaPagamento { get; set; }

        [Column("CD_TABELA_PRECO")]
        [ForeignKey("TabelaPrecoDomain")]
        public int? CodigoTabelaPreco { get; set; }

        [Column("CD_FRETE")]
        public int? CodigoFrete { get; set; }

        /// <summary>
        /// CodigoUsuario and CodigoUsuarioAt are separate required ints, both carrying
        /// ForeignKey("UsuarioDomain"). Each starts at 0, and nothing in this class fills them, so
        /// callers must assign both before saving.
        /// </summary>
        [Column("CD_USUARIO")]
        [ForeignKey("UsuarioDomain")]
        public int CodigoUsuario { get; set; } = 0;

        [Column("CD_USUARIOAT")]
        [ForeignKey("UsuarioDomain")]
        public int CodigoUsuarioAt { get; set; } = 0;

        [Column("DS_LETRA")]
        [MaxLength(5)]
        public string? DescricaoLetra { get; set; }

        [Column("NR_CAIXAPOSTAL")]
        [MaxLength(10)]
        public string? NumeroCaixapostal { get; set; }

        [Column("NR_NUMERO")]
        public int? NumeroNumero { get; set; }

        [Column("DS_COMPLEMENTO")]
        [MaxLength(50)]
        public string? DescricaoComplemento { get; set; }

        [Column("DS_HOME_PAGE")]
        [MaxLength(50)]
        public string? DescricaoHomePage { get; set; }

        [Column("DS_EMAIL")]
        [MaxLength(1000)]
        public string? DescricaoEmail { get; set; }

        [Column("DS_OBS")]
        [MaxLength(500)]
        public string? DescricaoObs { get; set; }

        /// <summary>
        /// MaxLength(1) allows a single character, but which characters are allowed is not
        /// restricted here, so any one-character string passes the length check.
        /// </summary>
        [Column("DS_SEXO")]
        [MaxLength(1)]
        public string? DescricaoSexo { get; set; }

        [Column("DT_ANIVERSARIO")]
        public DateTime? DataAniversario { get; set; }

        /// <summary>
        /// DataCadastro is a non-nullable DateTime with no initializer, so a new instance holds
        /// DateTime.MinValue until a caller assigns it. Unlike the DateTime? columns, it has no way
        /// to express "no date".
        /// </summary>
        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }

        /// <summary>
        /// DataAtualizacao behaves the same way. This class never refreshes it, so an update that
        /// does not set it keeps the loaded value, or MinValue on a new instance.
        /// </summary>
        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }

        [Column("DS_PAI")]
        [MaxLength(100)]
        public string? DescricaoPai { get; set; }

        [Column("DS_MAE")]
        [MaxLength(100)]
        public string? DescricaoMae { get; set; }

        [Column("DS_CONJUGUE")]
        [MaxLength(100)]
        public string? DescricaoConjugue { get; set; }

        [Column("DS_EMPRESAANT")]
        [MaxLength(100)]
        public string? DescricaoEmpresaant { get; set; }

        [Column("DS_ESCOLARIDADE")]
        [MaxLength(50)]
        public string? DescricaoEscolaridade { get; set; }

        [Column("DS_NATURALIDADE")]
        [MaxLength(50)]
        public string? DescricaoNaturalidade { get; set; }

        [Column("DS_COMENTARIOS")]
        [MaxLength(500)]
        public string? DescricaoComentarios { get; set; }

        [Column("DS_PROFISSAO")]
        [MaxLength(50)]
        public string? DescricaoProfissao { get; set; }

        /// <summary>
        /// Phones are split into a DDD string of at most 3 characters and a number string of at
        /// most 15. Both are strings, so leading zeros survive and no digit-only check applies. The
        /// fax, cell, work, residential and spouse-company phones repeat this pairing in their own
        /// columns.
        /// </summary>
        [Column("NR_DDD")]
        [MaxLength(3)]
        public string? NumeroDdd { get; set; }

        [Column("NR_TELEFONE")]
        [MaxLength(15)]
        public string? NumeroTelefone { get; set; }

        [Column("NR_FAX")]
        [MaxLength(15)]
        public string? NumeroFax { get; set; }

        [Column("NR_CELULAR")]
        [MaxLength(15)]
        public string? NumeroCelular { get; set; }

        [Column("NR_IE_SUBSTITUTO")]
        [MaxLength(20)]
        public string? NumeroIeSubstituto { get; set; }

        [Column("NR_IE_SUFRAMA")]
        [MaxLength(20)]
        public string? NumeroIeSuframa { get; set; }

        [Column("NR_RG")]
        [MaxLength(20)]
        public string? NumeroRg { get; set; }

        [Column("NR_INSCMUNICIPAL")]
        [MaxLength(20)]
        public string? NumeroInscmunicipal { get; set; }

        [Column("NR_PIS")]
        [MaxLength(30)]
        public string? NumeroPis { get; set; }

        /// <summary>
        /// Percentages and amounts are decimal, which keeps values such as 2.5 exact. No range is
        /// enforced, so a negative value or one above 100 is accepted by the property.
        /// </summary>
        [Column("PR_COMISSAO")]
        public decimal PorcentagemComissao { get; set; } = 0;

        [Column("PR_COMISSAO_SERV")]
        public decimal PorcentagemComissaoServ { get; set; } = 0;

        /// <summary>
        /// Non-nullable bool flags start at false, so a row saved without touching them records
        /// every flag as off. The bool? columns further down can also hold null.
        /// </summary>
        [Column("X_LEMBRAOBS")]
        public bool BoolLembraobs { get; set; } = false;

        [Column("X_EXIGE_OC")]
        public bool BoolExigeOc { get; set; } = false;

        /// <summary>
        /// X_CLIENTE, X_FORNECEDOR, X_TRANSPORTADOR, X_VENDEDOR and X_FUNCIONARIO are independent
        /// columns. Nothing here makes them exclusive, so a row may have several set at once, or
        /// none.
        /// </summary>
        [Column("X_CLIENTE")]
        public bool BoolCliente { get; set; } = false;

        [Column("X_FORNECEDOR")]
        public bool BoolFornecedor { get; set; } = false;

        [Column("X_TRANSPORTADOR")]
        public bool BoolTransportador { get; set; } = false;

        [Column("X_VENDEDOR")]
        public bool BoolVendedor { get; set; } = false;

        [Column("X_FUNCIONARIO")]
        public bool BoolFuncionario { get; set; } = false;

        /// <summary>
        /// Because BoolAtivo starts at false, a newly constructed instance reads as not active
        /// until a caller sets it to true.
        /// </summary>
        [Column("X_ATIVO")]
        public bool BoolAtivo { get; set; } = false;

        [Column("X_PRODUTOR_RURAL")]
        public bool BoolProdutorRural { get; set; } = false;

        /// <summary>
        /// The auto-property stores the array reference it is given. Changes made to that array
        /// after assignment are therefore visible through the entity, and null means no image is
        /// stored.
        /// </summary>
        [Column("IG_FOTO")]
        public byte[]? ImagemIgFoto { get; set; }

        [Column("DS_RNTRC")]
        [MaxLength(50)]
        public string? DescricaoRntrc { get; set; }

        /// <summary>
        /// This starts the billing address block, which has its own city key, street, district,
        /// letter, CEP, postal box, number and complement, each in columns separate from the main
        /// address. Nothing copies the main address into them, so unassigned billing fields stay
        /// null.
        /// </summary>
        [Column("CD_CIDADE_COBRANCA")]
        [ForeignKey("EnderecoCidadeDomain")]
        public int? CodigoCidadeCobranca { get; set; }

        [Column("DS_ENDERECO_COBRANCA")]
        [MaxLength(60)]
        public string? DescricaoEnderecoCobranca { get; set; }

        [Column("DS_BAIRRO_COBRANCA")]
        [MaxLength(40)]
        public string? DescricaoBairroCobranca { get; set; }

        [Column("DS_LETRA_COBRANCA")]
        [MaxLength(5)]
        public string? DescricaoLetraCobranca { get; set; }

        [Column("NR_CEP_COBRANCA")]
        [MaxLength(10)]
        public string? NumeroCepCobranca { get; set; }

        [Column("NR_CAIXAPOSTAL_COBRANCA")]
        [MaxLength(10)]
        public string? NumeroCaixapostalCobranca { get; set; }

        [Column("NR_NUMERO_COBRANCA")]
        public int? NumeroNumeroCobranca { get; set; }

        [Column("DS_COMPLEMENTO_COBRANCA")]
        [MaxLength(50)]
        public string? DescricaoComplementoCobranca { get; set; }

        /// <summary>
        /// NumeroMelhorDia is a plain int starting at 0, and no day-of-month range is checked. An
        /// unset value reads as 0, and any int, such as 45, is accepted.
        /// </summary>
        [Column("NR_MELHOR_DIA")]
        public int NumeroMelhorDia { get; set; } = 0;

        [Column("NR_MATRICULA")]
        public int? NumeroMatricula { get; set; }

        [Column("NR_CREA")]
        [MaxLength(20)]
        public string? NumeroCrea { get; set; }

        [Column("DS_CONTATO")]
        [MaxLength(50)]
        public string? DescricaoContato { get; set; }

        [Column("NR_CRC_CONTADOR")]
        [MaxLength(50)]
        public string? NumeroCrcContador { get; set; }

        [Column("X_FATURAMENTO_BLOQUEADO")]
        public bool BoolFaturamentoBloqueado { get; set; } = false;

        [Column("CD_TIPO")]
        [ForeignKey("EntidadeTipoDomain")]
        public int? CodigoTipo { get; set; }

        [Column("CD_CLASSIFICACAO")]
        [ForeignKey("EntidadeClassificacaoDomain")]
        public int? CodigoClassificacao { get; set; }

        [Column("CD_GRUPO")]
        [ForeignKey("EntidadeGrupoDomain")]
        public int? CodigoGrupo { get; set; }

        [Column("CD_VENDEDOR_SUPERVISOR")]
        public int? CodigoVendedorSupervisor { get; set; }

        [Column("PR_COMISSAO_SUPERVISOR")]
        public decimal PorcentagemComissaoSupervisor { get; set; } = 0;

        [Column("CD_MOEDA")]
        public int? CodigoMoeda { get; set; }

        /// <summary>
        /// The delivery address block mirrors the billing block column for column and is equally
        /// independent of the main and billing addresses.
        /// </summary>
        [Column("CD_CIDADE_ENTREGA")]
        [ForeignKey("EnderecoCidadeDomain")]
        public int? CodigoCidadeEntrega { get; set; }

        [Column("DS_ENDERECO_ENTREGA")]
        [MaxLength(60)]
        public string? DescricaoEnderecoEntrega { get; set; }

        [Column("DS_BAIRRO_ENTREGA")]
        [MaxLength(40)]
        public string? DescricaoBairroEntrega { get; set; }

        [Column("DS_LETRA_ENTREGA")]
        [MaxLength(5)]
        public string? DescricaoLetraEntrega { get; set; }

        [Column("NR_CEP_ENTREGA")]
        [MaxLength(10)]
        public string? NumeroCepEntrega { get; set; }

        [Column("NR_CAIXAPOSTAL_ENTREGA")]
        [MaxLength(10)]
        public string? NumeroCaixapostalEntrega { get; set; }

        [Column("NR_NUMERO_ENTREGA")]
        public int? NumeroNumeroEntrega { get; set; }

        [Column("DS_COMPLEMENTO_ENTREGA")]
        [MaxLength(50)]
        public string? DescricaoComplementoEntrega { get; set; }

        [Column("DS_OBS_NF")]
        [MaxLength(500)]
        public string? DescricaoObsNf { get; set; }

        /// <summary>
        /// DS_COMENTARIO (up to 5000 characters) and DS_COMENTARIOS (up to 500) are distinct
        /// columns with near-identical names, and writing one leaves the other untouched.
        /// </summary>
        [Column("DS_COMENTARIO")]
        [MaxLength(5000)]
        public string? DescricaoComentario { get; set; }

        [Column("DS_EMAIL_ORD_COMPRA")]
        [MaxLength(1000)]
        public string? DescricaoEmailOrdCompra { get; set; }

        [Column("X_ENVIAR_BOLETO_PDF")]
        public bool BoolEnviarBoletoPdf { get; set; } = false;

        [Column("X_ENVIAR_DANFE_PDF")]
        public bool BoolEnviarDanfePdf { get; set; } = false;

        /// <summary>
        /// BoolExigeOrdemCompra and the earlier BoolExigeOc map to separate columns, and the class
        /// does not keep them in agreement. Code reading one will not see changes made to the
        /// other.
        /// </summary>
        [Column("X_EXIGE_ORDEM_COMPRA")]
        public bool BoolExigeOrdemCompra { get; set; } = false;

        [Column("X_ISENTO_PIS_COFINS")]
        public bool BoolIsentoPisCofins { get; set; } = false;

        [Column("X_ISENTO_ICMS")]
        public bool BoolIsentoIcms { get; set; } = false;

        [Column("X_DESCONTA_RETENCAO_TOTAL_NF")]
        public bool BoolDescontaRetencaoTotalNf { get; set; } = false;

        [Column("NR_IE_PRODUTOR_RURAL")]
        [MaxLength(25)]
        public string? NumeroIeProdutorRural { get; set; }

        /// <summary>
        /// A new instance has DataUltimaCompra null and ValorUltimaCompra 0. The class does not
        /// link the two, so a stored date may sit beside a zero amount or the reverse. The
        /// last-sale pair below works the same way.
        /// </summary>
        [Column("DT_ULTIMA_COMPRA")]
        public DateTime? DataUltimaCompra { get; set; }

        [Column("VL_ULTIMA_COMPRA")]
        public decimal ValorUltimaCompra { get; set; } = 0;

        [Column("DT_ULTIMA_VENDA")]
        public DateTime? DataUltimaVenda { get; set; }

        [Column("VL_ULTIMA_VENDA")]
        public decimal ValorUltimaVenda { get; set; } = 0;

        /// <summary>
        /// DescricaoOrgaoExpedidorRg and the later DescricaoRgOrgaoEmissor, like DataRgEmissao and
        /// DataEmissaoRg, are separate columns with no syncing between them. Before changing one,
        /// check which of each pair the rest of the program reads.
        /// </summary>
        [Column("DS_ORGAO_EXPEDIDOR_RG")]
        [MaxLength(10)]
        public string? DescricaoOrgaoExpedidorRg { get; set; }

        [Column("DS_UF_RG")]
        [MaxLength(2)]
        public string? DescricaoUfRg { get; set; }

        [Column("NR_DDD_FAX")]
        [MaxLength(3)]
        public string? NumeroDddFax { get; set; }

        [Column("NR_DDD_CELULAR")]
        [MaxLength(3)]
        public string? NumeroDddCelular { get; set; }

        [Column("CD_TRIBUTACAO")]
        public int CodigoTributacao { get; set; } = 0;

        [Column("PR_MULTA_BOLETO")]
        public decimal PorcentagemMultaBoleto { get; set; } = 0;

        [Column("PR_JUROS_BOLETO")]
        public decimal PorcentagemJurosBoleto { get; set; } = 0;

        [Column("PR_DESC_BOLETO")]
        public decimal PorcentagemDescBoleto { get; set; } = 0;

        /// <summary>
        /// ValorAcrecBoleto has no initializer, but as a decimal it still starts at 0, like the
        /// explicitly initialised percentages beside it.
        /// </summary>
        [Column("VL_ACREC_BOLETO")]
        public decimal ValorAcrecBoleto { get; set; }

        [Column("X_ALTEROU_DADO_BANCO")]
        public bool BoolAlterouDadoBanco { get; set; } = false;

        [Column("DS_TEMPO_TRABALHO")]
        [MaxLength(50)]
        public string? DescricaoTempoTrabalho { get; set; }

        [Column("DS_ENDERECO_TRABALHO")]
        [MaxLength(60)]
        public string? DescricaoEnderecoTrabalho { get; set; }

        [Column("CD_CIDADE_TRABALHO")]
        public int? CodigoCidadeTrabalho { get; set; }

        [Column("NR_DDD_TRABALHO")]
        [MaxLength(3)]
        public string? NumeroDddTrabalho { get; set; }

        [Column("NR_TELEFONE_TRABALHO")]
        [MaxLength(15)]
        public string? NumeroTelefoneTrabalho { get; set; }

        /// <summary>
        /// ValorSalario and ValorRendaFamiliar are non-nullable and start at 0. The spouse salary,
        /// other-income, rent and financing amounts below are decimal?, so for those, null and 0
        /// are different states.
        /// </summary>
        [Column("VL_SALARIO")]
        public decimal ValorSalario { get; set; }

        [Column("VL_RENDA_FAMILIAR")]
        public decimal ValorRendaFamiliar { get; set; }

        [Column("DT_NASCIMENTO_CONJUGE")]
        public DateTime? DataNascimentoConjuge { get; set; }

        [Column("DS_PROFISSAO_CONJUGE")]
        [MaxLength(50)]
        public string? DescricaoProfissaoConjuge { get; set; }

        [Column("DS_EMPRESA_CONJUGE")]
        [MaxLength(50)]
        public string? DescricaoEmpresaConjuge { get; set; }

        [Column("DS_ENDERECO_TRABALHO_CONJUGE")]
        [MaxLength(60)]
        public string? DescricaoEnderecoTrabalhoConjuge { get; set; }

        [Column("DS_COMPLEMENTO_TRABALHO_CONJUGE")]
        [MaxLength(50)]
        public string? DescricaoComplementoTrabalhoConjuge { get; set; }

        [Column("DS_BAIRRO_TRABALHO_CONJUGE")]
        [MaxLength(40)]
        public string? DescricaoBairroTrabalhoConjuge { get; set; }

        [Column("CD_CIDADE_TRABALHO_CONJUGE")]
        [ForeignKey("EnderecoCidadeDomain")]
        public int? CodigoCidadeTrabalhoConjuge { get; set; }

        [Column("NR_CEP_TRABALHO_CONJUGE")]
        [MaxLength(10)]
        public string? NumeroCepTrabalhoConjuge { get; set; }

        [Column("DT_ADMISSAO_CONJUGE")]
        public DateTime? DataAdmissaoConjuge { get; set; }

        [Column("NR_DDD_EMPRESA_CONJUGE")]
        [MaxLength(3)]
        public string? NumeroDddEmpresaConjuge { get; set; }

        [Column("NR_TELEFONE_EMPRESA_CONJUGE")]
        [MaxLength(15)]
        public string? NumeroTelefoneEmpresaConjuge { get; set; }

        [Column("DS_EMAIL_CONJUGE")]
        [MaxLength(150)]
        public string? DescricaoEmailConjuge { get; set; }

        [Column("VL_SALARIO_CONJUGE")]
        public decimal? ValorSalarioConjuge { get; set; }

        [Column("NR_RG_CONJUGE")]
        [MaxLength(20)]
        public string? NumeroRgConjuge { get; set; }

        [Column("NR_CPF_CONJUGE")]
        [MaxLength(20)]
        public string? NumeroCpfConjuge { get; set; }

        [Column("VL_OUTRAS_RENDAS")]
        public decimal? ValorOutrasRendas { get; set; }

        [Column("DS_EMPREGO_ANTERIOR")]
        [MaxLength(50)]
        public string? DescricaoEmpregoAnterior { get; set; }

        [Column("DS_TEMPO_RESIDENCIA")]
        [MaxLength(50)]
        public string? DescricaoTempoResidencia { get; set; }

        [Column("DS_TIPO_RESIDENCIA")]
        [MaxLength(50)]
        public string? DescricaoTipoResidencia { get; set; }

        [Column("VL_ALUGUEL")]
        public decimal? ValorAluguel { get; set; }

        [Column("VL_PARCELA_FINANCIAMENTO_RESIDENCIA")]
        public decimal? ValorParcelaFinanciamentoResidencia { get; set; }

        [Column("NR_DDD_RESIDENCIAL")]
        [MaxLength(3)]
        public string? NumeroDddResidencial { get; set; }

        [Column("NR_TELEFONE_RESIDENCIAL")]
        [MaxLength(15)]
        public string? NumeroTelefoneResidencial { get; set; }

        [Column("DS_CONTATO_FONE")]
        [MaxLength(50)]
        public string? DescricaoContatoFone { get; set; }

        [Column("X_ENVIAR_SPC")]
        public bool BoolEnviarSpc { get; set; } = false;

        [Column("DT_RG_EMISSAO")]
        public DateTime? DataRgEmissao { get; set; }

        [Column("DS_ESTADO_CIVIL")]
        [MaxLength(50)]
        public string? DescricaoEstadoCivil { get; set; }

        [Column("DT_ADMISSAO")]
        public DateTime? DataAdmissao { get; set; }

        [Column("DS_COMPLEMENTO_ENDERECO_TRABALHO")]
        [MaxLength(50)]
        public string? DescricaoComplementoEnderecoTrabalho { get; set; }

        [Column("DS_BAIRRO_TRABALHO")]
        [MaxLength(50)]
        public string? DescricaoBairroTrabalho { get; set; }

        [Column("NR_CEP_TRABALHO")]
        [MaxLength(10)]
        public string? NumeroCepTrabalho { get; set; }

        [Column("DS_RG_ORGAO_EMISSOR")]
        [MaxLength(10)]
        public string? DescricaoRgOrgaoEmissor { get; set; }

        [Column("DT_EMISSAO_RG")]
        public DateTime? DataEmissaoRg { get; set; }

        [Column("NR_DIAS_PROTESTO")]
        public int NumeroDiasProtesto { get; set; } = 0;

        [Column("NR_INSCRICAO_JUNTA_COMERCIAL")]
        [MaxLength(50)]
        public string? NumeroInscricaoJuntaComercial { get; set; }

        [Column("DT_REGISTRO_JUNTA_COMERCIAL")]
        public DateTime? DataRegistroJuntaComercial { get; set; }

        [Column("X_PRECO_VENDA_CUSTO_MEDIO")]
        public bool BoolPrecoVendaCustoMedio { get; set; } = false;

        [Column("X_FATURAMENTO_AGRUPADO")]
        public bool BoolFaturamentoAgrupado { get; set; } = false;

        [Column("NR_CNH")]
        [MaxLength(50)]
        public string? NumeroCnh { get; set; }

        [Column("NR_REGISTRO")]
        [MaxLength(50)]
        public string? NumeroRegistro { get; set; }

        [Column("DT_VENCIMENTO")]
        public DateTime? DataVencimento { get; set; }

        [Column("DS_CATEGORIA_CNH")]
        [MaxLength(3)]
        public string? DescricaoCategoriaCnh { get; set; }

        /// <summary>
        /// The bool? flags here can hold true, false or null. Each pairs by name with an int?
        /// count, but nothing checks that the count is null or 0 when its flag is false.
        /// </summary>
        [Column("X_VITIMA_ROUBO")]
        public bool? BoolVitimaRoubo { get; set; }

        [Column("NR_VEZES_ROUBO")]
        public int? NumeroVezesRoubo { get; set; }

        [Column("X_ENVOLVIDO_ACIDENTE")]
        public bool? BoolEnvolvidoAcidente { get; set; }

        [Column("NR_VEZES_ENVOLVIDO_ACIDENTE")]
        public int? NumeroVezesEnvolvidoAcidente { get; set; }

        [Column("X_TRANSPORTOU")]
        public bool? BoolTransportou { get; set; }

        [Column("NR_VEZES_TRANSPORTOU")]
        public int? NumeroVezesTransportou { get; set; }

        [Column("X_RETEM_ISS")]
        public bool BoolRetemIss { get; set; } = false;

        [Column("NR_DIAS_DESCONTO_BOLETO")]
        public int NumeroDiasDescontoBoleto { get; set; } = 0;

        [Column("X_EXIBIR_HISTORICO_MOVIMENTACAO")]
        public bool BoolExibirHistoricoMovimentacao { get; set; } = false;

        [Column("X_FORNECEDOR_DESPESA")]
        public bool BoolFornecedorDespesa { get; set; } = false;

        [Column("CD_CONTA_CONTABIL_FORNECEDOR_DESPESA")]
        public int? CodigoContaContabilFornecedorDespesa { get; set; }

        /// <summary>
        /// NumeroSequencial starts at 0, and nothing in this class assigns or increments it. Any
        /// sequence must come from the caller or the database.
        /// </summary>
        [Column("NR_SEQUENCIAL")]
        public int NumeroSequencial { get; set; } = 0;

        [Column("CD_CLASSIFICACAO_FORNECEDOR")]
        public int? CodigoClassificacaoFornecedor { get; set; }

        [Column("PR_DESCONTO_FINANCEIRO")]
        public decimal PorcentagemDescontoFinanceiro { get; set; } = 0;

        [Column("X_RETEM_INSS")]
        public bool BoolRetemInss { get; set; } = false;

        [Column("X_RETEM_IRRF")]
        public bool BoolRetemIrrf { get; set; } = false;

        /// <summary>
        /// Despite the Bool prefix, this property is an int, so it can hold values other than 0 and
        /// 1. It starts at 0.
        /// </summary>
        [Column("X_ENTIDADE_PUBLICA")]
        public int BoolEntidadePublica { get; set; } = 0;

        [Column("NR_DIAS_LIBERAR_VENDAS")]
        public int? NumeroDiasLiberarVendas { get; set; }

        [Column("X_RETEM_PIS")]
        public bool BoolRetemPis { get; set; } = false;

        [Column("X_RETEM_COFINS")]
        public bool BoolRetemCofins { get; set; } = false;

        [Column("X_RETEM_CSLL")]
        public bool BoolRetemCsll { get; set; } = false;

        /// <summary>
        /// The property name differs from the column PR_COTA_CAPITAL_FUNRURAL, and only the Column
        /// attribute ties them. It has no initializer, so it starts at 0.
        /// </summary>
        [Column("PR_COTA_CAPITAL_FUNRURAL")]
        public decimal AliquotaPrCotaCapitfunrural { get; set; }

        [Column("DS_FILIAIS_ACESSO")]
        [MaxLength(30)]
        public string? DescricaoFiliaisAcesso { get; set; }

        [Column("DT_VALIDADE_MOPP")]
        public DateTime? DataValidadeMopp { get; set; }

        [Column("NR_MOPP")]
        [MaxLength(50)]
        public string? NumeroMopp { get; set; }

        [Column("NR_DIAS_VALIDADE_ORCAMENTO")]
        public int NumeroDiasValidadeOrcamento { get; set; } = 0;

        [Column("VL_COMISSAO_ENTREGA_NF_MONTAGEM_CARGA")]
        public decimal ValorComissaoEntregaNfMontagemCarga { get; set; } = 0;

        [Column("DT_ABERTURA")]
        public DateTime? DataAbertura { get; set; }

        [Column("X_CONTRIBUINTE_REGIME_ESPECIAL")]
        public bool BoolContribuinteRegimeEspecial { get; set; } = false;

        [Column("VL_PIS")]
        public decimal ValorPis { get; set; } = 0;

        [Column("VL_INSS")]
        public decimal ValorInss { get; set; } = 0;

        [Column("NR_INSS")]
        [MaxLength(30)]
        public string? NumeroInss { get; set; }

        [Column("PR_MAXIMO_DESCONTO_AVISTA")]
        public decimal PorcentagemMaximoDescontoAvista { get; set; } = 0;

        [Column("PR_MAXIMO_DESCONTO_APRAZO")]
        public decimal PorcentagemMaximoDescontoAprazo { get; set; } = 0;

        [Column("X_PERMITE_GERAR_REMESSA")]
        public bool BoolPermiteGerarRemessa { get; set; } = false;

        [Column("X_UTILIZA_GRADE_TRIBUTARIA")]
        public bool BoolUtilizaGradeTributaria { get; set; } = false;

        [Column("CD_VENDEDOR_INDICADOR")]
        public int? CodigoVendedorIndicador { get; set; }

        [Column("PR_COMISSAO_VENDEDOR_INDICADOR")]
        public decimal PorcentagemComissaoVendedorIndicador { get; set; } = 0;

        [Column("NR_PERIODICIDADE_VENDA")]
        public int? NumeroPeriodicidadeVenda { get; set; }

        [Column("DS_EMAIL_BOLETO")]
        [MaxLength(150)]
        public string? DescricaoEmailBoleto { get; set; }

        [Column("DS_EMAIL_ORCAMENTO")]
        [MaxLength(150)]
        public string? DescricaoEmailOrcamento { get; set; }

        [Column("DS_EMAIL_PEDIDO")]
        [MaxLength(150)]
        public string? DescricaoEmailPedido { get; set; }

        [Column("NR_REGISTRO_INTERNACIONAL")]
        [MaxLength(30)]
        public string? NumeroRegistroInternacional { get; set; }

        [Column("CD_CONVENIO")]
        public int? CodigoConvenio { get; set; }

        [Column("DT_LIMITE_CREDITO_CONVENIO")]
        public DateTime? DataLimiteCreditoConvenio { get; set; }

        /// <summary>
        /// ValorLimiteCreditoConvenio starts at 0, while DataLimiteCreditoConvenio may stay null.
        /// The class does not require one when the other is set.
        /// </summary>
        [Column("VL_LIMITE_CREDITO_CONVENIO")]
        public decimal ValorLimiteCreditoConvenio { get; set; } = 0;

        [Column("CD_EMPRESA_CONVENIO")]
        public int? CodigoEmpresaConvenio { get; set; }

        [Column("CD_CENTRO_CUSTO")]
        public int? CodigoCentroCusto { get; set; }

        /// <summary>
        /// PorcentagemComissaoVendedor is a column separate from PR_COMISSAO,
        /// PR_COMISSAO_SUPERVISOR and PR_COMISSAO_VENDEDOR_INDICADOR. It starts at 0 without an
        /// initializer, and no total across these is checked.
        /// </summary>
        [Column("PR_COMISSAO_VENDEDOR")]
        public decimal PorcentagemComissaoVendedor { get; set; }

        [Column("DS_FILIAL_ENTIDADE")]
        [MaxLength(50)]
        public string? DescricaoFilialEntidade { get; set; }

        [Column("NR_MELHOR_DIA_DA_VIRADA")]
        public int NumeroMelhorDiaDaVirada { get; set; } = 0;

        [Column("CD_TIPO_ORCAMENTO")]
        [ForeignKey("TipoOrcamentoDomain")]
        public int? CodigoTipoOrcamento { get; set; }

        [Column("CD_ALMOXARIFADO")]
        [ForeignKey("MateriaiAlmoxarifadoDomain")]
        public int? CodigoAlmoxarifado { get; set; }

        [Column("X_ENVIAR_DOCUMENTO_XML_DUPLICATA_NFE")]
        public bool BoolEnviarDocumentoXmlDuplicataNfe { get; set; } = false;

        [Column("X_EXIBIR_MOVIMENTACAO_ORDEM_COMPRA")]
        public bool BoolExibirMovimentacaoOrdemCompra { get; set; } = false;

        [Column("AL_FUNRURAL")]
        public decimal AliquotaFunrural { get; set; } = 0;

        [Column("CD_OPERADORA")]
        [ForeignKey("OperadoraCelularDomain")]
        public int? CodigoOperadora { get; set; }

        [Column("CD_TRANSPORTADOR_REDESPACHO")]
        public int? CodigoTransportadorRedespacho { get; set; }

        [Column("NR_INDICADOR_INSC_ESTADUAL")]
        public int NumeroIndicadorInscEstadual { get; set; } = 0;

        [Column("NR_LOCAL_TOMADOR")]
        public int NumeroLocalTomador { get; set; } = 0;

        [Column("CD_CLIENTEID_EZ")]
        public int? CodigoClienteidEz { get; set; }

        [Column("CD_PROTOCOLO_EZ")]
        [MaxLength(500)]
        public string? CodigoProtocoloEz { get; set; }

        [Column("NR_CPFCNPJ_SEM_FORMATO")]
        [MaxLength(20)]
        public string? NumeroCpfcnpjSemFormato { get; set; }

        /// <summary>
        /// NR_HORA_EXPEDIENTE is held as a TimeSpan?, a duration or time of day rather than a
        /// number, with null when unset.
        /// </summary>
        [Column("NR_HORA_EXPEDIENTE")]
        public TimeSpan? NumeroHoraExpediente { get; set; }

        [Column("CD_DEPARTAMENTO")]
        public int? CodigoDepartamento { get; set; }

        [Column("X_BLOQUEAR_NF_VENDA")]
        public bool BoolBloquearNfVenda { get; set; } = false;

        [Column("CD_GERENTE")]
        public int? CodigoGerente { get; set; }

        [Column("NR_TAF")]
        [MaxLength(12)]
        public string? NumeroTaf { get; set; }

        /// <summary>
        /// BoolTipoProprietario is also an int despite its prefix, starting at 0 and not limited to
        /// 0 or 1.
        /// </summary>
        [Column("X_TIPO_PROPRIETARIO")]
        public int BoolTipoProprietario { get; set; } = 0;

        [Column("NR_REGISTRO_ESTADUAL")]
        [MaxLength(25)]
        public string? NumeroRegistroEstadual { get; set; }

        [Column("CD_EXPEDIENTE_ID")]
        [ForeignKey("__NOME_ENTIDADE_ESTRANGEIRA__")]
        public int? CodigoExpedienteId { get; set; }

        /// <summary>
        /// Coordinates are decimal? with no range check, so a latitude of 200 is accepted by the
        /// property, and null means no coordinate is stored.
        /// </summary>
        [Column("NR_LATITUDE")]
        public decimal? NumeroLatitude { get; set; }

        [Column("NR_LONGITUDE")]
        public decimal? NumeroLongitude { get; set; }

        [Column("NR_ALTITUDE")]
        public decimal? NumeroAltitude { get; set; }

        [Column("CD_CODIGO_LEITURA_GPS")]
        public int? CodigoCodigoLeituraGps { get; set; }

        [Column("DS_DOCUMENTO_VIAJANTE")]
        [MaxLength(100)]
        public string? DescricaoDocumentoViajante { get; set; }

        [Column("CD_TIPO_DOCUMENTO_VIAJANTE")]
        [ForeignKey("ClienteTipoDocumentoViajanteDomain")]
        public int? CodigoTipoDocumentoViajante { get; set; }

        [Column("CD_LOCALIDADE_CIDASC")]
        public int? CodigoLocalidadeCidasc { get; set; }

        [Column("DS_LOCALIDADE_CIDASC")]
        [MaxLength(200)]
        public string? DescricaoLocalidadeCidasc { get; set; }

        [Column("CD_TIPO_LOGRADOURO_CIDASC")]
        public int? CodigoTipoLogradouroCidasc { get; set; }

        [Column("DS_TIPO_LOGRADOURO_CIDASC")]
        [MaxLength(200)]
        public string? DescricaoTipoLogradouroCidasc { get; set; }

        [Column("DS_PROPRIEDADE_CIDASC")]
        [MaxLength(200)]
        public string? DescricaoPropriedadeCidasc { get; set; }

        [Column("DS_EMAIL_COBRANCA")]
        [MaxLength(500)]
        public string? DescricaoEmailCobranca { get; set; }

        /// <summary>
        /// This column is named ID_CLIENTE_EDOC while the property uses the Numero prefix. It holds
        /// a string of up to 50 characters, not an int.
        /// </summary>
        [Column("ID_CLIENTE_EDOC")]
        [MaxLength(50)]
        public string? NumeroClienteEdoc { get; set; }

        [Column("AL_SENAR")]
        public decimal AliquotaSenar { get; set; } = 0;

        [Column("DS_LOGRADOURO_CIDASC")]
        [MaxLength(200)]
        public string? DescricaoLogradouroCidasc { get; set; }

        [Column("CD_CLIENTE_ECOMMERCE")]
        public int? CodigoClienteEcommerce { get; set; }

        [Column("CD_TIPO_DESCONTO_FUNRURAL")]
        public int? CodigoTipoDescontoFunrural { get; set; }

        [Column("PR_RAT_FUNRURAL")]
        public decimal PorcentagemRatFunrural { get; set; } = 0;

        [Column("X_VENDEDOR_PRINCIPAL_WEB")]
        public bool? BoolVendedorPrincipalWeb { get; set; }

        [Column("NR_TIPO_BAIRRO")]
        public int NumeroTipoBairro { get; set; } = 0;

        /// <summary>
        /// The property spelling NumeroTipoLogadouro differs from the column NR_TIPO_LOGRADOURO,
        /// and the Column attribute is what maps one to the other.
        /// </summary>
        [Column("NR_TIPO_LOGRADOURO")]
        public int NumeroTipoLogadouro { get; set; } = 0;

        [Column("CD_CONTA_CONTABIL_FORNECEDOR_DESCONTO")]
        public int? CodigoContaContabilFornecedorDesconto { get; set; }

        [Column("CD_CONTA_CONTABIL_FORNECEDOR_JUROS")]
        public int? CodigoContaContabilFornecedorJuros { get; set; }

        [Column("CD_CONTA_CONTABIL_FORNECEDOR_MULTA")]
        public int? CodigoContaContabilFornecedorMulta { get; set; }

        /// <summary>
        /// The columns here use the CD_CONTABIL_HISTORICO_ prefix, while the properties are named
        /// CodigoContaContabilHistorico. Raw SQL must use the column form.
        /// </summary>
        [Column("CD_CONTABIL_HISTORICO_FORNECEDOR_DESCONTO")]
        public int? CodigoContaContabilHistoricoFornecedorDesconto { get; set; }

        [Column("CD_CONTABIL_HISTORICO_FORNECEDOR_JUROS")]
        public int? CodigoContaContabilHistoricoFornecedorJuros { get; set; }

        [Column("CD_CONTABIL_HISTORICO_FORNECEDOR_MULTA")]
        public int? CodigoContaContabilHistoricoFornecedorMulta { get; set; }

        /// <summary>
        /// From here on the strings are non-nullable and initialised to string.Empty, so an
        /// unassigned value is saved as an empty string rather than NULL, and reading them never
        /// yields null on a new instance.
        /// </summary>
        [Column("DS_ENTIDADE")]
        [MaxLength(100)]
        public string DescricaoEntidade { get; set; } = string.Empty;

        [Column("DS_FANTASIA")]
        [MaxLength(100)]
        public string DescricaoFantasia { get; set; } = string.Empty;

        [Column("DS_ENDERECO")]
        [MaxLength(120)]
        public string DescricaoEndereco { get; set; } = string.Empty;

        [Column("DS_BAIRRO")]
        [MaxLength(40)]
        public string DescricaoBairro { get; set; } = string.Empty;

        [Column("NR_CEP")]
        [MaxLength(10)]
        public string NumeroCep { get; set; } = string.Empty;

        /// <summary>
        /// NumeroCpfcnpj and NumeroCpfcnpjSemFormato are independent columns of up to 20
        /// characters. Nothing here derives one from the other, so a caller updating one must
        /// update the other itself.
        /// </summary>
        [Column("NR_CPFCNPJ")]
        [MaxLength(20)]
        public string NumeroCpfcnpj { get; set; } = string.Empty;

        [Column("NR_IE")]
        [MaxLength(25)]
        public string NumeroIe { get; set; } = string.Empty;

        /// <summary>
        /// MaxLength(2) combined with the string.Empty default means an unset value is stored as a
        /// zero-length string, which passes the length check.
        /// </summary>
        [Column("NR_TIPO_CLIENTE_SERVICO_COMUNICACAO")]
        [MaxLength(2)]
        public string NumeroTipoClienteServicoComunicacao { get; set; } = string.Empty;

        [Column("NR_CADASTRO_PROFISSIONAL_CIDASC")]
        [MaxLength(10)]
        public string NumeroCadastroProfissionalCidasc { get; set; } = string.Empty;

        /// <summary>
        /// DescricaoEmailCte allows up to 1000 characters and starts empty. Its contents are not
        /// parsed or validated as e-mail addresses here.
        /// </summary>
        [Column("DS_EMAIL_CTE")]
        [MaxLength(1000)]
        public string DescricaoEmailCte { get; set; } = string.Empty;
    }
}
