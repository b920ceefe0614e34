using Api.Empresarial.Application.Dto.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Application.Dto.NotasFiscais.NotaVenda
{
    /// <summary>
    /// Unlike the other NotaVenda DTOs here, Codigo has a public setter, so callers can assign the
    /// key directly. [Required] on NumeroParcela, ValorParcela and DataVencimento never fails,
    /// because they are value types; 0, 0m and DateTime.MinValue all pass validation.
    /// </summary>
    public class NotaVendaParcelaDto : IDto
    {
        /*
        Código Nota Venda Parcela
        I [PK]
        Identificador único do registro de Parcelas de Venda.
        */
        [Key]
        [Required]
        public int Codigo { get; set; }

        /*
        Código Lançamento
        I [§] [PK], N [FK]
        Nota de Venda
        */
        [Required]
        public int CodigoLancamento { get; set; }

        /*
        Código Carteira
        I [§] [PK], N [FK]
        Carteira de Venda
        */
        [Required]
        public int CodigoCarteira { get; set; }

        /*
        Número Parcela
        N3
        Número de Parcelas de Venda.
        */
        [Required]
        public int NumeroParcela { get; set; }

        /*
        Data Vencimento
        D
        Data de vencimento do título.
        */
        [Required]
        public DateTime DataVencimento { get; set; }

        /*
        Valor Parcela
        N14
        Valor da parcela de venda
        */
        [Required]
        public decimal ValorParcela { get; set; }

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
        Valor Parcela Moeda
        D2
        Valor da parcela na moeda da nota.
        */
        public decimal ValorParcelaMoeda { get; set; }

        /*
        Valor Comissao Parcela
        D2
        Valor da comissão do vendedor para este recebimento
        */
        public decimal ValorComissaoParcela { get; set; }

        /*
        Porcentagem Comissao Parcela
        D2
        Percentual da comissão do vendedor para este recebimento
        */
        public decimal PorcentagemComissaoParcela { get; set; }

        /*
        Valor Parcela Juros Compostos
        D4
        Valor da parcela com juros compostos.
        */
        public decimal ValorParcelaJurosCompostos { get; set; }

        /*
        Descrição Parcela Extenso
        A250
        Descrição por extenso da parcela.
        */
        [MaxLength(250)]
        public string DescricaoParcelaExtenso { get; set; }

        /*
        Descrição Intervalos Vencimentos
        A100
        Descrição dos intervalos de vencimentos.
        */
        [MaxLength(100)]
        public string DescricaoIntervalosVencimentos { get; set; }

        /*
        Código Pagamento
        N8
        Identificador do código de pagamento
        */
        public int? CodigoPagamento { get; set; }

        /*
        Data Atualizacao
        D
        Data da atualização do registro
        */
        public DateTime DataAtualizacao { get; set; } = DateTime.Now;

        /*
        Data Cadastro
        D
        Data da inclusão do registro
        */
        public DateTime DataCadastro { get; set; } = DateTime.Now;
    }
}
