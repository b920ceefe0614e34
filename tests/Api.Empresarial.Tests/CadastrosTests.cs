/*
 * Tests the company and entity registration endpoints end to end through the shared fixture. They
 * cover reading a seeded company, the full CRUD cycle of an entity, the refusal of malformed
 * documents on POST and PATCH, and the duplicate CPF rule with its configuration switch. Random
 * CPFs keep entities of different tests apart in the one shared database.
 */
using System.Net;
using Api.Empresarial.Domain.Commom;
using Api.Empresarial.Domain.Empresa;

namespace Api.Empresarial.Tests;

[Collection(nameof(ApiCollection))]
public class CadastrosTests(ApiFixture api)
{
    /// <summary>
    /// Builds a CPF-shaped string such as "123.456.789-01" from random groups of three, three,
    /// three and two digits, which makes clashes between tests unlikely.
    /// </summary>
    private static string Cpf() => $"{Random.Shared.Next(100, 1000)}.{Random.Shared.Next(100, 1000)}.{Random.Shared.Next(100, 1000)}-{Random.Shared.Next(10, 100)}";

    private static object Entidade(string cpf, string cep = "01310-100", string ie = "ISENTO", string rg = "12.345.678-9") => new
    {
        DescricaoEntidade = "Comercial Horizonte Ltda",
        DescricaoFantasia = "Horizonte",
        DescricaoEndereco = "Avenida Paulista",
        DescricaoBairro = "Bela Vista",
        CodigoCidade = 1,
        NumeroCep = cep,
        NumeroRg = rg,
        NumeroCpfcnpj = cpf,
        NumeroIe = ie,
        CodigoFilial = 1,
        CodigoUsuario = 1,
        CodigoUsuarioAt = 1
    };

    [Fact]
    public async Task Empresa_get_by_id()
    {
        // Codigo is not set here; Inserir's SaveChanges fills it in, and the GET below reads it.
        var empresa = new EmpresaDomain { CodigoEntidade = 1, DescricaoEmpresa = "Mivorio Matriz", DescricaoEspecieNf = "NFE", BoolAtiva = true };
        api.Inserir(empresa);
        var c = api.Cliente();

        var lida = await c.Get($"/Empresas/{empresa.Codigo}");
        Assert.True(lida.Status == HttpStatusCode.OK, lida.Mensagens);
        Assert.Equal("Mivorio Matriz", lida.Results.GetProperty("descricaoEmpresa").GetString());

        // A code that no test inserts is expected to give 404 with the not-found message.
        var ausente = await c.Get("/Empresas/987654");
        Assert.Equal(HttpStatusCode.NotFound, ausente.Status);
        Assert.Contains("Nenhum registro encontrado", ausente.Mensagens);
    }

    [Fact]
    public async Task Entidade_crud()
    {
        var final = await api.Cliente().Crud("/Entidade", Entidade(Cpf()), "DescricaoFantasia", "Horizonte Centro");
        Assert.Equal("ISENTO", final.GetProperty("numeroIe").GetString());
    }

    [Fact]
    public async Task Entidade_with_malformed_cpf_cep_ie_and_rg_is_refused()
    {
        var c = api.Cliente();

        var r = await c.Post("/Entidade", Entidade("123", cep: "01310100", ie: "ABC", rg: "RG"));

        // All four format errors come back together in one 409 answer, so validation does not stop
        // at the first failing field.
        Assert.Equal(HttpStatusCode.Conflict, r.Status);
        Assert.Contains("Número do CPF/CNPJ inválido", r.Mensagens);
        Assert.Contains("Número do CEP inválido", r.Mensagens);
        Assert.Contains("Número da IE inválido", r.Mensagens);
        Assert.Contains("Número do RG inválido", r.Mensagens);

        // A numeric IE with dots and dashes and a CNPJ are accepted.
        await c.Criar("/Entidade", Entidade($"12.345.678/0001-{Random.Shared.Next(10, 100)}", ie: "110.042.490-114"));

        // PATCH passes through the same rules.
        var id = await c.Criar("/Entidade", Entidade(Cpf()));
        var patch = await c.Patch($"/Entidade/{id}", "NumeroCep", "0131");
        Assert.Equal(HttpStatusCode.Conflict, patch.Status);
        Assert.Contains("Número do CEP inválido", patch.Mensagens);
    }

    [Fact]
    public async Task Entidade_duplicate_cpf_is_refused_unless_the_configuration_allows_it()
    {
        var c = api.Cliente();
        var cpf = Cpf();
        var id = await c.Criar("/Entidade", Entidade(cpf));

        var duplicada = await c.Post("/Entidade", Entidade(cpf));
        Assert.Equal(HttpStatusCode.Conflict, duplicada.Status);
        Assert.Contains("Já existe cliente cadastrado com esse CPF/CNPJ", duplicada.Mensagens);

        // The rule guards only the POST: the same record is altered with its own CPF.
        var alterada = await c.Put($"/Entidade/{id}", Entidade(cpf));
        Assert.Equal(HttpStatusCode.OK, alterada.Status);

        // The switch is turned off in finally, so a failed creation does not leave duplicates
        // allowed for the tests that follow.
        PermitirEntidadeDuplicada(true);
        try
        {
            await c.Criar("/Entidade", Entidade(cpf));
        }
        finally
        {
            PermitirEntidadeDuplicada(false);
        }
    }

    /// <summary>Sets BoolPermitirEntidadeDuplicada on the system configuration (a row is made for the test and removed after).</summary>
    private void PermitirEntidadeDuplicada(bool permitir) => api.Consultar(ctx =>
    {
        var configuracoes = ctx.Set<ConfiguracoPadraoSistemaDomain>();
        // Code 9301 marks the row this helper adds, which happens only when the table is empty.
        // With an empty table, true adds row 9301 and false then removes it; when rows already
        // exist, both calls just write the flag on every row.
        var criada = configuracoes.FirstOrDefault(x => x.CodigoUsuario == 9301);
        if (permitir && !configuracoes.Any())
            configuracoes.Add(new ConfiguracoPadraoSistemaDomain { CodigoUsuario = 9301, CodigoUsuarioAt = 9301, BoolPermitirEntidadeDuplicada = true });
        else if (!permitir && criada is not null)
            configuracoes.Remove(criada);
        else
            foreach (var configuracao in configuracoes)
                configuracao.BoolPermitirEntidadeDuplicada = permitir;
        return ctx.SaveChanges();
    });
}
