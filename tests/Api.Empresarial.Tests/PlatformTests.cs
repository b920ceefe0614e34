/*
 * Checks hosting features of the API rather than its business rules. It compares the Swagger
 * document against the registered endpoints, checks IP rate limiting, the HTTPS listener's
 * certificate, and the startup cleanup of WatchDog logs. The tests that change configuration build
 * their own host, either by WithWebHostBuilder or by a new ApiFixture on Kestrel, so the shared
 * fixture keeps its settings.
 */
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Routing;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Api.Empresarial.Tests;

[Collection(nameof(ApiCollection))]
public class PlatformTests(ApiFixture api)
{
    [Fact]
    public async Task Swagger_document_lists_every_route_and_ui_answers()
    {
        var cliente = api.CreateClient();
        var documento = JsonDocument.Parse(await cliente.GetStringAsync("/swagger/v1/swagger.json")).RootElement;
        // Leading slashes are trimmed on both sides so the Swagger paths and the route patterns
        // compare as equal strings.
        var caminhos = documento.GetProperty("paths").EnumerateObject().Select(p => p.Name.TrimStart('/')).ToHashSet();

        var rotas = api.Services.GetRequiredService<EndpointDataSource>().Endpoints.OfType<RouteEndpoint>()
            .Select(e => e.RoutePattern.RawText!.TrimStart('/')).Where(r => !r.StartsWith("swagger")).ToHashSet();

        // The lower bound keeps an empty or partial endpoint list from passing the Except check
        // trivially.
        Assert.True(rotas.Count > 80, $"{rotas.Count} rotas");
        // Only routes missing from the document fail the test; extra document paths are allowed.
        Assert.Empty(rotas.Except(caminhos));
        Assert.True(documento.GetProperty("components").GetProperty("securitySchemes").TryGetProperty("Bearer", out _));
        Assert.Equal(HttpStatusCode.OK, (await cliente.GetAsync("/swagger/index.html")).StatusCode);
    }

