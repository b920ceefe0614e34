/*
 * Starts the whole web program in memory for the tests and gives them helpers to call it and to
 * reach its database. ApiFixture's static constructor sets environment variables before any host
 * is built: they point the connection at a SQLite file unique to the run and raise the rate limit.
 * Every class in ApiCollection shares one ApiFixture, and parallel test runs are off, so tests use
 * one database in turn. Cliente adds a bearer token to each client, Http turns answers into
 * Resposta records, and Crud chains create, read, list, alter and patch with asserts.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Infrastructure.Database;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Api.Empresarial.Tests;

/// <summary>
/// The program as Program.cs joins it, with the SQL Server stand-in on a new temporary SQLite file.
/// Settings that Program.cs reads before the host is built come in as environment variables.
/// </summary>
public sealed class ApiFixture : WebApplicationFactory<Program>
{
    /// <summary>
    /// The Guid in the name keeps each run on its own database file, which SQLite creates on first
    /// open.
    /// </summary>
    public static readonly string Banco = Path.Combine(Path.GetTempPath(), $"api-empresarial-tests-{Guid.NewGuid():N}.db");

    static ApiFixture()
    {
        Environment.SetEnvironmentVariable("Connections__ConnectionString", $"Data Source={Banco}");
        // A limit this high keeps the many requests of a test run from being throttled by the
        // first general rate-limit rule.
        Environment.SetEnvironmentVariable("IpRateLimiting__GeneralRules__0__Limit", "1000000");
    }

    protected override void ConfigureWebHost(IWebHostBuilder builder) => builder.UseEnvironment("Development");

    public IConfiguration Configuracao => Services.GetRequiredService<IConfiguration>();

    /// <summary>Token made by TokenJwt from the configured Jwt:Key (the tests start behind the licence check).</summary>
    public string Token(string codigoUsuario = "1") =>
        TokenJwt.GenerateTokenJwt(Configuracao, TokenJwt.GenerateClaimsMandatorys(Configuracao, codigoUsuario));

    public HttpClient Cliente()
    {
        var cliente = CreateClient();
        // Each client carries a token for user code "1", so endpoints that require an
        // authenticated user accept its requests.
        cliente.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Token());
        return cliente;
    }

    /// <summary>Reference rows that no endpoint writes, inserted by the test's own setup.</summary>
    public void Inserir(params object[] registros)
    {
        // A fresh scope gives a new context; after SaveChanges the generated keys are filled in on
        // the passed objects, which Empresa_get_by_id relies on to build its route.
        using var scope = Services.CreateScope();
        var contexto = scope.ServiceProvider.GetRequiredService<SqlServerContext>();
        contexto.AddRange(registros);
        contexto.SaveChanges();
    }

    public T Consultar<T>(Func<SqlServerContext, T> consulta)
    {
        using var scope = Services.CreateScope();
        return consulta(scope.ServiceProvider.GetRequiredService<SqlServerContext>());
    }
}

[CollectionDefinition(nameof(ApiCollection))]
public sealed class ApiCollection : ICollectionFixture<ApiFixture> { }

/// <summary>Envelope of an answer: HTTP status and the NotificationHandleSingle JSON.</summary>
public sealed record Resposta(HttpStatusCode Status, JsonElement Corpo, Uri? Local)
{
    public JsonElement Results => Corpo.GetProperty("results");
    public int StatusCode => Corpo.GetProperty("statusCode").GetInt32();
    /// <summary>
    /// Joins each notification as "campo: mensagem" with " | ", giving readable failure text for
    /// asserts and a string for Contains checks.
    /// </summary>
    public string Mensagens => string.Join(" | ", Corpo.GetProperty("notifications").EnumerateArray().Select(n => $"{n.GetProperty("campo")}: {n.GetProperty("mensagem")}"));
    public JsonElement Registros => Results.GetProperty("registros");
}

public static class Http
{
    public static async Task<Resposta> Enviar(this HttpClient cliente, HttpMethod metodo, string rota, object? corpo = null)
    {
        using var requisicao = new HttpRequestMessage(metodo, rota);
        if (corpo is not null)
            requisicao.Content = JsonContent.Create(corpo);
        using var resposta = await cliente.SendAsync(requisicao);
        var texto = await resposta.Content.ReadAsStringAsync();
        // An empty body gives a default JsonElement, so reading Results or Mensagens on it throws;
        // Clone lets the element outlive the parsed document.
        var json = string.IsNullOrWhiteSpace(texto) ? default : JsonDocument.Parse(texto).RootElement.Clone();
        return new Resposta(resposta.StatusCode, json, resposta.Headers.Location);
    }

    public static Task<Resposta> Get(this HttpClient c, string rota) => c.Enviar(HttpMethod.Get, rota);
    public static Task<Resposta> Post(this HttpClient c, string rota, object corpo) => c.Enviar(HttpMethod.Post, rota, corpo);
    public static Task<Resposta> Put(this HttpClient c, string rota, object corpo) => c.Enviar(HttpMethod.Put, rota, corpo);
    public static Task<Resposta> Patch(this HttpClient c, string rota, string propriedade, string valor) =>
        c.Enviar(HttpMethod.Patch, rota, new[] { new { NomePropriedade = propriedade, ValorPropriedade = valor } });

    /// <summary>Adds a record (201 with its location) and answers its id.</summary>
    public static async Task<int> Criar(this HttpClient c, string rota, object corpo)
    {
        var r = await c.Post(rota, corpo);
        Assert.True(r.Status == HttpStatusCode.Created, $"POST {rota}: {(int)r.Status} {r.Mensagens}");
        // The id is the last segment of the Location header, e.g. "/Entidade/42" gives 42; a
        // missing header throws here.
        return int.Parse(r.Local!.OriginalString.Split('/').Last());
    }

    /// <summary>
    /// The whole set of a CRUD resource: add, get, list, alter (PUT) and patch; each answer read back.
    /// </summary>
    public static async Task<JsonElement> Crud(this HttpClient c, string rota, object corpo, string propriedadePatch, string valorPatch)
    {
        var id = await c.Criar(rota, corpo);

        var lido = await c.Get($"{rota}/{id}");
        Assert.True(lido.Status == HttpStatusCode.OK, $"GET {rota}/{id}: {lido.Mensagens}");

        var lista = await c.Get($"{rota}?pagina=1");
        Assert.True(lista.Status == HttpStatusCode.OK, $"GET {rota}: {lista.Mensagens}");
        Assert.True(lista.Registros.GetArrayLength() > 0);

        var alterado = await c.Put($"{rota}/{id}", corpo);
        Assert.True(alterado.Status == HttpStatusCode.OK, $"PUT {rota}/{id}: {alterado.Mensagens}");

        var parcial = await c.Patch($"{rota}/{id}", propriedadePatch, valorPatch);
        Assert.True(parcial.Status == HttpStatusCode.OK, $"PATCH {rota}/{id}: {parcial.Mensagens}");

        var final = await c.Get($"{rota}/{id}");
        // The patched property name is camel-cased to match the JSON, e.g. "DescricaoFantasia" is
        // read back as "descricaoFantasia".
        var nome = char.ToLowerInvariant(propriedadePatch[0]) + propriedadePatch[1..];
        // The element is compared as text, so a patched number or bool must be given in its JSON
        // text form.
        Assert.Equal(valorPatch, final.Results.GetProperty(nome).ToString());
        return final.Results;
    }
}
