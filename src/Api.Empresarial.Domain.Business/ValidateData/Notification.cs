namespace Api.Empresarial.Domain.Business.ValidateData
{
    /// <summary>
    /// Mensagem de validação
    /// </summary>
    /// <param name="Campo">Campo ou origem da mensagem</param>
    /// <param name="Mensagem">Mensagem</param>
    public record Notification(string Campo, string? Mensagem);
}
