using Api.Empresarial.Application.Dto.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Application.Dto.NotasFiscais.NotaVenda
{
    /// <summary>
    /// Codigo has a private setter that nothing in this class uses, so on an instance built from
    /// outside it stays 0. ValorValor and ValorValorMoeda carry [Required] but are non-nullable
    /// decimals, so the attribute never fails and 0m passes.
    /// </summary>
    public class NotaVendaPagamentoDto : IDto
    {
        /*
        Código Nota Fiscal de Venda Pagamento
        I [PK]
        Pagamento da Nota Fiscal de Venda.
        */
        [Key]
        [Required]
        public int Codigo { get; private set; }

        /*
        Código Lançamento
        I [§] [PK], N [FK]
        Código Nota Fiscal de Venda Cabeçalho
        */
        [Required]
        public int CodigoLancamento { get; set; }

        /*
        Código Forma Pagamento
        I [§] [PK], N [FK]
        Forma de Pagamento a qual o pagamento está vinculado.
        */
        [Required]
        public int CodigoFormaPagamento { get; set; }

        /*
        Valor Valor
        N14
        Valor do pagamento
        */
        [Required]
        public decimal ValorValor { get; set; }

        /*
        Valor Valor Moeda
        D2
        Valor do pagamento na moeda da nota.
        */
        [Required]
        public decimal ValorValorMoeda { get; set; }

        /*
        Código Usuario
        I [§] [FK]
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
        Bool Utilizou Forma Pagamento Cabecalho
        C
        Indica se utilizou a Forma de Pagamento do Cabeçalho.
        */
        public bool BoolUtilizouFormaPagamentoCabecalho { get; set; }

        /*
        Valor Total Juros Compostos
        D4
        Valor total dos juros a serem calculados no faturamento parcelado, caso seja selecionado juros compostos nas Finais do Reajuste.
        */
        public decimal ValorTotalJurosCompostos { get; set; }

        /*
        Código Carteira
        N8
        Chave primária da Carteira.
        */
        public int? CodigoCarteira { get; set; }

        /*
        Código Moeda
        N8
        Moeda da nota.
        */
        public int? CodigoMoeda { get; set; }

        /*
        Descrição Intervalo Vencimento
        A200
        Descrição do intervalo entre vencimentos da nota fiscal de venda.
        */
        [MaxLength(200)]
        public string DescricaoIntervaloVencimento { get; set; }

        /*
        Número Tipo Pagamento
        N2
        Tipo de Pagamento
        */
        public int? NumeroTipoPagamento { get; set; }

        /*
        Código Lancamento Tributario
        N8
        Chave primária do Lançamento Tributário.
        */
        public int? CodigoLancamentoTributario { get; set; }

        /*
        Valor Troco
        N14
        Valor do troco, apenas para FORMAS DE PAGAMENTO com Código 01 (Dinheiro)
        */
        public decimal? ValorTroco { get; set; }

        /*
        Data Cadastro
        D
        Data de cadastro
        */
        public DateTime DataCadastro { get; set; } = DateTime.Now;

        /*
        Data Atualizacao
        D
        Data de atualização
        */
        public DateTime DataAtualizacao { get; set; } = DateTime.Now;
    }
}
