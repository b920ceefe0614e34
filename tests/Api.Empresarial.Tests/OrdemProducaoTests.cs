/*
 * Tests the OrdemProducao header and its Consumo and ProdutoProduzido routes in the same way as
 * the other order tests. Builders supply anonymous bodies, and each child CRUD test creates its
 * parent order first. The refusal tests check that a missing parent gives 400 with a body
 * StatusCode of 204, and that a parent at status 2 gives 409.
 */
using System.Net;

namespace Api.Empresarial.Tests;

[Collection(nameof(ApiCollection))]
public class OrdemProducaoTests(ApiFixture api)
{
    /// <summary>
    /// Status 2 is the value the refusal tests use to bill an order, either when it is created or
    /// by patching.
    /// </summary>
    private static object OrdemProducao(int status = 1) => new
    {
        CodigoEmpresa = 1, CodigoFilial = 1, CodigoStatus = status, DataEntrada = new DateTime(2026, 9, 1),
        DataEntrega = new DateTime(2026, 9, 15), CodigoUsuario = 1, CodigoUsuarioAt = 1
    };

    /// <summary>
    /// Children reference their order through CodigoOrdemProducao. Consumption records 10 reported
    /// against 10 planned, at an average cost of 3.
    /// </summary>
    private static object Consumo(int ordem) => new
    {
        CodigoOrdemProducao = ordem, CodigoMaterial = 1, DescricaoMaterial = "Farinha", DescricaoUnidade = "KG",
        NumeroQuantidadeFt = 10m, NumeroQuantidadeApontada = 10m, ValorCustoMedio = 3m, CodigoUsuario = 1, CodigoUsuarioAt = 1
    };

    private static object ProdutoProduzido(int ordem) => new
    {
        CodigoOrdemProducao = ordem, CodigoMaterial = 2, DescricaoMaterial = "Pão", DescricaoUnidade = "UN",
        NumeroQuantidadeSolicitada = 40m, NumeroQuantidadeProduzida = 40m, BoolProducao = true, CodigoUsuario = 1, CodigoUsuarioAt = 1
    };

    [Fact]
    public async Task OrdemProducao_crud()
    {
        await api.Cliente().Crud("/OrdemProducao", OrdemProducao(), "DescricaoObs", "Turno da noite");
    }

    [Fact]
    public async Task OrdemProducaoConsumo_crud()
    {
        var c = api.Cliente();
        var ordem = await c.Criar("/OrdemProducao", OrdemProducao());
        // The value "9.5" is sent as text, and the result must still point at the order created
        // just above.
        var final = await c.Crud("/OrdemProducaoConsumo", Consumo(ordem), "NumeroQuantidadeApontada", "9.5");
        Assert.Equal(ordem, final.GetProperty("codigoOrdemProducao").GetInt32());
    }

    [Fact]
    public async Task OrdemProducaoProdutoProduzido_crud()
    {
        var c = api.Cliente();
        var ordem = await c.Criar("/OrdemProducao", OrdemProducao());
        await c.Crud("/OrdemProducaoProdutoProduzido", ProdutoProduzido(ordem), "NumeroQuantidadeProduzida", "38.5");
    }

    [Fact]
    public async Task Children_are_refused_when_the_ordem_producao_is_missing_or_billed()
    {
        var c = api.Cliente();
        var faturada = await c.Criar("/OrdemProducao", OrdemProducao(status: 2));
        // Both builders take a single int, so their method groups convert to Func<int, object>
        // without lambdas.
        var filhos = new (string Rota, Func<int, object> Corpo)[] { ("/OrdemProducaoConsumo", Consumo), ("/OrdemProducaoProdutoProduzido", ProdutoProduzido) };

        foreach (var (rota, corpo) in filhos)
        {
            // int.MaxValue serves as an id that no order has.
            var semOrdem = await c.Post(rota, corpo(int.MaxValue));
            Assert.True((semOrdem.Status, semOrdem.StatusCode) == (HttpStatusCode.BadRequest, 204), $"{rota}: {(int)semOrdem.Status} {semOrdem.StatusCode}");
            Assert.Contains("Ordem de produção não encontrada", semOrdem.Mensagens);

            var ordemFaturada = await c.Post(rota, corpo(faturada));
            Assert.True((ordemFaturada.Status, ordemFaturada.StatusCode) == (HttpStatusCode.Conflict, 409), $"{rota}: {(int)ordemFaturada.Status} {ordemFaturada.StatusCode}");
            Assert.Contains("faturada", ordemFaturada.Mensagens);
        }
    }

    [Fact]
    public async Task Billed_ordem_producao_and_its_consumption_cannot_be_altered()
    {
        var c = api.Cliente();
        var ordem = await c.Criar("/OrdemProducao", OrdemProducao());
        var consumo = await c.Criar("/OrdemProducaoConsumo", Consumo(ordem));
        Assert.Equal(HttpStatusCode.OK, (await c.Patch($"/OrdemProducao/{ordem}", "CodigoStatus", "2")).Status);

        // All four requests are awaited in order while the array is built, so each is sent before
        // any assertion runs. Only Consumo children are checked after billing.
        foreach (var r in new[]
        {
            await c.Put($"/OrdemProducao/{ordem}", OrdemProducao(status: 2)), await c.Patch($"/OrdemProducao/{ordem}", "DescricaoObs", "x"),
            await c.Put($"/OrdemProducaoConsumo/{consumo}", Consumo(ordem)), await c.Patch($"/OrdemProducaoConsumo/{consumo}", "DescricaoObs", "x")
        })
            Assert.True((r.Status, r.StatusCode) == (HttpStatusCode.Conflict, 409), $"{(int)r.Status} {r.StatusCode} {r.Mensagens}");

        // A PUT on a missing order gives the same 400/204 pair as the child POSTs above.
        var semOrdem = await c.Put($"/OrdemProducao/{int.MaxValue}", OrdemProducao());
        Assert.Equal((HttpStatusCode.BadRequest, 204), (semOrdem.Status, semOrdem.StatusCode));
    }
}