    [Fact]
    public async Task Requests_past_the_ip_rate_limit_answer_429()
    {
        // Rule 0 is overridden to 3 requests per minute in a separate host, so the shared fixture
        // is not limited.
        using var limitado = api.WithWebHostBuilder(b => b.ConfigureAppConfiguration((_, c) => c.AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["IpRateLimiting:GeneralRules:0:Period"] = "1m",
            ["IpRateLimiting:GeneralRules:0:Limit"] = "3"
        })));
        var cliente = limitado.CreateClient();
        // All four requests carry the same client address, and the test relies on the limiter
        // counting them together.
        cliente.DefaultRequestHeaders.Add("X-Real-IP", "127.0.0.42");

        var status = new List<HttpStatusCode>();
        for (var i = 0; i < 4; i++)
            status.Add((await cliente.GetAsync("/Login")).StatusCode);

        // The first three GETs on /Login answer 400, and the fourth, past the limit of 3, answers
        // 429.
        Assert.Equal(new[] { HttpStatusCode.BadRequest, HttpStatusCode.BadRequest, HttpStatusCode.BadRequest, HttpStatusCode.TooManyRequests }, status);
    }

    [Fact]
    public async Task Https_listener_serves_the_chosen_server_certificate()
    {
        // A self-signed certificate valid from a day ago to a day ahead, with an enhanced key
        // usage extension added. Exporting it to PFX and loading it back gives a copy with its
        // exportable private key, which is the copy added to the current user's store.
        using var chave = RSA.Create(2048);
        var pedido = new CertificateRequest("CN=localhost", chave, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        pedido.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") }, false));
        using var gerado = pedido.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1));
        using var certificado = X509CertificateLoader.LoadPkcs12(gerado.Export(X509ContentType.Pfx), null, X509KeyStorageFlags.Exportable);
        using var loja = new X509Store(StoreName.My, StoreLocation.CurrentUser);
        loja.Open(OpenFlags.ReadWrite);
        loja.Add(certificado);
        var porta = PortaLivre();
        // Double underscores map these environment variables onto KestrelSettings configuration
        // keys. They are set before the fixture is built so its configuration reads them, and
        // cleared in finally.
        var variaveis = new Dictionary<string, string>
        {
            ["KestrelSettings__EnableHttp"] = "false",
            ["KestrelSettings__EnableHttps"] = "true",
            ["KestrelSettings__HttpsPort"] = porta.ToString()
        };
        try
        {
            foreach (var v in variaveis) Environment.SetEnvironmentVariable(v.Key, v.Value);
            using var servidor = new ApiFixture();
            servidor.UseKestrel();
            servidor.StartServer();

            X509Certificate2? servido = null;
            // The callback records the certificate the server presented and always returns true,
            // so the self-signed certificate does not end the handshake.
            using var handler = new HttpClientHandler { ServerCertificateCustomValidationCallback = (_, c, _, _) => (servido = new X509Certificate2(c!)) is not null };
            using var cliente = new HttpClient(handler);
            var resposta = await cliente.GetAsync($"https://localhost:{porta}/swagger/v1/swagger.json");

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            // The served certificate must be in the store and be the one generated here.
            Assert.Contains(loja.Certificates.Cast<X509Certificate2>(), c => c.Thumbprint == servido!.Thumbprint);
            Assert.Equal(certificado.Thumbprint, servido!.Thumbprint);
        }
        finally
        {
            foreach (var v in variaveis) Environment.SetEnvironmentVariable(v.Key, null);
            loja.Remove(certificado);
        }
    }

    [Fact]
    public async Task Watchdog_retention_deletes_only_logs_older_than_the_retention()
    {
        var conexaoTexto = $"Data Source={ApiFixture.Banco}";
        await using (var conexao = new SqlConnection(conexaoTexto))
        {
            await conexao.OpenAsync();
            // Rows 61 and 90 days old should be removed; the row 1 day old must stay.
            await Inserir(conexao, "INSERT INTO [WatchDog_WatchLog] ([Path], [StartTime]) VALUES ('/antigo', @data)", DateTime.Now.AddDays(-61));
            await Inserir(conexao, "INSERT INTO [WatchDog_WatchLog] ([Path], [StartTime]) VALUES ('/recente', @data)", DateTime.Now.AddDays(-1));
            await Inserir(conexao, "INSERT INTO [WatchDog_WatchExceptionLog] ([Message], [EncounteredAt]) VALUES ('antigo', @data)", DateTime.Now.AddDays(-90));
        }

        // Building a new host and a client starts the application, which runs the retention
        // cleanup. The loop then polls for up to 50 × 100 ms.
        using var host = api.WithWebHostBuilder(_ => { });
        host.CreateClient();

        for (var i = 0; i < 50 && Contar("SELECT COUNT(*) FROM WatchDog_WatchLog WHERE Path = '/antigo'") > 0; i++)
            await Task.Delay(100);

        Assert.Equal(0, Contar("SELECT COUNT(*) FROM WatchDog_WatchLog WHERE Path = '/antigo'"));
        Assert.Equal(1, Contar("SELECT COUNT(*) FROM WatchDog_WatchLog WHERE Path = '/recente'"));
        Assert.Equal(0, Contar("SELECT COUNT(*) FROM WatchDog_WatchExceptionLog WHERE Message = 'antigo'"));

        // Opens its own connection on each call, so it can run while the host is working on the
        // same database.
        int Contar(string sql)
        {
            using var conexao = new SqlConnection(conexaoTexto);
            conexao.Open();
            using var comando = conexao.CreateCommand();
            comando.CommandText = sql;
            return Convert.ToInt32(comando.ExecuteScalar());
        }
    }

    private static async Task Inserir(SqlConnection conexao, string sql, DateTime data)
    {
        using var comando = conexao.CreateCommand();
        comando.CommandText = sql;
        comando.Parameters.Add(new SqlParameter("@data", data));
        await comando.ExecuteNonQueryAsync();
    }

    /// <summary>
    /// Binding to port 0 lets the operating system choose a port, which is released before Kestrel
    /// binds to it.
    /// </summary>
    private static int PortaLivre()
    {
        var ouvinte = new TcpListener(IPAddress.Loopback, 0);
        ouvinte.Start();
        var porta = ((IPEndPoint)ouvinte.LocalEndpoint).Port;
        ouvinte.Stop();
        return porta;
    }
}
