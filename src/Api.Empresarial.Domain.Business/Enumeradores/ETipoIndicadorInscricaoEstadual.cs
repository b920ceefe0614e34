namespace Api.Empresarial.Domain.Business.Enumeradores
{
    /// <summary>
    /// Indicador da inscrição estadual do destinatário (indIEDest da NF-e)
    /// </summary>
    public enum ETipoIndicadorInscricaoEstadual
    {
        /// <summary>
        /// 2 - Contribuinte isento de inscrição
        /// </summary>
        ISENTO = 2,

        /// <summary>
        /// 9 - Não contribuinte
        /// </summary>
        NAOCONTRIBUINTE = 9
    }
}
