namespace Api.Empresarial.Domain.Business.Enumeradores
{
    /// <summary>
    /// Tipo da classificação da entidade
    /// </summary>
    public enum ETipoClassificacaoEntidade
    {
        /// <summary>
        /// 1 - Consumidor final
        /// </summary>
        CONSUMIDORFINAL = 1
    }
}
