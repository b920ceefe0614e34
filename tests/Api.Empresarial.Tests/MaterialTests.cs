namespace Api.Empresarial.Tests;

[Collection(nameof(ApiCollection))]
public class MaterialTests(ApiFixture api)
{
    [Fact]
    public async Task Almoxarifado_crud()
    {
        var final = await api.Cliente().Crud("/Almoxarifado",
            new { DescricaoAlmoxarifado = "Central", CodigoEmpresa = 1, CodigoFilial = 1, CodigoUsuario = 1, CodigoUsuarioAt = 1 },
            "DescricaoAlmoxarifado", "Expedição");
        Assert.Equal(1, final.GetProperty("codigoUsuario").GetInt32());
    }
}
