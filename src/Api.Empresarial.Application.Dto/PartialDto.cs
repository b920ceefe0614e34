namespace Api.Empresarial.Application.Dto
{
    /// <summary>
    /// Propriedade e valor informados na alteração parcial (PATCH) de um registro
    /// </summary>
    /// <param name="NomePropriedade">Nome da propriedade</param>
    /// <param name="ValorPropriedade">Novo valor da propriedade</param>
    public record PartialDto(string? NomePropriedade, string? ValorPropriedade);
}
