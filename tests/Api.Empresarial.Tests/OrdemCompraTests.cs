/*
 * Integration tests that drive the purchase-order endpoints through the shared ApiFixture client.
 * They cover create-read-change round trips for the header, items and installments, and the tax
 * and cost values the API computes when an item is saved. They also check the header totals after
 * several items and the refusals for a missing or billed order. Each test creates its own order
 * with Criar and feeds the returned code into the child bodies. Natureza rows are inserted
 * directly into the database before an item points at them.
 */
using System.Net;
using System.Text.Json;
using Api.Empresarial.Domain.Material;
using Api.Empresarial.Domain.OrdemCompra;

namespace Api.Empresarial.Tests;

[Collection(nameof(ApiCollection))]
public class OrdemCompraTests(ApiFixture api)
{
    /// <summary>
    /// Status defaults to 1; the tests pass 2 to get an order that the API refuses to change,
    /// reporting "faturada".
    /// </summary>
    private static object OrdemCompra(int status = 1) => new
    {
        CodigoEmpresa = 1, CodigoFilial = 1, CodigoEntidade = 1, CodigoStatus = status, CodigoFrete = 0,
        DataEmissao = new DateTime(2026, 7, 1), CodigoUsuario = 1, CodigoUsuarioAt = 1
    };

    /// <summary>
    /// ValorTotal is quantity times unit price with no discount taken off, so the defaults 4 x 25
    /// give the base of 100 used in every expectation below. A null natureza sends no CME, and the
    /// tax rates are the same for every item.
    /// </summary>
    private static object Item(int ordem, int? natureza = null, decimal quantidade = 4, decimal unitario = 25, decimal desconto = 0) => new
    {
        CodigoOrdemCompra = ordem, CodigoMaterial = 1, CodigoCme = natureza, NumeroQuantidade = quantidade, ValorUnitario = unitario, ValorDesconto = desconto,
        ValorTotal = quantidade * unitario, AliquotaIpi = 10m, AliquotaIcms = 18m, AliquotaIcmsSubst = 20m, PorcentagemPis = 1.65m,
        PorcentagemCofins = 7.6m, AliquotaFunrural = 1.5m, DescricaoMaterial = "Chapa de aço", DescricaoUnidade = "KG",
        CodigoUsuario = 1, CodigoUsuarioAt = 1
    };

    /// <summary>
    /// Each call builds one installment of 120, numbered 1, for the given order.
    /// </summary>
    private static object Parcela(int ordem) => new { CodigoOrdemCompra = ordem, NumeroParcela = 1, DataVencimento = new DateTime(2026, 8, 1), ValorParcela = 120m, CodigoUsuario = 1, CodigoUsuarioAt = 1 };

    [Fact]
    public async Task OrdemCompra_crud()
    {
        await api.Cliente().Crud("/OrdemCompra", OrdemCompra(), "DescricaoObs", "Entregar no almoxarifado 2");
    }

    [Fact]
    public async Task OrdemCompraItem_crud()
    {
        var c = api.Cliente();
        var ordem = await c.Criar("/OrdemCompra", OrdemCompra());
        var final = await c.Crud("/OrdemCompraItem", Item(ordem), "DescricaoObs", "Bitola 3 mm");
        // The body that Crud returns at the end still belongs to the order the item was created
        // under.
        Assert.Equal(ordem, final.GetProperty("codigoOrdemCompra").GetInt32());

        // Without natureza the cost takes the ICMS ST calculated first (20% of 100 + IPI 10, less ICMS 18 = 4),
        // on the first save as on the later ones: (100 + 10 + 4 - 18 - 1.65 - 7.6) / 4.
        var criado = (await c.Get($"/OrdemCompraItem/{await c.Criar("/OrdemCompraItem", Item(ordem))}")).Results;
        // 100 + 10 + 4 - 18 - 1.65 - 7.6 = 86.75, and 86.75 / 4 = 21.6875. The item read straight
        // after creation and the one returned after Crud's change must both carry this cost.
        Assert.Equal((21.6875m, 21.6875m), (Valor(criado, "valorCusto"), Valor(final, "valorCusto")));
    }

    [Fact]
    public async Task OrdemCompraParcela_crud()
    {
        var c = api.Cliente();
        var ordem = await c.Criar("/OrdemCompra", OrdemCompra());
        await c.Crud("/OrdemCompraParcela", Parcela(ordem), "ValorParcela", "60.5");
    }

