using System.Collections.Generic;

namespace Api.Empresarial.Domain.Business.ValidateData
{
    /// <summary>
    /// Envelope de retorno das requisições: resultado, mensagens de validação e status code
    /// </summary>
    public class NotificationHandleSingle<T> : INotificationHandleSingle
    {
        /// <summary>
        /// Objeto retornado pela requisição
        /// </summary>
        public T? Results { get; private set; }

        /// <summary>
        /// Mensagens de validação
        /// </summary>
        public List<Notification> Notifications { get; } = new();

        /// <summary>
        /// Indica se existem mensagens de validação
        /// </summary>
        public bool ContainError => Notifications.Count > 0;

        /// <summary>
        /// Status code retornado no envelope
        /// </summary>
        public int StatusCode { get; private set; }

        /// <summary>
        /// Adiciona uma mensagem de validação
        /// </summary>
        public void AddNotificationMessage(Notification notification) => Notifications.Add(notification);

        /// <summary>
        /// Adiciona várias mensagens de validação
        /// </summary>
        public void AddNotificationsMessages(IEnumerable<Notification> notifications) => Notifications.AddRange(notifications);

        /// <summary>
        /// Define o objeto retornado
        /// </summary>
        public void AddNotificationObjeto(T objeto) => Results = objeto;

        /// <summary>
        /// Define o status code (o status code de uma regra que recusou a requisição é mantido)
        /// </summary>
        public void DefinitionStatusCode(int statusCode) => StatusCode = ContainError && StatusCode != 0 ? StatusCode : statusCode;

        /// <summary>
        /// Define o status code
        /// </summary>
        public void DefinitionStatusCode(StatusCodesRetorno statusCode) => DefinitionStatusCode((int)statusCode);
    }
}
