/*
 * Maps each row of the database object SEL_COMPRAS_NOTAFISCAL_ENTRADA to a flat read model of an
 * incoming purchase invoice entry. Each row carries codes for branch, company, supplier, carrier,
 * payment and status, the descriptive text for each code, and the freight, tax and total amounts.
 * The class has no logic: Entity Framework Core fills each property from the column named in its
 * Column attribute. Implementing IDomain lets the type pass through code written against that
 * interface.
 */
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Domain.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Views
{
    /// <summary>
    /// Because the type is keyless, EF Core never tracks these instances and SaveChanges cannot
    /// insert, update or delete them. Two rows with identical values also come back as separate
    /// objects, since there is no key for identity resolution.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Keyless]
    [Table("SEL_COMPRAS_NOTAFISCAL_ENTRADA")]
    public class ConsultaNotaCompraDomain : IDomain
    {
        /// <summary>
        /// CD_ENTRADA is an ordinary column here, not a key, so the model itself does not make it
        /// unique.
        /// </summary>
        [Column("CD_ENTRADA")]
        public int Codigo { get; set; }

        [Column("CD_FILIAL")]
        public int CodigoFilial { get; set; }

        [Column("CD_EMPRESA")]
        public int CodigoEmpresa { get; set; }

        [Column("CD_FORNECEDOR")]
        public int CodigoFornecedor { get; set; }

        /// <summary>
        /// Nullable so that a NULL carrier code loads as null. A non-nullable int such as
        /// CodigoCarteira cannot hold NULL, and EF Core throws while reading a row whose column is
        /// NULL.
        /// </summary>
        [Column("CD_TRANSPORTADOR")]
        public int? CodigoTransportador { get; set; }

        [Column("CD_CARTEIRA")]
        public int CodigoCarteira { get; set; }

        [Column("CD_FORMA_PAGAMENTO")]
        public int CodigoFormaPagamento { get; set; }

        [Column("CD_FRETE")]
        public int CodigoFrete { get; set; }

        [Column("CD_SINTEGRA")]
        public int CodigoSintegra { get; set; }

        [Column("CD_USUARIO")]
        public int CodigoUsuario { get; set; }

        [Column("CD_USUARIOAT")]
        public int CodigoUsuarioAt { get; set; }

        /// <summary>
        /// The four dates on this and the next lines are non-nullable, so each column must always
        /// have a value. DataRecebimentoNf further down is the only nullable date.
        /// </summary>
        [Column("DT_EMISSAO")]
        public DateTime DataEmissao { get; set; }

        [Column("DT_ENTRADA")]
        public DateTime DataEntrada { get; set; }

        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }

        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }

        /// <summary>
        /// MaxLength is metadata for validation and schema. EF Core does not cut longer values when
        /// reading, so a string from the database can exceed it.
        /// </summary>
        [Column("DS_SERIE")]
        [MaxLength(10)]
        public string DescricaoSerie { get; set; }

        [Column("DS_SUBSERIE")]
        [MaxLength(10)]
        public string DescricaoSubserie { get; set; }

        [Column("DS_OBS")]
        [MaxLength(1500)]
        public string DescricaoObs { get; set; }

        [Column("NR_PARCELAS")]
        public int? NumeroParcelas { get; set; }

        [Column("NR_CHAVE_NFE")]
        [MaxLength(100)]
        public string NumeroChaveNfe { get; set; }

        /// <summary>
        /// Money fields are decimal, so amounts add exactly, without binary floating-point
        /// rounding.
        /// </summary>
        [Column("VL_FRETEAP")]
        public decimal ValorFreteap { get; set; }

        [Column("VL_FRETENF")]
        public decimal ValorFretenf { get; set; }

        [Column("VL_SEGURO")]
        public decimal ValorSeguro { get; set; }

        [Column("VL_OUTRAS")]
        public decimal ValorOutras { get; set; }

        [Column("VL_DESCONTO")]
        public decimal ValorDesconto { get; set; }

        [Column("VL_BASE_ICMS")]
        public decimal ValorBaseIcms { get; set; }

        [Column("VL_BASE_ICMS_SUBST")]
        public decimal ValorBaseIcmsSubst { get; set; }

        [Column("VL_FUNRURAL")]
        public decimal ValorFunrural { get; set; }

        [Column("Vl_ICMS")]
        public decimal ValorIcms { get; set; }

        [Column("Vl_ICMS_SUBST")]
        public decimal ValorIcmsSubst { get; set; }

        [Column("Vl_IPI")]
        public decimal ValorIpi { get; set; }

        [Column("VL_MATERIAIS")]
        public decimal ValorMateriais { get; set; }

        [Column("VL_TOTAL")]
        public decimal ValorTotal { get; set; }

        /// <summary>
        /// Mapped as bool, so the column has to hold a boolean-compatible value; compare
        /// BoolImportar, which loads as a plain int.
        /// </summary>
        [Column("X_GEROU_PARCELAS")]
        public bool BoolGerouParcelas { get; set; }

        [Column("DS_TRANSPORTADOR")]
        [MaxLength(100)]
        public string DescricaoTransportador { get; set; }

        [Column("DS_UF")]
        [MaxLength(2)]
        public string DescricaoUf { get; set; }

        [Column("NR_ITENS")]
        public int NumeroItens { get; set; }

        [Column("CD_ORDEM_COMPRA")]
        public int? CodigoOrdemCompra { get; set; }

        [Column("CD_LISTA_SERVICO")]
        public int? CodigoListaServico { get; set; }

        [Column("DS_LISTA_SERVICO")]
        [MaxLength(500)]
        public string DescricaoListaServico { get; set; }

        [Column("CD_MENSAGEM")]
        public int? CodigoMensagem { get; set; }

        [Column("DS_MENSAGEM")]
        [MaxLength(5000)]
        public string DescricaoMensagem { get; set; }

        [Column("DS_FRETE")]
        [MaxLength(100)]
        public string DescricaoFrete { get; set; }

        [Column("DT_RECEBIMENTO_NF")]
        public DateTime? DataRecebimentoNf { get; set; }

        [Column("CD_FORNECEDOR_DESTINO_FRETE")]
        public int? CodigoFornecedorDestinoFrete { get; set; }

        [Column("DS_FORNECEDOR_DESTINO_FRETE")]
        [MaxLength(100)]
        public string DescricaoFornecedorDestinoFrete { get; set; }

        /// <summary>
        /// Loaded as the integer value of StatusLancamento. An integer that matches no enum member
        /// still loads as that number cast to the enum, so switch statements need a default branch.
        /// </summary>
        [Column("CD_STATUS")]
        public StatusLancamento CodigoStatus { get; set; }

        [Column("DS_STATUS")]
        [MaxLength(50)]
        public string DescricaoStatus { get; set; }

        [Column("NR_PLACA")]
        [MaxLength(20)]
        public string NumeroPlaca { get; set; }

        [Column("CD_MOEDA")]
        public int? CodigoMoeda { get; set; }

        [Column("VL_COTACAO")]
        public decimal ValorCotacao { get; set; }

        [Column("DS_MOEDA")]
        [MaxLength(50)]
        public string DescricaoMoeda { get; set; }

        [Column("VL_DESCONTO_ITENS")]
        public decimal ValorDescontoItens { get; set; }

        [Column("AL_ICMS_FRETEAP")]
        public decimal AliquotaIcmsFreteap { get; set; }

        [Column("VL_OUTRAS_DESPESAS")]
        public decimal ValorOutrasDespesas { get; set; }

        /// <summary>
        /// A long, unlike the other int codes, so values above the int range fit; null when no
        /// value is stored.
        /// </summary>
        [Column("CD_CHAVE_QUESTOR_TRIBUTARIO")]
        public long? CodigoChaveQuestorTributario { get; set; }

        /// <summary>
        /// Uses the same StatusLancamento enum as CodigoStatus, so both columns share one set of
        /// numeric meanings.
        /// </summary>
        [Column("CD_STATUS_INTEGRACAO_QUESTOR")]
        public StatusLancamento CodigoStatusIntegracaoQuestor { get; set; }

        [Column("DS_UF_FORNECEDOR")]
        [MaxLength(2)]
        public string DescricaoUfFornecedor { get; set; }

        [Column("NR_TELEFONE_FORNECEDOR")]
        [MaxLength(15)]
        public string NumeroTelefoneFornecedor { get; set; }

        [Column("NR_REGISTRO_BLOQUEADO_EDICAO")]
        public int? NumeroRegistroBloqueadoEdicao { get; set; }

        [Column("CD_USUARIO_EDITANDO_REGISTRO")]
        public int? CodigoUsuarioEditandoRegistro { get; set; }

        [Column("DS_EMAIL_FORNECEDOR")]
        [MaxLength(1000)]
        public string DescricaoEmailFornecedor { get; set; }

        [Column("CD_ORIGEM_DADOS")]
        public int? CodigoOrigemDados { get; set; }

        [Column("NR_NSU_NFE")]
        [MaxLength(20)]
        public string NumeroNsuNfe { get; set; }

        [Column("CD_PORTADOR")]
        public int? CodigoPortador { get; set; }

        [Column("DS_PORTADOR")]
        [MaxLength(50)]
        public string DescricaoPortador { get; set; }

        [Column("CD_TIPODOCUMENTO")]
        public int? CodigoTipodocumento { get; set; }

        [Column("CD_NOTA_FATURAMENTO_DEVOLUCAO")]
        public int? CodigoNotaFaturamentoDevolucao { get; set; }

        [Column("CD_NOTA_EMITIDA_DEVOLUCAO")]
        public int? CodigoNotaEmitidaDevolucao { get; set; }

        /// <summary>
        /// Despite the Bool prefix, this is an int. Code must compare it numerically (for example,
        /// to 0) rather than treat it as true or false.
        /// </summary>
        [Column("X_IMPORTAR")]
        public int BoolImportar { get; set; }

        /// <summary>
        /// The only double among the measures. Sums of many quantities can gather small binary
        /// rounding errors that the decimal weights below do not have.
        /// </summary>
        [Column("NR_QUANTIDADE")]
        public double NumeroQuantidade { get; set; }

        [Column("NR_PESO_BRUTO")]
        public decimal NumeroPesoBruto { get; set; }

        [Column("NR_PESO_LIQUIDO")]
        public decimal NumeroPesoLiquido { get; set; }

        [Column("CD_NF_DEVOLVIDA")]
        public int? CodigoNfDevolvida { get; set; }

        [Column("NR_ORDEM_CARREGAMENTO")]
        [MaxLength(100)]
        public string NumeroOrdemCarregamento { get; set; }

        [Column("NR_TIPO_CTE")]
        public int NumeroTipoCte { get; set; }

        [Column("CD_TABELA_CONTABIL")]
        public int? CodigoTabelaContabil { get; set; }

        [Column("DS_TABELA_CONTABIL")]
        [MaxLength(100)]
        public string DescricaoTabelaContabil { get; set; }

        /// <summary>
        /// Three states: true, false, or null when the column is NULL. Code reading it must decide
        /// how to treat null, for example with ?? false.
        /// </summary>
        [Column("X_ENTREGA_FUTURA")]
        public bool? BoolEntregaFutura { get; set; }

        /// <summary>
        /// These two fields use an Id prefix and the ID_ column naming instead of CD_, so searches
        /// for related codes should include both spellings.
        /// </summary>
        [Column("ID_CARTEIRA_PERMITIDA")]
        public int? IdCarteiraPermitida { get; set; }

        [Column("ID_FORMA_PAGAMENTO_PERMITIDA")]
        public int? IdFormaPagamentoPermitida { get; set; }

        [Column("CD_CIDADE_ORIGEM")]
        public int? CodigoCidadeOrigem { get; set; }

        [Column("CD_CIDADE_DESTINO")]
        public int? CodigoCidadeDestino { get; set; }

        [Column("DS_CIDADE_ORIGEM")]
        [MaxLength(50)]
        public string DescricaoCidadeOrigem { get; set; }

        [Column("DS_CIDADE_DESTINO")]
        [MaxLength(50)]
        public string DescricaoCidadeDestino { get; set; }

        [Column("DS_OBRA")]
        [MaxLength(150)]
        public string DescricaoObra { get; set; }

        [Column("CD_OBRA")]
        public int? CodigoObra { get; set; }

        [Column("NR_NOTA_LIQUIDACAO")]
        [MaxLength(20)]
        public string NumeroNotaLiquidacao { get; set; }

        /// <summary>
        /// The string.Empty initializer on this and the remaining strings applies only when code
        /// creates an instance with new. EF Core sets each property from the row after
        /// construction, so a NULL column still leaves the property null. Strings above without an
        /// initializer start as null.
        /// </summary>
        [Column("DS_ESPECIE")]
        [MaxLength(10)]
        public string DescricaoEspecie { get; set; } = string.Empty;

        [Column("NR_DOCUMENTO")]
        [MaxLength(20)]
        public string NumeroDocumento { get; set; } = string.Empty;

        [Column("DS_FILIAL")]
        [MaxLength(100)]
        public string DescricaoFilial { get; set; } = string.Empty;

        [Column("DS_EMPRESA")]
        [MaxLength(100)]
        public string DescricaoEmpresa { get; set; } = string.Empty;

        [Column("DS_FORNECEDOR")]
        [MaxLength(100)]
        public string DescricaoFornecedor { get; set; } = string.Empty;

        [Column("DS_CARTEIRA")]
        [MaxLength(50)]
        public string DescricaoCarteira { get; set; } = string.Empty;

        [Column("DS_FORMA_PAGAMENTO")]
        [MaxLength(100)]
        public string DescricaoFormaPagamento { get; set; } = string.Empty;

        [Column("DS_SINTEGRA")]
        [MaxLength(100)]
        public string DescricaoSintegra { get; set; } = string.Empty;

        [Column("DS_LOGIN")]
        [MaxLength(100)]
        public string DescricaoLogin { get; set; } = string.Empty;

        [Column("DS_LOGINAT")]
        [MaxLength(100)]
        public string DescricaoLoginat { get; set; } = string.Empty;

        [Column("DS_CIDADE")]
        [MaxLength(50)]
        public string DescricaoCidade { get; set; } = string.Empty;

        /// <summary>
        /// Stored as text with a 20-character limit rather than as a number, so any formatting in
        /// the stored value, such as punctuation, is kept as it is.
        /// </summary>
        [Column("NR_CPFCNPJ_FORNECEDOR")]
        [MaxLength(20)]
        public string NumeroCpfcnpjFornecedor { get; set; } = string.Empty;

        [Column("NR_IE_FORNECEDOR")]
        [MaxLength(25)]
        public string NumeroIeFornecedor { get; set; } = string.Empty;

        [Column("DS_CIDADE_FORNECEDOR")]
        [MaxLength(50)]
        public string DescricaoCidadeFornecedor { get; set; } = string.Empty;

        /// <summary>
        /// Paired with NumeroCpfcnpjFornecedor above and read the same way; it holds the branch's
        /// document number alongside DescricaoFilial.
        /// </summary>
        [Column("NR_CPFCNPJ_FILIAL")]
        [MaxLength(20)]
        public string NumeroCpfcnpjFilial { get; set; } = string.Empty;

        [Column("DS_FANTASIA_FORNECEDOR")]
        [MaxLength(100)]
        public string DescricaoFantasiaFornecedor { get; set; } = string.Empty;
    }
}
