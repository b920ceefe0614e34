namespace Api.Empresarial.Domain.Interfaces
{
    /// <summary>
    /// Interface que identifica as classes de domínio (tabelas e views)
    /// </summary>
    public interface IDomain
    {
    }
}
