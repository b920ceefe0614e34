/*
 * Holds one payment line of an order, mapped to TBL_PEDIDOS_FORMAS_PAGAMENTO. CodigoLancamento
 * carries the order's Codigo, so one order can have several rows here, each with its own payment
 * form, wallet, currency and amount.
 */
using Api.Empresarial.Domain.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Api.Empresarial.Domain.Pedido
{
    [Table("TBL_PEDIDOS_FORMAS_PAGAMENTO")]
    public class PedidoFormaPagamentoDomain : IDomain
    {
        [Key]
        [Column("CD_PAGAMENTO")]
        public int Codigo { get; set; }

        /// <summary>
        /// nameof(PedidoDomain) resolves to "PedidoDomain". The link is held only by this integer
        /// value.
        /// </summary>
        [Column("CD_LANCAMENTO")]
        [ForeignKey(nameof(PedidoDomain))]
        public int CodigoLancamento { get; set; }

        [Column("CD_FORMA_PAGAMENTO")]
        [ForeignKey("FinanceiroFormaPagamentoDomain")]
        public int CodigoFormaPagamento { get; set; }

        [Column("CD_CARTEIRA")]
        [ForeignKey("FinanceiroCarteiraDomain")]
        public int? CodigoCarteira { get; set; }
        
        [Column("CD_MOEDA")]
        [ForeignKey("FinanceiroMoedaDomain")]
        public int? CodigoMoeda { get; set; }

        [Column("DS_INTERVALO_VENCIMENTO")]
        [MaxLength(200)]
        public string DescricaoIntervaloVencimento { get; set; }

        /// <summary>
        /// ValorValor and ValorValorMoeda are kept side by side with no conversion between them in
        /// this class.
        /// </summary>
        [Column("VL_VALOR")]
        public decimal ValorValor { get; set; }

        [Column("VL_VALOR_MOEDA")]
        public decimal ValorValorMoeda { get; set; }

        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }

        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }

        [Column("CD_USUARIO")]
        [ForeignKey(nameof(Api.Empresarial.Domain.UsuarioAuthenticationDomain))]
        public int CodigoUsuario { get; set; }

        [Column("CD_USUARIOAT")]
        [ForeignKey(nameof(Api.Empresarial.Domain.UsuarioAuthenticationDomain))]
        public int CodigoUsuarioAt { get; set; }

        [Column("NR_TIPO_PAGAMENTO")]
        public int NumeroTipoPagamento { get; set; }

        /// <summary>
        /// A bool column that defaults to false when not set.
        /// </summary>
        [Column("X_UTILIZOU_FORMA_PAGAMENTO_CABECALHO")]
        public bool BoolUtilizouFormaPagamentoCabecalho { get; set; }

    }
}
