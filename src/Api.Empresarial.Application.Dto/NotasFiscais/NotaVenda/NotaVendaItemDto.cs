using Api.Empresarial.Application.Dto.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Application.Dto.NotasFiscais.NotaVenda
{
    /// <summary>
    /// Codigo and CodigoItem have private setters, and no member of this class assigns them.
    /// Outside code can read both keys but cannot write them through the property. A freshly
    /// constructed instance holds 0 in each.
    /// </summary>
    public class NotaVendaItemDto : IDto
    {
        /*
        Código Nota Fiscal de Venda Item
        I [PK], N [FK]
        Lançamento do item
        */
        [Key]
        [Required]
        public int Codigo { get; private set; }

        /*
        Código Lançamento
        I [PK], N [FK]
        Nota Fiscal de Venda Cabeçalho
        */
        [Required]
        public int CodigoLancamento { get; set; }

        /*
        Código Material
        I [PK], N [FK]
        Material
        */
        [Required]
        public int CodigoMaterial { get; set; }

        /*
        Código Cme
        I [§] [PK], N [FK]
        C.M.E. da Empresa Proprietária
        */
        [Required]
        public int CodigoCme { get; set; }

        /*
        Código Vendedor
        I [§] [PK], N [FK]
        Vendedor
        */
        [Required]
        public int CodigoVendedor { get; set; }

        /*
        Código Usuário
        I [§] [FK]
        Usuário
        */
        [Required]
        public int CodigoUsuario { get; set; }

        /*
        Código Usuário Atualização
        I [§] [FK]
        Usuário da última atualização.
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
        D8
        Quantidade do item
        */
        public decimal NumeroQuantidade { get; set; }

        /*
        Valor Unitário
        D4
        Valor unitário do item
        */
        public decimal ValorUnitario { get; set; }

        /*
        Valor Total
        D4
        Valor total do item
        */
        public decimal ValorTotal { get; set; }

        /*
        Aliquota Icms
        D4
        Alíquota do icms do item
        */
        public decimal AliquotaIcms { get; set; }

        /*
        Aliquota Icms Subst
        D2
        Alíquota do percentual do ICMS ST do item
        */
        public decimal AliquotaIcmsSubst { get; set; }

        /*
        Aliquota Margem Subst
        D2
        Alíquota da Margem adicionada do item
        */
        public decimal AliquotaMargemSubst { get; set; }

        /*
        Aliquota Ipi
        D2
        Alíquota do IPI do item
        */
        public decimal AliquotaIpi { get; set; }

        /*
        Aliquota Pis
        D2
        Alíquota do percentual do PIS do item cabeçalho
        */
        public decimal AliquotaPis { get; set; }

        /*
        Aliquota Cofins
        D2
        Alíquota do percentual do COFINS do item cabeçalho
        */
        public decimal AliquotaCofins { get; set; }

        /*
        Porcentagem Reducao
        D4
        Redução em percentual
        */
        public decimal PorcentagemReducao { get; set; }

        /*
        Porcentagem Comissao
        D2
        Porcentagem da comissão do vendedor no item da nota fiscal
        */
        public decimal PorcentagemComissao { get; set; }

        /*
        Porcentagem Desconto
        D2
        Porcentagem do Desconto no item da nota fiscal
        */
        public decimal PorcentagemDesconto { get; set; }

        /*
        Valor Base Icms
        D4
        Valor da base do ICMS do item
        */
        public decimal ValorBaseIcms { get; set; }

        /*
        Valor Base Icms Subst
        D4
        Valor da base do ICMS Subst. do item
        */
        public decimal ValorBaseIcmsSubst { get; set; }

        /*
        Valor Icms
        D4
        Valor do icms do item
        */
        public decimal ValorIcms { get; set; }

        /*
        Valor Icms Subst
        D4
        Valor do ICMS Subst do item
        */
        public decimal ValorIcmsSubst { get; set; }

        /*
        Valor Base Ipi
        D4
        Valor da base do IPI do item
        */
        public decimal ValorBaseIpi { get; set; }

        /*
        Valor Ipi
        D4
        Valor do IPI do item
        */
        public decimal ValorIpi { get; set; }

        /*
        Valor Pis
        D2
        Valor do PIS da nota fiscal
        */
        public decimal ValorPis { get; set; }

        /*
        Valor Cofins
        D2
        Valor da Cofins da nota fiscal
        */
        public decimal ValorCofins { get; set; }

        /*
        Valor Comissao
        D2
        Valor da comissão do vendedor do item da nota fiscal
        */
        public decimal ValorComissao { get; set; }

        /*
        Valor Desconto Item
        N14
        Valor do desconto do item digitado pelo usuário. Esse valor é somado ao valor do desconto do cabeçalho da NF para SPED FISCAL e gera o ValorDescontoRateado para a NFe.
        */
        public decimal ValorDescontoItem { get; set; }

        /*
        Valor Frete
        D4
        Valor do frete
        */
        public decimal ValorFrete { get; set; }

        /*
        Valor Seguro
        D4
        Valor do seguro
        */
        public decimal ValorSeguro { get; set; }

        /*
        Valor Outras
        D4
        Valor das outras despesas
        */
        public decimal ValorOutras { get; set; }

        /*
        Valor Desconto Rateado
        D2
        Valor do desconto rateado para o item não incluindo o desconto do item digitado pelo usuário.
        */
        public decimal ValorDescontoRateado { get; set; }

        /*
        Número Quantidade Entregue
        D3
        Quantidade do item entregue
        */
        public decimal NumeroQuantidadeEntregue { get; set; }

        /*
        Valor Pre Emprego
        D4
        Valor correspondente a um percentual do preço de venda do revendedor. Esse percentual está cadastrado na tabela F3066 campo (VALOR PRE EMPREGO) no ERP Empresarial.
        */
        public decimal ValorPreEmprego { get; set; }

        /*
        Valor Roylatie
        D4
        Valor de roylatie.
        */
        public decimal ValorRoylatie { get; set; }

        /*
        Valor Ajuste Base Icms
        D2
        Valor do ajuste da base do ICMS da nota fiscal
        */
        public decimal ValorAjusteBaseIcms { get; set; }

        /*
        Valor Ajuste Base Icms Subst
        D2
        Valor do ajuste da base do ICMS Subst. da nota fiscal
        */
        public decimal ValorAjusteBaseIcmsSubst { get; set; }

        /*
        Valor Ajuste Icms
        D2
        Valor do ajuste do ICMS da nota fiscal
        */
        public decimal ValorAjusteIcms { get; set; }

        /*
        Valor Ajuste Icms Subst
        D2
        Valor do ajuste do ICMS Subst. da nota fiscal
        */
        public decimal ValorAjusteIcmsSubst { get; set; }

        /*
        Valor Ajuste Base Ipi
        D2
        Valor do ajuste da base do IPI da nota fiscal
        */
        public decimal ValorAjusteBaseIpi { get; set; }

        /*
        Valor Ajuste Ipi
        D2
        Valor do ajuste do IPI da nota fiscal
        */
        public decimal ValorAjusteIpi { get; set; }

        /*
        Valor Unitario Pauta Filial
        D4
        VALOR DA PAUTA FISCAL CONSIDERANDO A FILIAL DO MOVIMENTO SEM QUALQUER TIPO DE REDUÇÃO
        */
        public decimal ValorUnitarioPautaFilial { get; set; }

        /*
        Valor Unitario Pauta Entidade
        D4
        VALOR DA PAUTA FISCAL CONSIDERANDO A ENTIDADE DO ITEM DO MOVIMENTO APÓS A REDUÇÃO PROPORCIONAL
        */
        public decimal ValorUnitarioPautaEntidade { get; set; }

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
        Número Quantidade Convertida
        D3
        Quantidade do item a ser usada no cálculo.
        */
        public decimal NumeroQuantidadeConvertida { get; set; }

        /*
        Valor Unitario Convertido
        D4
        Preço unitário do item a ser usado no cálculo.
        */
        public decimal ValorUnitarioConvertido { get; set; }

        /*
        Valor Isentas Icms
        D2
        Base do ICMS não tributada.
        */
        public decimal ValorIsentasIcms { get; set; }

        /*
        Valor Outras Icms
        D2
        Base do ICMS outras
        */
        public decimal ValorOutrasIcms { get; set; }

        /*
        Aliquota Icms Antiga
        D4
        Alíquota do ICMS do item antes de qualquer alteração.
        */
        public decimal AliquotaIcmsAntiga { get; set; }

        /*
        Bool Promocao
        C
        Identifica se o feature de 'Promoção' esta sendo usado na emissão da NF.
        */
        public bool BoolPromocao { get; set; }

        /*
        Porcentagem Desconto Pedido
        D2
        Porcentagem de desconto em pedido.
        */
        public decimal PorcentagemDescontoPedido { get; set; }

        /*
        Valor Desconto Item Pedido
        N14
        Valor do desconto em pedido.
        */
        public decimal ValorDescontoItemPedido { get; set; }

        /*
        Valor Desconto Pis Cofins
        D2
        Valor do desconto do PIS e COFINS
        */
        public decimal ValorDescontoPisCofins { get; set; }

        /*
        Valor Icms Total Nf
        D2
        Valor do percentual do ICMS Total a ser calculado a partir da Aliquota ICMS e o campo bool 2012
        */
        public decimal ValorIcmsTotalNf { get; set; }

        /*
        Valor Base Ii
        D4
        Valor da base do imposto de importação (II)
        */
        public decimal ValorBaseIi { get; set; }

        /*
        Valor Ii
        D4
        Valor do imposto de importação (II)
        */
        public decimal ValorIi { get; set; }

        /*
        Porcentagem Reducao St
        D2
        Dado que é adicionado para calcular a base do ICMS ST. Implementado para Espírito Santo
        */
        public decimal PorcentagemReducaoSt { get; set; }

        /*
        Valor Base Pis
        D2
        Valor da base do PIS do item da nota fiscal
        */
        public decimal ValorBasePis { get; set; }

        /*
        Valor Base Cofins
        D2
        Valor da base da COFINS do item da nota fiscal
        */
        public decimal ValorBaseCofins { get; set; }

        /*
        Valor Frete Fob
        D4
        Valor do Frete FOB
        */
        public decimal ValorFreteFob { get; set; }

        /*
        Valor Margem Calculada
        D4
        Diferença entre o custo e o preço de venda
        */
        public decimal ValorMargemCalculada { get; set; }

        /*
        Porcentagem Margem Calculada
        D4
        Porcentagem entre o Valor Total somado aos impostos e o preço de venda
        */
        public decimal PorcentagemMargemCalculada { get; set; }

        /*
        Porcentagem Lucro Calculado
        D4
        Diferença percentual entre o custo e o preço de venda
        */
        public decimal PorcentagemLucroCalculado { get; set; }

        /*
        Valor Receita Pis Cofins
        D2
        Valor da Receita do PIS ou COFINS não cumulativos
        */
        public decimal ValorReceitaPisCofins { get; set; }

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
        Valor Pis Retido
        D2
        Valor do PIS retido do campo 'PSTRET%' da aba 'PIS/COFINS' da Janela 'Itens dos Serviços'.
        */
        public decimal ValorPisRetido { get; set; }

        /*
        Valor Cofins Retido
        D2
        Valor do COFINS retido do campo 'ACOFINSRET%' da aba 'PIS/COFINS' da Janela 'Itens dos Serviços'.
        */
        public decimal ValorCofinsRetido { get; set; }

        /*
        Valor Credito Icms Sn
        D4
        Valor do crédito do ICMS do Simples Nacional.
        */
        public decimal ValorCreditoIcmsSn { get; set; }

        /*
        Aliquota Credito Icms Sn
        D4
        Percentual do crédito do ICMS do Simples Nacional.
        */
        public decimal AliquotaCreditoIcmsSn { get; set; }

        /*
        Número Quantidade Produto Principal Ft
        D3
        Quantidade base para o produto da Ficha Técnica
        */
        public decimal NumeroQuantidadeProdutoPrincipalFt { get; set; }

        /*
        Número Quantidade Pis Cofins
        D3
        Quantidade do Item utilizada no cálculo de PIS/COFINS
        */
        public decimal NumeroQuantidadePisCofins { get; set; }

        /*
        Valor Desconto Rateado Promocao
        D2
        Valor do Desconto por Promoção.
        */
        public decimal ValorDescontoRateadoPromocao { get; set; }

        /*
        Valor Base Credito Icms St Retido
        D2
        Informar a Base de Cálculo do Crédito do ICMS ST Retido Anteriormente, de acordo com o Ajuste SINIEF 6/15.
        */
        public decimal ValorBaseCreditoIcmsStRetido { get; set; }

        /*
        Valor Credito Icms St Retido
        D2
        Informar o Valor do ICMS Próprio da saída anterior, de acordo com o Ajuste SINIEF 6/15.
        */
        public decimal ValorCreditoIcmsStRetido { get; set; }

        /*
        Número Volumes Calculados
        D4
        Número de volumes calculados.
        */
        public decimal NumeroVolumesCalculados { get; set; }

        /*
        Valor Icms Desonerado
        D4
        Valor do ICMS desonerado no item.
        */
        public decimal ValorIcmsDesonerado { get; set; }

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
        Numero Aliquota Tributos Nf Importado Federal
        D2
        Alíquota referente ao valor aproximado dos tributos federais em itens de NF de entrada importados.
        */
        public decimal NumeroAliquotaTributosNfImportadoFederal { get; set; }

        /*
        Valor Tributos Nf Importado Federal
        D2
        Valor aproximado dos tributos federais em itens de NF de entrada importados.
        */
        public decimal ValorTributosNfImportadoFederal { get; set; }

        /*
        Valor Icms Operacao Diferimento
        D4
        Valor do ICMS OP Dif Diferido
        */
        public decimal ValorIcmsOperacaoDiferimento { get; set; }

        /*
        Aliquota Operacao Diferimento
        D2
        Alíquota de operação diferida.
        */
        public decimal AliquotaOperacaoDiferimento { get; set; }

        /*
        Valor Icms Diferido Operacao
        D4
        Valor do ICMS Diferido na operação.
        */
        public decimal ValorIcmsDiferidoOperacao { get; set; }

        /*
        Valor Bc Icms Uf Dest
        D1
        Base de cálculo do ICMS na UF de destino.
        */
        public decimal ValorBcIcmsUfDest { get; set; }

        /*
        Porcentagem Icms Fcp Uf Dest
        D4
        Percentual de ICMS do FCP na UF de destino.
        */
        public decimal PorcentagemIcmsFcpUfDest { get; set; }

        /*
        Porcentagem Icms Interna Uf Dest
        D2
        Alíquota interna na UF destino.
        */
        public decimal PorcentagemIcmsInternaUfDest { get; set; }

        /*
        Porcentagem Icms Interest Ufs Envol
        D2
        Alíquota interestadual das UF envolvidas no fato gerador do ICMS.
        */
        public decimal PorcentagemIcmsInterestUfsEnvol { get; set; }

        /*
        Porcentagem Icms Partilha
        D2
        Percentual de partilha.
        */
        public decimal PorcentagemIcmsPartilha { get; set; }

        /*
        Valor Icms Relativo Fcp Uf Dest
        D4
        Valor do ICMS referente ao FCP da UF do destinatário.
        */
        public decimal ValorIcmsRelativoFcpUfDest { get; set; }

        /*
        Valor Icms Uf Dest
        D4
        Valor do ICMS na UF de destino.
        */
        public decimal ValorIcmsUfDest { get; set; }

        /*
        Valor Icms Uf Remet
        D2
        Valor do ICMS na UF de remetente.
        */
        public decimal ValorIcmsUfRemet { get; set; }

        /*
        Bool Simples Remessa Entrega Futura
        C
        Indica que o item foi destinado a remessa por entrega futura
        */
        public bool BoolSimplesRemessaEntregaFutura { get; set; }

        /*
        Valor Icms Subst Retido
        D4
        Informar o valor do ICMS ST retido na operação anterior. Ajuste SINIEF 6/15.
        */
        public decimal ValorIcmsSubstRetido { get; set; }

        /*
        Número Selos Ipi
        N3
        Número Selos IPI
        */
        public int NumeroSelosIpi { get; set; }

        /*
        Aliquota Credito Icms Sn Industria Item
        D4
        Aliquota do credito do ICMS para o simples faturado por uma indústria.
        */
        public decimal AliquotaCreditoIcmsSnIndustriaItem { get; set; }

        /*
        Valor Base Icms Subst Retido
        D4
        Base ST Retido (Não converter em Arquivo TXT).
        */
        public decimal ValorBaseIcmsSubstRetido { get; set; }

        /*
        Bool Selo Ipi
        C
        Se o IPI deve ser tratado como 'Selo' N:Não S:Sim
        */
        public bool BoolSeloIpi { get; set; }

        /*
        Aliquota Icms St Retido
        D4
        Informar a Alíquota do ICMS ST de acordo com o Ajuste SINIEF 6/15.
        */
        public decimal AliquotaIcmsStRetido { get; set; }

        /*
        Valor Unitario St
        D4
        Valor unitário do ICMS ST Retido. Operações com combustíveis.
        */
        public decimal ValorUnitarioSt { get; set; }

        /*
        Aliquota Credito Icms Sn Transporte Item
        D4
        Aliquota do credito do ICMS para o simples faturado por uma empresa de transporte.
        */
        public decimal AliquotaCreditoIcmsSnTransporteItem { get; set; }

        /*
        Valor Fcp Icms
        N28.10
        Valor total do FCP. Operação com base efetiva
        */
        public decimal ValorFcpIcms { get; set; }

        /*
        Bool Desconto Quantidade
        C
        Controla se o desconto é concedido por quantidade ou pelo valor total do produto.
        */
        public bool BoolDescontoQuantidade { get; set; }

        /*
        Valor Icms St Desonerado
        D4
        Valor do ICMS ST desonerado.
        */
        public decimal ValorIcmsStDesonerado { get; set; }

        /*
        Aliquota Fcp
        D4
        Alíquota do FCP.
        */
        public decimal AliquotaFcp { get; set; }

        /*
        Aliquota Fcp St
        D4
        Alíquota do FCP ST.
        */
        public decimal AliquotaFcpSt { get; set; }

        /*
        Bool Conferido
        C
        Identifica se o item foi conferido.
        */
        public bool BoolConferido { get; set; }

        /*
        Número Quantidade Conferida
        D3
        Quantidade conferida de produtos.
        */
        public decimal NumeroQuantidadeConferida { get; set; }

        /*
        Descrição Sittributaria
        A5
        Indica a situação da tributação do produto. Código criado pelo usuário.
        */
        [MaxLength(5)]
        public string DescricaoSittributaria { get; set; }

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
        Código Lote
        N8
        Código do lote do item
        */
        public int? CodigoLote { get; set; }

        /*
        Número Certificado
        A50
        Número do Certificado da entrada do produto.
        */
        [MaxLength(50)]
        public string NumeroCertificado { get; set; }

        /*
        Descrição Uf Certificado
        A10
        Estado do certificado na entrada do produto.
        */
        [MaxLength(10)]
        public string DescricaoUfCertificado { get; set; }

        /*
        Descrição Info Adicional Nfe
        A500
        Mensagem de informação adicional de NFe.
        */
        [MaxLength(500)]
        public string DescricaoInfoAdicionalNfe { get; set; }

        /*
        Descrição Motivo Vl Unitario
        A200
        Motivo do valor unitário igual a zero.
        */
        [MaxLength(200)]
        public string DescricaoMotivoVlUnitario { get; set; }

        /*
        Código Conta Ctb
        N8
        Chave primária da conta contábil.
        */
        public int? CodigoContaCtb { get; set; }

        /*
        Código Tipo Embalagem
        N8
        Chave primária da embalagem.
        */
        public int? CodigoTipoEmbalagem { get; set; }

        /*
        Código Entidade Venda Ordem
        N8
        Chave primária do renegociador.
        */
        public int? CodigoEntidadeVendaOrdem { get; set; }

        /*
        Código Unidade Conversao
        N8
        Código da unidade usada na venda.
        */
        public int? CodigoUnidadeConversao { get; set; }

        /*
        Código Tabela Preco
        N8
        Tabela de preço usada no lançamento do item.
        */
        public int? CodigoTabelaPreco { get; set; }

        /*
        Código Classificacao Entidade
        N8
        Classificacao da entidade
        */
        public int? CodigoClassificacaoEntidade { get; set; }

        /*
        Código Cme Devolucao
        N8
        Cme da devolução.
        */
        public int? CodigoCmeDevolucao { get; set; }

        /*
        Número Item Ordem Compra
        A20
        Número do item da pedido de compra.
        */
        [MaxLength(20)]
        public string NumeroItemOrdemCompra { get; set; }

        /*
        Código Sittributaria Pis Cofins
        N8
        Chave primária da situação tributária do PISCOFINS da nota.
        */
        public int? CodigoSittributariaPisCofins { get; set; }

        /*
        Código Almoxarifado
        N8
        Chave primária do almoxarifado.
        */
        public int? CodigoAlmoxarifado { get; set; }

        /*
        Código Vendedor Indicador
        N8
        Chave primária do vendedor indicador.
        */
        public int? CodigoVendedorIndicador { get; set; }

        /*
        Número Ficha Importacao
        A50
        Número da ficha de importação.
        */
        [MaxLength(50)]
        public string NumeroFichaImportacao { get; set; }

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
        Data Inicio Promocao
        D
        Data de início da promoção.
        */
        public DateTime? DataInicioPromocao { get; set; }

        /*
        Data Fim Promocao
        D
        Data de fim da promoção.
        */
        public DateTime? DataFimPromocao { get; set; }

        /*
        Código Usuario Autorizou Desconto
        N8
        Usuário que autorizou o desconto.
        */
        public int? CodigoUsuarioAutorizouDesconto { get; set; }

        /*
        Descrição Pedido Compra Nfe
        A15
        Pedido de Compra informado na NF-e de Venda.
        */
        [MaxLength(15)]
        public string DescricaoPedidoCompraNfe { get; set; }

        /*
        Descrição Desconto Cascata
        A100
        Valores dos Descontos em Cascata.
        */
        [MaxLength(100)]
        public string DescricaoDescontoCascata { get; set; }

        /*
        Código Ds Md5 Lancamento
        A50
        MD5 com caixa alta dos campos Codigo, Codigo_Entidade. Usados para verificar a integridade do registro (imutabilidade do Historico).
        */
        [MaxLength(50)]
        public string CodigoDsMd5Lancamento { get; set; }

        /*
        Descrição Md5 Dt Cadastro
        A50
        MD5 com caixa alta dos campo Data_Cadastro. Usados para verificar a integridade do registro (imutabilidade do Historico).
        */
        [MaxLength(50)]
        public string DescricaoMd5DtCadastro { get; set; }

        /*
        Código Ds Md5 Item
        A50
        MD5 com caixa alta dos campo Código_Item. Usados para verificar a integridade do registro (imutabilidade do Historico).
        */
        [MaxLength(50)]
        public string CodigoDsMd5Item { get; set; }

        /*
        Descrição Md5 Material
        A200
        MD5 com caixa alta dos campo Descrição_Material. Usados para verificar a integridade do registro (imutabilidade do Historico).
        */
        [MaxLength(200)]
        public string DescricaoMd5Material { get; set; }

        /*
        Número Ds Md5 Quantidade
        A50
        MD5 com caixa alta dos campo Número_Quantidade. Usados para verificar a integridade do registro (imutabilidade do Historico).
        */
        [MaxLength(50)]
        public string NumeroDsMd5Quantidade { get; set; }

        /*
        Descrição Md5 Unidade
        A50
        MD5 com caixa alta dos campo Descrição_Unidade. Usados para verificar a integridade do registro (imutabilidade do Historico).
        */
        [MaxLength(50)]
        public string DescricaoMd5Unidade { get; set; }

        /*
        Descrição Md5 Vl Unitario
        A50
        MD5 com caixa alta dos campo Valor_Unitario. Usados para verificar a integridade do registro (imutabilidade do Historico).
        */
        [MaxLength(50)]
        public string DescricaoMd5VlUnitario { get; set; }

        /*
        Descrição Md5 Vl Desconto Item
        A50
        MD5 com caixa alta dos campo Valor_Desconto_Item. Usados para verificar a integridade do registro (imutabilidade do Historico).
        */
        [MaxLength(50)]
        public string DescricaoMd5VlDescontoItem { get; set; }

        /*
        Descrição Md5 Vl Total
        A50
        MD5 com caixa alta dos campo Valor_Total. Usados para verificar a integridade do registro (imutabilidade do Historico).
        */
        [MaxLength(50)]
        public string DescricaoMd5VlTotal { get; set; }

        /*
        Número Ds Md5 Documento
        A50
        MD5 com caixa alta dos campos Número_Documento, Serie_Documento, Subserie_Documento, Número_Danfe e Subserie_Cupom. Usados para verificar a integridade do registro (imutabilidade do Historico).
        */
        [MaxLength(50)]
        public string NumeroDsMd5Documento { get; set; }

        /*
        Número Ds Md5 Chave Nfe
        A50
        MD5 com caixa alta do campo Chave_Danfe. Usados para verificar a integridade do registro (imutabilidade do Historico).
        */
        [MaxLength(50)]
        public string NumeroDsMd5ChaveNfe { get; set; }

        /*
        Código Ds Md5 Sintegra
        A50
        MD5 com caixa alta de todos os valores de magnitude (dinheiro, estoque e outros) que fazem parte do registro magnético SINTEGRA.
        */
        [MaxLength(50)]
        public string CodigoDsMd5Sintegra { get; set; }

        /*
        Valor Ressarcimento Icms Subst
        N14.6
        Valor de Ressarcimento do ICMS ST
        */
        public decimal? ValorRessarcimentoIcmsSubst { get; set; }

        /*
        Código Item Nota Entrada Ressarcimento
        N8
        Código do Item da nota de entrada usada para ressarcimento do ICMS-ST
        */
        public int? CodigoItemNotaEntradaRessarcimento { get; set; }

        /*
        Código Nota Entrada Ressarcimento
        N8
        Código da nota de entrada usada para ressarcimento do ICMS-ST
        */
        public int? CodigoNotaEntradaRessarcimento { get; set; }

        /*
        Valor Fcp St
        D.10
        Valor do FCP ST do item da nota.
        */
        public decimal? ValorFcpSt { get; set; }

        /*
        Valor Acrescimo Item
        D14,2
        Valor acréscimo do item da nota
        */
        public decimal? ValorAcrescimoItem { get; set; }

        /*
        Código Tabela Contabil
        D8
        Código da tabela contábil
        */
        public int? CodigoTabelaContabil { get; set; }

        /*
        Código Sittributaria Cofins
        N8
        Código chave primária da situação tributária referente ao COFINS do item.
        */
        public int? CodigoSittributariaCofins { get; set; }

        /*
        Código Sittributaria Pis
        N8
        Código Chave Primária da situação tributária referente ao PIS do item.
        */
        public int? CodigoSittributariaPis { get; set; }

        /*
        Número Selos
        N2
        Número de selos da NT de saída
        */
        public int? NumeroSelos { get; set; }

        /*
        Código Id Ordem
        N14
        ID da ordem
        */
        public int? CodigoIdOrdem { get; set; }

        /*
        Código Registro Armamento
        N18
        Código do cadastro do armamento do item vinculado ao movimento
        */
        public int? CodigoRegistroArmamento { get; set; }

        /*
        Valor Custo Medio
        N14.6
        Valor de Custo Médio do produto
        */
        public decimal? ValorCustoMedio { get; set; }

        /*
        Número Sequencial Armamento
        N6
        Número sequencial do armamento (NUMERO_SEQUENCIAL_ARMAMENTO)
        */
        public int? NumeroSequencialArmamento { get; set; }

        /*
        Número Percentual Ret Pis
        D2
        Número Percentual Ret Pis
        */
        public decimal? NumeroPercentualRetPis { get; set; }

        /*
        Número Percentual Ret Cofins
        D2
        Número Percentual Ret Cofins
        */
        public decimal? NumeroPercentualRetCofins { get; set; }

        /*
        Código Registro Armamento Codigo
        N18
        Código do armamento para o campo Número Sequencial para o código único
        */
        public int? CodigoRegistroArmamentoCodigo { get; set; }

        /*
        Valor Csll Retirno
        D2
        Valor do CSLL retido do título do contas a receber
        */
        public decimal ValorCsllRetirno { get; set; }

        /*
        Valor Irrf Retido
        D2
        Valor do IRRF retido do título do contas a receber.
        */
        public decimal ValorIrrfRetido { get; set; }

        /*
        Número Quantidade Metragem
        D3
        VALOR DA QUANTIDADE EM METROS LINEARES
        */
        public decimal NumeroQuantidadeMetragem { get; set; }

        /*
        Número Comprimento
        D3
        Valor da dimensão do produto referente ao campo COMPRIMENTO do cadastro de Materiais
        */
        public decimal NumeroComprimento { get; set; }

        /*
        Número Largura
        D3
        Valor da dimensão do produto referente ao campo LARGURA do cadastro de Materiais
        */
        public decimal NumeroLargura { get; set; }

        /*
        Número Espessura
        D3
        Valor da dimensão do produto referente ao campo ESPESSURA do cadastro de Materiais
        */
        public decimal NumeroEspessura { get; set; }

        /*
        Número Altura
        D3
        Valor da dimensão do produto referente ao campo ALTURA do cadastro de Materiais
        */
        public decimal NumeroAltura { get; set; }

        /*
        Número Indice Peso
        D12.8
        Valor do índice do peso do produto para o cálculo da soma dos pesos
        */
        public decimal NumeroIndicePeso { get; set; }

        /*
        Código Ponto Retirada
        N8
        Identificador do ponto de retirada da nota
        */
        public int? CodigoPontoRetirada { get; set; }

        /*
        Descrição Material
        A200
        Descrição do Material
        */
        [Required]
        [MaxLength(200)]
        public string DescricaoMaterial { get; set; } = string.Empty;

        /*
        Descrição Unidade
        A5
        Descrição da unidade
        */
        [Required]
        [MaxLength(5)]
        public string DescricaoUnidade { get; set; } = string.Empty;

        /*
        Descrição Cme
        A100
        Razão Social da Empresa Proprietária
        */
        [Required]
        [MaxLength(100)]
        public string DescricaoCme { get; set; } = string.Empty;

        /*
        Data Cadastro
        D
        Data de cadastro do registro
        */
        public DateTime DataCadastro { get; set; } = DateTime.Now;

        /*
        Data Atualizacao
        D
        Data de atualização do registro
        */
        public DateTime DataAtualizacao { get; set; } = DateTime.Now;
    }
}
