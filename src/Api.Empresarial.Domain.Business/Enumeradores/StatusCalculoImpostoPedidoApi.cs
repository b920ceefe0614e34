namespace Api.Empresarial.Domain.Business.Enumeradores
{

    /// <summary>
    /// Status do cálculo de Imposto que será retornado entidade Pedido Api
    /// </summary>
    public enum StatusCalculoImpostoPedidoApi
    {
        /// <summary>
        /// 0 - Não informado
        /// </summary>
        Nenhum,
        /// <summary>
        /// 1 - Pendente
        /// </summary>
        Pendente,
        /// <summary>
        /// 2 - Calculado
        /// </summary>
        Calculado,
        /// <summary>
        /// 3 - Calculando os impostos dos itens
        /// </summary>
        CalculandoImpostosItens,
        /// <summary>
        /// 9 - Erro
        /// </summary>
        Erro = 9
    }

}
