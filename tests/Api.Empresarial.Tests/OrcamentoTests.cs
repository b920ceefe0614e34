/*
 * Tests the Orcamento header and its Item, Pagamento, Parcela and Servico child routes through the
 * fixture's client. The builders produce anonymous bodies whose codes default to 1, and each child
 * test passes a freshly created orcamento's id into its builder. The tax test takes its entities
 * from CenarioImpostos and compares the header totals with item rows read directly through
 * api.Consultar. Two more tests check for 400 when the parent is missing and 409 once it has
 * status 2.
 */
using System.Net;
using System.Text.Json;
using Api.Empresarial.Domain.Orcamento;

namespace Api.Empresarial.Tests;

[Collection(nameof(ApiCollection))]
public class OrcamentoTests(ApiFixture api)
{
    private static object Orcamento(int status = 1, int entidade = 1, int filial = 1, int empresa = 1) => new
    {
        CodigoEmpresa = empresa, CodigoFilial = filial, CodigoStatus = status, CodigoStatusSituacao = 1, CodigoFormaPagamento = 1,
        CodigoCarteira = 1, CodigoFrete = 0, CodigoVendedor = 1, CodigoEntidade = entidade, CodigoPrazoEntrega = 1,
        DataEntrega = new DateTime(2026, 5, 11), DataEmissao = new DateTime(2026, 5, 4),
        DescricaoImpostos = "Inclusos", DescricaoValidade = "10 dias", CodigoUsuario = 1, CodigoUsuarioAt = 1
    };

    /// <summary>
    /// ValorTotal is quantity x unit price, 2 x 50 = 100 by default. Leaving natureza null sends
    /// CodigoCme as null, which is what the plain CRUD and refusal tests do.
    /// </summary>
    private static object Item(int orcamento, int material = 1, int? natureza = null, decimal quantidade = 2, decimal unitario = 50, decimal baseIcms = 0, decimal baseIcmsSt = 0) => new
    {
        CodigoLancamento = orcamento, CodigoMaterial = material, CodigoCme = natureza, NumeroQuantidade = quantidade,
        ValorUnitario = unitario, ValorTotal = quantidade * unitario, ValorBaseIcms = baseIcms, ValorBaseIcmsSubst = baseIcmsSt,
        DescricaoMaterial = "Arruela", DescricaoUnidade = "UN", CodigoUsuario = 1, CodigoUsuarioAt = 1
    };

    private static object Pagamento(int orcamento) => new { CodigoLancamento = orcamento, CodigoFormaPagamento = 1, ValorValor = 100m, ValorValorMoeda = 100m, CodigoUsuario = 1, CodigoUsuarioAt = 1 };

    /// <summary>
    /// Parcela and Servico carry the parent id as CodigoOrcamento, while Item and Pagamento carry
    /// it as CodigoLancamento.
    /// </summary>
    private static object Parcela(int orcamento) => new { CodigoOrcamento = orcamento, NumeroParcela = 1, DataVencimento = new DateTime(2026, 6, 4), ValorParcela = 100m, CodigoUsuario = 1, CodigoUsuarioAt = 1 };

    private static object Servico(int orcamento) => new
    {
        CodigoOrcamento = orcamento, CodigoServico = 1, DescricaoServico = "Instalação", DescricaoUnidade = "H",
        NumeroQuantidade = 2m, ValorUnitario = 40m, ValorTotal = 80m, CodigoUsuario = 1, CodigoUsuarioAt = 1
    };

    [Fact]
    public async Task Orcamento_crud()
    {
        await api.Cliente().Crud("/Orcamento", Orcamento(), "DescricaoObs", "Cliente retorna na sexta");
    }

    [Fact]
    public async Task OrcamentoItem_crud()
    {
        var c = api.Cliente();
        var orcamento = await c.Criar("/Orcamento", Orcamento());
        var final = await c.Crud("/OrcamentoItem", Item(orcamento), "DescricaoObs", "Cor cinza");
        Assert.Equal(orcamento, final.GetProperty("codigoLancamento").GetInt32());
    }

    [Fact]
    public async Task OrcamentoPagamento_crud()
    {
        var c = api.Cliente();
        var orcamento = await c.Criar("/Orcamento", Orcamento());
        // The new value is sent as the string "75.5", and the returned element is not checked.
        await c.Crud("/OrcamentoPagamento", Pagamento(orcamento), "ValorValor", "75.5");
    }

    [Fact]
    public async Task OrcamentoParcela_crud()
    {
        var c = api.Cliente();
        var orcamento = await c.Criar("/Orcamento", Orcamento());
        await c.Crud("/OrcamentoParcela", Parcela(orcamento), "ValorParcela", "60.5");
    }

    [Fact]
    public async Task OrcamentoServico_crud()
    {
        var c = api.Cliente();
        var orcamento = await c.Criar("/Orcamento", Orcamento());
        await c.Crud("/OrcamentoServico", Servico(orcamento), "DescricaoObs", "Levar escada");
    }