    [Fact]
    public async Task OrdemCompraItem_taxes_from_the_natureza_and_order_totals()
    {
        // Natureza (CME) that calculates IPI, ICMS (contribuinte), ICMS ST less the own ICMS, PIS and COFINS.
        var natureza = new NaturezaDomain
        {
            DescricaoCme = "Compra para industrialização", DescricaoSittributaria = "10", BoolIpi = true, BoolIcmsContribuinte = true,
            BoolSittributaria = true, BoolZeraBaseValorIcms = true, BoolDeduzirIcmsNormalZeraBaseValorIcms = true, BoolPis = true, BoolCofins = true
        };
        // The natureza is written to the database first, so natureza.Codigo holds the key the
        // item's CodigoCme refers to.
        api.Inserir(natureza);
        var c = api.Cliente();
        var ordem = await c.Criar("/OrdemCompra", OrdemCompra());

        // 4 x 25 = 100: IPI 10% = 10, ICMS 18% = 18, ICMS ST 20% of 100 less 18 = 2, PIS 1.65, COFINS 7.6,
        // cost (100 + 10 + 2 - 18 - 1.65 - 7.6) / 4, FUNRURAL 1.5% = 1.5.
        var item = (await c.Get($"/OrdemCompraItem/{await c.Criar("/OrdemCompraItem", Item(ordem, natureza.Codigo))}")).Results;
        Assert.Equal((100m, 10m, 100m, 18m, 100m, 2m), (Valor(item, "valorBaseIpi"), Valor(item, "valorIpi"), Valor(item, "valorBaseIcms"), Valor(item, "valorIcms"), Valor(item, "valorBaseIcmsSubst"), Valor(item, "valorIcmsSubst")));
        Assert.Equal((100m, 1.65m, 100m, 7.6m), (Valor(item, "valorBasePis"), Valor(item, "valorPis"), Valor(item, "valorBaseCofins"), Valor(item, "valorCofins")));
        // Here ICMS ST is 2 rather than 4, so the cost is 84.75 / 4 = 21.1875. FUNRURAL is 1.5% of
        // 100.
        Assert.Equal((21.1875m, 1.5m), (Valor(item, "valorCusto"), Valor(item, "valorFunrural")));

        // SP_TOTAL_COMPRAS_ORDEM_COMPRA after a second item (2 x 10 = 20).
        await c.Criar("/OrdemCompraItem", Item(ordem, natureza.Codigo, 2, 10));
        // The stored items are read from the context by CodigoLancamento, so the header sums are
        // compared with the persisted values instead of recomputed ones.
        var itens = api.Consultar(ctx => ctx.Set<OrdemCompraItemDomain>().Where(i => i.CodigoLancamento == ordem).ToList());
        var cabecalho = (await c.Get($"/OrdemCompra/{ordem}")).Results;
        Assert.Equal(2, cabecalho.GetProperty("numeroItens").GetInt32());
        Assert.Equal(itens.Sum(i => i.ValorTotal), Valor(cabecalho, "valorMateriais"));
        Assert.Equal(itens.Sum(i => i.ValorBaseIpi), Valor(cabecalho, "valorBaseIpi"));
        Assert.Equal(itens.Sum(i => i.ValorIpi), Valor(cabecalho, "valorIpi"));
        Assert.Equal(itens.Sum(i => i.ValorBaseIcms), Valor(cabecalho, "valorBaseIcms"));
        Assert.Equal(itens.Sum(i => i.ValorIcms), Valor(cabecalho, "valorIcms"));
        Assert.Equal(itens.Sum(i => i.ValorBaseIcmsSubst), Valor(cabecalho, "valorBaseIcmsSubst"));
        Assert.Equal(itens.Sum(i => i.ValorIcmsSubst), Valor(cabecalho, "valorIcmsSubst"));
        // First item 100 + IPI 10 + ST 2 = 112. Second item 20 + IPI 2 + ST 0.4 (20% of 20 = 4,
        // less ICMS 3.6) = 22.4. Together that is 134.4.
        Assert.Equal(134.4m, Valor(cabecalho, "valorTotal"));
        Assert.Equal(itens.Sum(i => i.ValorTotal + i.ValorIpi + i.ValorIcmsSubst), Valor(cabecalho, "valorTotal"));

        // A discount of 10 and a natureza that defers half of the ICMS: IPI 10% of the base 90 = 9, ICMS 18% of 90 = 16.2, half deferred;
        // PIS and COFINS by quantity: base 4 units, at 1.65 and 7.6 per unit.
        var diferido = new NaturezaDomain
        {
            DescricaoCme = "Compra com diferimento", BoolIpi = true, BoolIcmsContribuinte = true, NumeroPercentualDiferidoIcms = 50,
            BoolPis = true, BoolCofins = true, BoolPisCofinsPorQuantidade = true
        };
        api.Inserir(diferido);
        item = (await c.Get($"/OrdemCompraItem/{await c.Criar("/OrdemCompraItem", Item(ordem, diferido.Codigo, desconto: 10))}")).Results;
        // The base is 100 - 10 = 90. ICMS of 18% on 90 is 16.2, and the 50% deferral leaves 8.1.
        Assert.Equal((90m, 9m, 90m, 8.1m), (Valor(item, "valorBaseIpi"), Valor(item, "valorIpi"), Valor(item, "valorBaseIcms"), Valor(item, "valorIcms")));
        // With PIS and COFINS by quantity, the base is the 4 units, so 4 x 1.65 = 6.6 and 4 x 7.6
        // = 30.4.
        Assert.Equal((4m, 6.6m, 4m, 30.4m), (Valor(item, "valorBasePis"), Valor(item, "valorPis"), Valor(item, "valorBaseCofins"), Valor(item, "valorCofins")));
    }

