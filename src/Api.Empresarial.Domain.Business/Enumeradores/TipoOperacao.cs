namespace Api.Empresarial.Domain.Business.Enumeradores
{
    /// <summary>
    /// Tipo de operação - Entrada ou Saída
    /// </summary>
    public enum TipoOperacao
    {
        /// <summary>
        /// Tipo de operação Entrada
        /// </summary>
        Entrada = 0,
        
        /// <summary>
        /// Tipo de operação Saída
        /// </summary>
        Saida = 1
    }
}
