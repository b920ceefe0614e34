namespace Api.Empresarial.Application.Dto.Interfaces
{
    /// <summary>
    /// Interface que identifica as classes de transferência de dados (DTO)
    /// </summary>
    public interface IDto
    {
    }
}
