/*
 * Tests the material-side CRUD routes and the two-digit rule on CodigoTipoItem, which is enforced
 * on POST, PUT and PATCH alike.
 */
using System.Net;

namespace Api.Empresarial.Tests;

[Collection(nameof(ApiCollection))]
public class MaterialTests(ApiFixture api)
{
    /// <summary>
    /// Material body whose CodigoTipoItem can be swapped; the default "00" passes the rule.
    /// </summary>
    private static object Material(string tipoItem = "00") => new
    {
        CodigoUnidade = 1,
        CodigoSubgrupo = 1,
        CodigoTipoItem = tipoItem,
        CodigoUsuario = 1,
        CodigoUsuarioAt = 1,
        DescricaoMaterial = "Parafuso sextavado 10mm",
        DescricaoMaterialNf = "PARAFUSO SEXT 10MM",
        CodigoGenero = "73",
        CodigoNcm = "73181500",
        NumeroSittributariaEcf = "T"
    };

    [Fact]
    public async Task Almoxarifado_crud()
    {
        var final = await api.Cliente().Crud("/Almoxarifado",
            new { DescricaoAlmoxarifado = "Central", CodigoEmpresa = 1, CodigoFilial = 1, CodigoUsuario = 1, CodigoUsuarioAt = 1 },
            "DescricaoAlmoxarifado", "Expedição");
        Assert.Equal(1, final.GetProperty("codigoUsuario").GetInt32());
    }

    [Fact]
    public async Task Material_crud()
    {
        var final = await api.Cliente().Crud("/Material", Material(), "DescricaoMaterial", "Parafuso sextavado 12mm");
        Assert.Equal("73181500", final.GetProperty("codigoNcm").GetString());
    }

    [Fact]
    public async Task Material_tipo_item_must_be_two_digits()
    {
        var c = api.Cliente();

        // A letter in the code, a single digit and three digits are each refused with 409 and the
        // "CodigoTipoItem inválido" message.
        foreach (var tipo in new[] { "0A", "1", "123" })
        {
            var r = await c.Post("/Material", Material(tipo));
            Assert.True(r.Status == HttpStatusCode.Conflict, $"{tipo}: {(int)r.Status}");
            Assert.Contains("CodigoTipoItem inválido", r.Mensagens);
        }

        // "04" is accepted. Then "4" on PUT and "x9" on PATCH are refused on the same material, so
        // the leading zero is required and the rule also holds for updates.
        var id = await c.Criar("/Material", Material("04"));
        var put = await c.Put($"/Material/{id}", Material("4"));
        Assert.Equal(HttpStatusCode.Conflict, put.Status);
        var patch = await c.Patch($"/Material/{id}", "CodigoTipoItem", "x9");
        Assert.Equal(HttpStatusCode.Conflict, patch.Status);
        Assert.Contains("CodigoTipoItem inválido", patch.Mensagens);
    }

    [Fact]
    public async Task Natureza_crud()
    {
        // CFOP 5102 is used for both contributor and non-contributor, and is read back from the
        // contributor field.
        var final = await api.Cliente().Crud("/Natureza",
            new { DescricaoSittributaria = "00", CodigoTransacao = 1, CodigoCfopContribuinte = 5102, CodigoCfopNaoContribuinte = 5102, CodigoUsuario = 1, CodigoUsuarioAt = 1, DescricaoCme = "Venda de mercadoria" },
            "DescricaoCme", "Venda de mercadoria adquirida");
        Assert.Equal(5102, final.GetProperty("codigoCfopContribuinte").GetInt32());
    }
}
