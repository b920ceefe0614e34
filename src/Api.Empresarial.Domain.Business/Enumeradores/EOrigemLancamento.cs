namespace Api.Empresarial.Domain.Business.Enumeradores
{
    /// <summary>
    /// Origem do lançamento para o cálculo dos impostos
    /// </summary>
    public enum EOrigemLancamento
    {
        /// <summary>
        /// Origem não identificada
        /// </summary>
        Indefinido = 0,

        /// <summary>
        /// Nota de venda (nota de faturamento)
        /// </summary>
        NotaVenda = 1,

        /// <summary>
        /// Nota de faturamento: a mesma origem da nota de venda
        /// </summary>
        NotaFaturamento = NotaVenda,

        /// <summary>
        /// Orçamento
        /// </summary>
        Orcamento = 2,

        /// <summary>
        /// Pedido
        /// </summary>
        Pedido = 3,

        /// <summary>
        /// Item da ordem de compra
        /// </summary>
        OrdemCompraItem = 4
    }
}
