namespace Api.Empresarial.Domain.Business.Enumeradores
{
    /// <summary>
    /// Situação tributária de um item
    /// N-Não tributado
    /// I-Isento
    /// T-Tributado
    /// F-Substituição tributária
    /// </summary>
    public enum SituacaoTributaria
    {
        /// <summary>
        /// Situação tributária N-Não tributado
        /// </summary>
        NaoTributado = 'N',
        /// <summary>
        /// Situação tributária I-Isento
        /// </summary>
        Isento = 'I',
        /// <summary>
        /// Situação tributária T-Tributado
        /// </summary>
        Tributado = 'T',
        /// <summary>
        /// Situação tributária F-Substituição tributária
        /// </summary>
        SubstituicaoTributaria = 'F'
    }
}