    [Fact]
    public async Task OrcamentoItem_gets_fcp_and_the_orcamento_sums_its_items()
    {
        var cenario = CenarioImpostos.Criar(api);
        var c = api.Cliente();
        var orcamento = await c.Criar("/Orcamento", Orcamento(entidade: cenario.ClienteMesmoEstado, filial: cenario.Filial, empresa: CenarioImpostos.Empresa));

        // Client in the filial's state: FCP of 2% on the ICMS base, FCP ST of 2% on the ST base less that FCP.
        var primeiro = await c.Criar("/OrcamentoItem", Item(orcamento, cenario.Material, cenario.Natureza, 2, 50, baseIcms: 100, baseIcmsSt: 120));
        var item = (await c.Get($"/OrcamentoItem/{primeiro}")).Results;
        Assert.Equal((2m, 2m, 2m, 0.4m), (Valor(item, "aliquotaFcp"), Valor(item, "valorFcpIcms"), Valor(item, "aliquotaFcpSt"), Valor(item, "valorFcpSt")));

        // For this second item, FCP is 2% of 30 = 0.6 and FCP ST is 2% of 40 = 0.8 less 0.6 = 0.2.
        await c.Criar("/OrcamentoItem", Item(orcamento, cenario.Material, cenario.Natureza, 3, 10, baseIcms: 30, baseIcmsSt: 40));
        // These rows come from the database context, so the header sums are compared with what was
        // stored, not with the bodies that were posted. A null ValorFcpSt counts as 0.
        var itens = api.Consultar(ctx => ctx.Set<OrcamentoItemDomain>().Where(i => i.CodigoLancamento == orcamento).ToList());
        var cabecalho = (await c.Get($"/Orcamento/{orcamento}")).Results;
        Assert.Equal(2, cabecalho.GetProperty("numeroItens").GetInt32());
        Assert.Equal(itens.Sum(i => i.ValorTotal), Valor(cabecalho, "valorMateriais"));
        Assert.Equal(itens.Sum(i => i.ValorBaseIcms), Valor(cabecalho, "valorBaseIcms"));
        Assert.Equal(itens.Sum(i => i.ValorBaseIcmsSubst), Valor(cabecalho, "valorBaseIcmsSubst"));
        Assert.Equal(itens.Sum(i => i.ValorFcpSt ?? 0), Valor(cabecalho, "valorFcpSt"));
        // 130.6 = materials 100 + 30 plus FCP ST 0.4 + 0.2; the next line checks the same relation
        // against the stored rows.
        Assert.Equal(130.6m, Valor(cabecalho, "valorTotal"));
        Assert.Equal(itens.Sum(i => i.ValorTotal + (i.ValorFcpSt ?? 0)), Valor(cabecalho, "valorTotal"));
        // Volumes = quantity x the material's volume index (2 x 0.5 and 3 x 0.5).
        Assert.Equal([1m, 1.5m], itens.OrderBy(i => i.NumeroQuantidade).Select(i => i.NumeroVolumesCalculados));
    }

    [Fact]
    public async Task Children_are_refused_when_the_orcamento_is_missing_or_billed()
    {
        var c = api.Cliente();
        // This orcamento is created already at status 2, so it is billed without needing a patch.
        var faturado = await c.Criar("/Orcamento", Orcamento(status: 2));
        var filhos = new (string Rota, Func<int, object> Corpo)[]
        {
            ("/OrcamentoItem", o => Item(o)), ("/OrcamentoPagamento", Pagamento), ("/OrcamentoParcela", Parcela), ("/OrcamentoServico", Servico)
        };

        foreach (var (rota, corpo) in filhos)
        {
            // int.MaxValue serves as an id no orcamento has. Both the HTTP 400 and the body's
            // StatusCode 204 must match.
            var semOrcamento = await c.Post(rota, corpo(int.MaxValue));
            Assert.True((semOrcamento.Status, semOrcamento.StatusCode) == (HttpStatusCode.BadRequest, 204), $"{rota}: {(int)semOrcamento.Status} {semOrcamento.StatusCode}");
            Assert.Contains("Orçamento não encontrado", semOrcamento.Mensagens);

            var orcamentoFaturado = await c.Post(rota, corpo(faturado));
            Assert.True((orcamentoFaturado.Status, orcamentoFaturado.StatusCode) == (HttpStatusCode.Conflict, 409), $"{rota}: {(int)orcamentoFaturado.Status} {orcamentoFaturado.StatusCode}");
            Assert.Contains("Não é possível modificar", orcamentoFaturado.Mensagens);
        }
    }

    [Fact]
    public async Task Billed_orcamento_and_its_items_cannot_be_altered()
    {
        var c = api.Cliente();
        var orcamento = await c.Criar("/Orcamento", Orcamento());
        var item = await c.Criar("/OrcamentoItem", Item(orcamento));
        Assert.Equal(HttpStatusCode.OK, (await c.Patch($"/Orcamento/{orcamento}", "CodigoStatus", "2")).Status);

        // The array initializer awaits all four requests in order before any assertion runs, so
        // every request is sent even if an earlier result is wrong.
        foreach (var r in new[]
        {
            await c.Put($"/Orcamento/{orcamento}", Orcamento(status: 2)), await c.Patch($"/Orcamento/{orcamento}", "DescricaoObs", "x"),
            await c.Put($"/OrcamentoItem/{item}", Item(orcamento)), await c.Patch($"/OrcamentoItem/{item}", "DescricaoObs", "x")
        })
            Assert.True((r.Status, r.StatusCode) == (HttpStatusCode.Conflict, 409), $"{(int)r.Status} {r.StatusCode} {r.Mensagens}");

        // A PUT on a missing orcamento must give the same 400/204 pair as a child POST for one.
        var semOrcamento = await c.Put($"/Orcamento/{int.MaxValue}", Orcamento());
        Assert.Equal((HttpStatusCode.BadRequest, 204), (semOrcamento.Status, semOrcamento.StatusCode));
    }

    private static decimal Valor(JsonElement e, string propriedade) => e.GetProperty(propriedade).GetDecimal();
}