    [Fact]
    public async Task Children_are_refused_when_the_ordem_compra_is_missing_or_billed()
    {
        var c = api.Cliente();
        var faturada = await c.Criar("/OrdemCompra", OrdemCompra(status: 2));
        // Each child route is paired with a body builder that takes the order code, so the same
        // two refusals are checked for items and installments.
        var filhos = new (string Rota, Func<int, object> Corpo)[] { ("/OrdemCompraItem", o => Item(o)), ("/OrdemCompraParcela", Parcela) };

        foreach (var (rota, corpo) in filhos)
        {
            // int.MaxValue is used as an order code that no test creates.
            var semOrdem = await c.Post(rota, corpo(int.MaxValue));
            // Both the HTTP status (BadRequest) and the StatusCode in the body (204) are compared
            // as one tuple. The failure text shows the two values side by side.
            Assert.True((semOrdem.Status, semOrdem.StatusCode) == (HttpStatusCode.BadRequest, 204), $"{rota}: {(int)semOrdem.Status} {semOrdem.StatusCode}");
            Assert.Contains("não encontrada", semOrdem.Mensagens);

            // A billed order must give Conflict with body code 409 and a message containing
            // "faturada".
            var ordemFaturada = await c.Post(rota, corpo(faturada));
            Assert.True((ordemFaturada.Status, ordemFaturada.StatusCode) == (HttpStatusCode.Conflict, 409), $"{rota}: {(int)ordemFaturada.Status} {ordemFaturada.StatusCode}");
            Assert.Contains("faturada", ordemFaturada.Mensagens);
        }
    }

    [Fact]
    public async Task Billed_ordem_compra_and_its_items_cannot_be_altered()
    {
        var c = api.Cliente();
        var ordem = await c.Criar("/OrdemCompra", OrdemCompra());
        var item = await c.Criar("/OrdemCompraItem", Item(ordem));
        // The order is billed only after its item exists, since adding an item to a billed order
        // is refused.
        Assert.Equal(HttpStatusCode.OK, (await c.Patch($"/OrdemCompra/{ordem}", "CodigoStatus", "2")).Status);

        // Each of the four calls, a PUT and a PATCH on the header and on the item, must be refused
        // with Conflict and 409.
        foreach (var r in new[]
        {
            await c.Put($"/OrdemCompra/{ordem}", OrdemCompra(status: 2)), await c.Patch($"/OrdemCompra/{ordem}", "DescricaoObs", "x"),
            await c.Put($"/OrdemCompraItem/{item}", Item(ordem)), await c.Patch($"/OrdemCompraItem/{item}", "DescricaoObs", "x")
        })
            Assert.True((r.Status, r.StatusCode) == (HttpStatusCode.Conflict, 409), $"{(int)r.Status} {r.StatusCode} {r.Mensagens}");

        // A PUT on an order that does not exist gives BadRequest with 204, the same result as
        // posting a child without an order.
        var semOrdem = await c.Put($"/OrdemCompra/{int.MaxValue}", OrdemCompra());
        Assert.Equal((HttpStatusCode.BadRequest, 204), (semOrdem.Status, semOrdem.StatusCode));
    }

    /// <summary>
    /// GetProperty throws when the property is absent, and GetDecimal throws when the value is not
    /// a JSON number.
    /// </summary>
    private static decimal Valor(JsonElement e, string propriedade) => e.GetProperty(propriedade).GetDecimal();
}
