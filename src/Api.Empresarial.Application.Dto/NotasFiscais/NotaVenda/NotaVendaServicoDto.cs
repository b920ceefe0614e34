using Api.Empresarial.Application.Dto.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Application.Dto.NotasFiscais.NotaVenda
{
    /// <summary>
    /// Codigo and CodigoItem have private setters that no member of this class assigns. Outside
    /// code can read them but not write them through the property, and a fresh instance holds 0 in
    /// each.
    /// </summary>
    public class NotaVendaServicoDto : IDto
    {
        /*
        Código Nota Fiscal de Venda Serviço
        I [PK], N [FK]
        Serviço da nota fiscal
        */
        [Key]
        [Required]
        public int Codigo { get; private set; }

        /*
        Código Lançamento
        I [§] [PK], N [FK]
        Nota Fiscal de Venda Cabeçalho
        */
        [Required]
        public int CodigoLancamento { get; set; }

        /*
        Código Cme
        I [§] [PK], N [FK]
        C.M.E. da Empresa Proprietária
        */
        [Required]
        public int CodigoCme { get; set; }

        /*
        Código Servico
        I [§] [PK], N [FK]
        Serviço da Nota
        */
        [Required]
        public int CodigoServico { get; set; }

        /*
        Código Vendedor
        I [§] [FK]
        Vendedor
        */
        [Required]
        public int CodigoVendedor { get; set; }

        /*
        Código Usuario
        I [§]
        Usuário que incluiu o registro
        */
        [Required]
        public int CodigoUsuario { get; set; }

        /*
        Código Usuario Atualizacao
        I [§] [FK]
        Usuário que alterou o registro por último
        */
        [Required]
        public int CodigoUsuarioAt { get; set; }

        /*
        Código Item
        I [§] [PK], N [FK]
        Código do item da nota fiscal
        */
        public int CodigoItem { get; private set; }

        /*
        Número Quantidade
        D3
        Quantidade do item da nota
        */
        public decimal NumeroQuantidade { get; set; }

        /*
        Valor Unitário
        D4
        Valor unitário do item da nota fiscal
        */
        public decimal ValorUnitario { get; set; }

        /*
        Valor Total
        D4
        Valor total do item.
        */
        public decimal ValorTotal { get; set; }

        /*
        Valor Base Iss
        D2
        Valor da base do ISS do serviço
        */
        public decimal ValorBaseIss { get; set; }

        /*
        Aliquota Iss
        D2
        Alíquota do ISS do item do serviço
        */
        public decimal AliquotaIss { get; set; }

        /*
        Aliquota Pis
        D2
        Alíquota do PIS do item
        */
        public decimal AliquotaPis { get; set; }

        /*
        Aliquota Cofins
        D2
        Alíquota do COFINS do item
        */
        public decimal AliquotaCofins { get; set; }

        /*
        Valor Pis
        D2
        Valor do PIS do item do serviço
        */
        public decimal ValorPis { get; set; }

        /*
        Valor Cofins
        D2
        Valor do COFINS do serviço
        */
        public decimal ValorCofins { get; set; }

        /*
        Valor Comissao
        D2
        Valor da comissão do vendedor do item da nota fiscal
        */
        public decimal ValorComissao { get; set; }

        /*
        Porcentagem Comissao
        D2
        Porcentagem da comissão do vendedor no item da nota fiscal
        */
        public decimal PorcentagemComissao { get; set; }

        /*
        Valor Inss
        D2
        Valor do INSS do serviço
        */
        public decimal ValorInss { get; set; }

        /*
        Valor Irrf
        D2
        Valor do IRRF do serviço da nota fiscal de serviço
        */
        public decimal ValorIrrf { get; set; }

        /*
        Aliquota Irrf
        D2
        Alíquota do IRRF do serviço
        */
        public decimal AliquotaIrrf { get; set; }

        /*
        Aliquota Inss
        D2
        Alíquota do INSS do serviço
        */
        public decimal AliquotaInss { get; set; }

        /*
        Aliquota Csll
        D2
        Alíquota do CSLL do serviço
        */
        public decimal AliquotaCsll { get; set; }

        /*
        Valor Csll
        D2
        Valor do CSLL do item do serviço
        */
        public decimal ValorCsll { get; set; }

        /*
        Valor Inss Retido
        D2
        Valor do INSS do item de serviço da nota fiscal de serviço
        */
        public decimal ValorInssRetido { get; set; }

        /*
        Valor Csll Retido
        D2
        Valor do CSLL do item de serviço da nota fiscal de serviço
        */
        public decimal ValorCsllRetido { get; set; }

        /*
        Valor Pis Retido
        D2
        Valor do PIS do item de serviço da nota fiscal de serviço
        */
        public decimal ValorPisRetido { get; set; }

        /*
        Valor Cofins Retido
        D2
        Valor do COFINS do item de serviço da nota fiscal de serviço
        */
        public decimal ValorCofinsRetido { get; set; }

        /*
        Valor Irrf Retido
        D2
        Valor do IRRF do item de serviço da nota fiscal de serviço
        */
        public decimal ValorIrrfRetido { get; set; }

        /*
        Valor Base Pis
        D2
        Valor da base do PIS do item de serviço da nota fiscal de serviço
        */
        public decimal ValorBasePis { get; set; }

        /*
        Valor Base Cofins
        D2
        Valor da base do COFINS do item de serviço da nota fiscal de serviço
        */
        public decimal ValorBaseCofins { get; set; }

        /*
        Valor Base Irrf
        D2
        Valor da base do IRRF do item de serviço da nota fiscal de serviço
        */
        public decimal ValorBaseIrrf { get; set; }

        /*
        Valor Base Csll
        D2
        Valor da base do CSLL do item de serviço da nota fiscal de serviço
        */
        public decimal ValorBaseCsll { get; set; }

        /*
        Valor Base Inss
        D2
        Valor da base do INSS do item de serviço da nota fiscal de serviço
        */
        public decimal ValorBaseInss { get; set; }

        /*
        Número Percentual Red Iss
        D2
        Percentual de redução do ISS do item do serviço
        */
        public decimal NumeroPercentualRedIss { get; set; }

        /*
        Valor Reducao Alimentacao
        D2
        Valor da redução de Alimentação deste item do serviço da nota fiscal de serviço
        */
        public decimal ValorReducaoAlimentacao { get; set; }

        /*
        Valor Reducao Transporte
        D2
        Valor da redução de Transporte deste item do serviço da nota fiscal de serviço
        */
        public decimal ValorReducaoTransporte { get; set; }

        /*
        Valor Reducao Subcontratado
        D2
        Valor da redução de Subcontratado deste item do serviço da nota fiscal de serviço
        */
        public decimal ValorReducaoSubcontratado { get; set; }

        /*
        Valor Desconto Rateado
        D2
        Valor do desconto rateado para o item
        */
        public decimal ValorDescontoRateado { get; set; }

        /*
        Porcentagem Desconto Item
        D2
        Porcentagens do Desconto no item da nota fiscal
        */
        public decimal PorcentagemDescontoItem { get; set; }

        /*
        Valor Desconto Item
        N14
        Valores dos Descontos no item da nota fiscal
        */
        public decimal ValorDescontoItem { get; set; }

        /*
        Valor Custo Os
        N14
        Valor do Custo da Ordem de Serviço
        */
        public decimal ValorCustoOs { get; set; }

        /*
        Aliquota Vl Pis Totnf
        D4
        Alíquota referente ao Valor Aproximado dos Tributos com PIS.
        */
        public decimal AliquotaVlPisTotnf { get; set; }

        /*
        Valor Cofins Total Nf
        D4
        Valor aproximado dos tributos federais com COFINS
        */
        public decimal ValorCofinsTotalNf { get; set; }

        /*
        Valor Desconto Retencoes
        D2
        Valor dos descontos de retenções (INSS, CSLL, PIS, COFINS e IRRF)
        */
        public decimal ValorDescontoRetencoes { get; set; }

        /*
        Numero Aliquota Tributos Nf
        D2
        Alíquota referente ao Valor Aproximado dos Tributos ICMS, Estadual e Municipal, calculada na NFe 2013. Alíquota de Lei ('Vendas'/'Mão de Obra' Aba 'Nova Fórmula')
        */
        public decimal NumeroAliquotaTributosNf { get; set; }

        /*
        Valor Tributos Nf
        D2
        Valor aproximado dos tributos referente ao ICMS e demais Impostos Locais
        */
        public decimal ValorTributosNf { get; set; }

        /*
        Valor Ajuste Irrf Retido
        D2
        Campo Reservado
        */
        public decimal ValorAjusteIrrfRetido { get; set; }

        /*
        Valor Ajuste Inss Retido
        D2
        Campo Reservado
        */
        public decimal ValorAjusteInssRetido { get; set; }

        /*
        Valor Ajuste Iss Retido
        D2
        Campo Reservado
        */
        public decimal ValorAjusteIssRetido { get; set; }

        /*
        Valor Ajuste Cofins Retido
        D2
        Campo Reservado
        */
        public decimal ValorAjusteCofinsRetido { get; set; }

        /*
        Valor Ajuste Pis Retido
        D2
        Campo Reservado
        */
        public decimal ValorAjustePisRetido { get; set; }

        /*
        Valor Ajuste Csll Retido
        D2
        Campo Reservado
        */
        public decimal ValorAjusteCsllRetido { get; set; }

        /*
        Valor Ajuste Base Iss
        D2
        Campo Reservado
        */
        public decimal ValorAjusteBaseIss { get; set; }

        /*
        Valor Ajuste Base Irrf
        D2
        Campo Reservado
        */
        public decimal ValorAjusteBaseIrrf { get; set; }

        /*
        Valor Ajuste Base Csll
        D2
        Campo Reservado
        */
        public decimal ValorAjusteBaseCsll { get; set; }

        /*
        Valor Ajuste Base Inss
        D2
        Campo Reservado
        */
        public decimal ValorAjusteBaseInss { get; set; }

        /*
        Valor Ajuste Iss
        D2
        Campo Reservado
        */
        public decimal ValorAjusteIss { get; set; }

        /*
        Valor Ajuste Inss
        D2
        Campo Reservado
        */
        public decimal ValorAjusteInss { get; set; }

        /*
        Valor Ajuste Irrf
        D2
        Campo Reservado
        */
        public decimal ValorAjusteIrrf { get; set; }

        /*
        Valor Irrf Retido Calculado
        D2
        Valor do IRRF do item de serviço da nota fiscal de serviço
        */
        public decimal ValorIrrfRetidoCalculado { get; set; }

        /*
        Numero Aliquota Tributos Nf Federal
        D2
        Alíquota referente ao Valor Aproximado dos Tributos Federais
        */
        public decimal NumeroAliquotaTributosNfFederal { get; set; }

        /*
        Valor Tributos Nf Federal
        D2
        Valor aproximado dos tributos federais
        */
        public decimal ValorTributosNfFederal { get; set; }

        /*
        Numero Aliquota Tributos Nf Estadual
        D2
        Alíquota referente ao Valor Aproximado dos Tributos ICMS
        */
        public decimal NumeroAliquotaTributosNfEstadual { get; set; }

        /*
        Valor Tributos Nf Estadual
        D2
        Valor aproximado dos tributos referente ao ICMS
        */
        public decimal ValorTributosNfEstadual { get; set; }

        /*
        Numero Aliquota Tributos Nf Municipal
        D2
        Alíquota referente ao Valor Aproximado dos Tributos Municipais
        */
        public decimal NumeroAliquotaTributosNfMunicipal { get; set; }

        /*
        Valor Tributos Nf Municipal
        D2
        Valor aproximado dos tributos referente a impostos municipais.
        */
        public decimal ValorTributosNfMunicipal { get; set; }

        /*
        Valor Pis Cofins Csll Retido
        D2
        Campo Reservado
        */
        public decimal ValorPisCofinsCsllRetido { get; set; }

        /*
        Valor Somatorio Pis Cofins Csll
        D2
        Campo Reservado
        */
        public decimal ValorSomatorioPisCofinsCsll { get; set; }

        /*
        Valor Unitario Moeda
        D6
        Valor unitário na moeda da nota.
        */
        public decimal ValorUnitarioMoeda { get; set; }

        /*
        Valor Total Moeda
        D2
        Valor total na moeda da nota.
        */
        public decimal ValorTotalMoeda { get; set; }

        /*
        Valor Outras Retencoes
        D2
        Valor de Outras Retenções.
        */
        public decimal ValorOutrasRetencoes { get; set; }

        /*
        Valor Reducao Assistenciamedica
        D2
        Valor da redução de Assistência Médica deste item do serviço da nota fiscal de serviço
        */
        public decimal ValorReducaoAssistenciamedica { get; set; }

        /*
        Valor Reducao Materiais
        D2
        Valor da redução de Materiais deste item do serviço da nota fiscal de serviço
        */
        public decimal ValorReducaoMateriais { get; set; }

        /*
        Descrição Natureza
        A100
        Natureza Operação CFOP
        */
        [MaxLength(100)]
        public string DescricaoNatureza { get; set; }

        /*
        Descrição Cfop
        A10
        Descrição do CFOP
        */
        [MaxLength(10)]
        public string DescricaoCfop { get; set; }

        /*
        Valor Iss
        N14
        Valores do ISS no item da nota fiscal
        */
        public decimal? ValorIss { get; set; }

        /*
        Valor Iss Retido
        N14
        Valor ISS retido
        */
        public decimal? ValorIssRetido { get; set; }

        /*
        Descrição Info Adicional Nfe
        A2000
        Mensagem de informação adicional de NFe.
        */
        [MaxLength(2000)]
        public string DescricaoInfoAdicionalNfe { get; set; }

        /*
        Descrição Codigo Lista
        A50
        Código da lista de serviços que está cadastrado no código do serviço da NF.
        */
        [MaxLength(50)]
        public string DescricaoCodigoLista { get; set; }

        /*
        Descrição Servico Lista
        A500
        Serviço prestado que está cadastrado no item da lista de serviços da NF.
        */
        [MaxLength(500)]
        public string DescricaoServicoLista { get; set; }

        /*
        Código Centro Custo
        I [§] [FK]
        Centro de Custo do Item da NF
        */
        public int? CodigoCentroCusto { get; set; }

        /*
        Código Conta Gerencial
        I [§] [FK]
        Conta Gerencial do Item da NF
        */
        public int? CodigoContaGerencial { get; set; }

        /*
        Número Item Ordem Compra
        N3
        Número do item da pedido de compra.
        */
        public int? NumeroItemOrdemCompra { get; set; }

        /*
        Código Tabela Preco
        N8
        Tabela de preço usada no lançamento do item.
        */
        public int? CodigoTabelaPreco { get; set; }

        /*
        Código Vendedor Indicador
        N8
        Chave primária do indicador
        */
        public int? CodigoVendedorIndicador { get; set; }

        /*
        Código Obra
        N8
        Chave primária da obra.
        */
        public int? CodigoObra { get; set; }

        /*
        Código Nome Promocao
        N8
        Código do Nome da Promoção.
        */
        public int? CodigoNomePromocao { get; set; }

        /*
        Data Fim Promocao
        D
        Data de fim da promoção.
        */
        public DateTime? DataFimPromocao { get; set; }

        /*
        Data Inicio Promocao
        D
        Data de início da promoção.
        */
        public DateTime? DataInicioPromocao { get; set; }

        /*
        Descrição Motivo Vl Unitario
        A200
        Motivo do valor unitário igual a zero.
        */
        [MaxLength(200)]
        public string DescricaoMotivoVlUnitario { get; set; }

        /*
        Código Usuario Autorizou Desconto
        N8
        Código do Usuário que efetuou Autorização de Desconto.
        */
        public int? CodigoUsuarioAutorizouDesconto { get; set; }

        /*
        Código Servico Contrato Empresarial3
        N8
        Serviço Contrato Empresarial3
        */
        public int? CodigoServicoContratoEmpresarial3 { get; set; }

        /*
        Código Tabela Contabil
        D8
        Código da tabela contábil
        */
        public int? CodigoTabelaContabil { get; set; }

        /*
        Código Id Ordem
        N14
        ID da ordem
        */
        public int? CodigoIdOrdem { get; set; }

        /*
        Descrição Cme
        A100
        Razão Social da Empresa Proprietária
        */
        [Required]
        [MaxLength(100)]
        public string DescricaoCme { get; set; } = string.Empty;

        /*
        Descrição Servico
        A1000
        Descrição do Serviço
        */
        [Required]
        [MaxLength(1000)]
        public string DescricaoServico { get; set; } = string.Empty;

        /*
        Descrição Unidade
        A5
        Descrição da unidade
        */
        [Required]
        [MaxLength(5)]
        public string DescricaoUnidade { get; set; } = string.Empty;

        /*
        Data Atualizacao
        D
        Data de atualização do registro
        */
        public DateTime DataAtualizacao { get; set; } = DateTime.Now;

        /*
        Data Cadastro
        D
        Data de cadastro do registro
        */
        public DateTime DataCadastro { get; set; } = DateTime.Now;
    }
}
