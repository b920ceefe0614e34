namespace Api.Empresarial.Domain.Business.ValidateData
{
    /// <summary>
    /// Interface para tratamento de mensagens de validação
    /// </summary>
    public interface INotificationHandleSingle
    {
        /// <summary>
        /// Status code retornado no envelop
        /// </summary>
        int StatusCode { get; }
        /// <summary>
        /// Método que adiciona uma mensagem de validação
        /// </summary>
        /// <param name="notification"></param>
        void AddNotificationMessage(Notification notification);
    }
}
