namespace Api.Empresarial.Domain.Business.Interfaces
{
    /// <summary>
    /// Interface para verificação de item inserido no lançamento
    /// </summary>
    public interface ILancamentoItem
    {
        /// <summary>
        /// Código do Lançamento
        /// </summary>
        int CodigoLancamento { get; set; }

        /// <summary>
        /// Código do Item do Lançamento
        /// </summary>
        int CodigoItem { get; set; }
    }
}
