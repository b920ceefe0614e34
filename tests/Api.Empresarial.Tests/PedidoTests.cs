/*
 * Tests the order (Pedido) endpoints of the running API: CRUD for the header and its child
 * resources, tax and total calculation on items, and refusal of children and edits for missing or
 * billed orders. CenarioImpostos writes the tax reference rows straight into the database and
 * returns their generated keys. The tests then post orders and items through the fixture's HTTP
 * client and read the results back by GET or api.Consultar. The body helpers are anonymous objects
 * whose foreign keys default to code 1, so only the tax tests need their own scenario.
 */
using System.Net;
using System.Text.Json;
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Domain.Commom;
using Api.Empresarial.Domain.Enderecos;
using Api.Empresarial.Domain.Empresa;
using Api.Empresarial.Domain.Entidade;
using Api.Empresarial.Domain.Material;
using Api.Empresarial.Domain.Pedido;

namespace Api.Empresarial.Tests;

/// <summary>
/// Reference rows the tax paths of ImpostoService read (no endpoint writes them), each inserted with a key
/// the database hands out: the filial's state (AL_ICMS_DENTRO 18, AL_ICMS_FORA 12, FCP 2) and another state
/// (17, 7, FCP 1), a city in each, a classification that calculates FCP and FCP ST, a client in each state,
/// a filial (its entity in the first state) of the company that calculates volumes, a natureza (CME) with situação
/// tributária 10, and a material that calculates FCP/FCP ST, has a volume index of 0.5 and points at that natureza
/// for in-state and out-of-state sales.
/// </summary>
internal sealed class CenarioImpostos
{
    /// <summary>
    /// Generated keys of the scenario's rows, which the tests pass into the order and item bodies.
    /// </summary>
    public int Filial, ClienteMesmoEstado, ClienteOutroEstado, Natureza, Material;

    // The company has a code of its own, never the 1 that the other tests use.
    public const int Empresa = 9100;

    /// <summary>
    /// Inserts in dependency order, because each batch reads the Codigo the previous batch
    /// received: states before cities, then cities, classification and natureza before entities and
    /// material, and the filial's entity before the filial. Each call adds a new set of states,
    /// cities, entities and filial, so tests that call it do not share those rows.
    /// </summary>
    public static CenarioImpostos Criar(ApiFixture api)
    {
        var estado = new EnderecoEstadoDomain { DescricaoEstado = "Estado da filial", DescricaoUf = "FL", AliquotaIcmsDentro = 18, AliquotaIcmsFora = 12, PorcentagemFcp = 2 };
        var outroEstado = new EnderecoEstadoDomain { DescricaoEstado = "Outro estado", DescricaoUf = "OE", AliquotaIcmsDentro = 17, AliquotaIcmsFora = 7, PorcentagemFcp = 1 };
        api.Inserir(estado, outroEstado);

        var cidade = new EnderecoCidadeDomain { CodigoEstado = estado.Codigo, DescricaoCidade = "Cidade da filial", DescricaoUf = "FL" };
        var outraCidade = new EnderecoCidadeDomain { CodigoEstado = outroEstado.Codigo, DescricaoCidade = "Outra cidade", DescricaoUf = "OE" };
        var classificacao = new EntidadeClassificacaoDomain { DescricaoClassificacao = "Revenda", BoolCalcularFcp = true, BoolCalcularFcpSt = true };
        var natureza = new NaturezaDomain { DescricaoCme = "Venda de mercadoria", DescricaoSittributaria = "10", BoolIcmsContribuinte = true };
        api.Inserir(cidade, outraCidade, classificacao, natureza);

        var entidadeFilial = new EntidadeDomain { CodigoCidade = cidade.Codigo, NumeroIe = "123" };
        var clienteMesmoEstado = new EntidadeDomain { CodigoCidade = cidade.Codigo, CodigoClassificacao = classificacao.Codigo, NumeroIe = "456" };
        var clienteOutroEstado = new EntidadeDomain { CodigoCidade = outraCidade.Codigo, CodigoClassificacao = classificacao.Codigo, NumeroIe = "789" };
        var material = new MaterialDomain { BoolCalculaFcp = true, BoolCalculaFcpSt = true, NumeroIndiceVolume = 0.5m, CodigoCmeDuf = natureza.Codigo, CodigoCmeFuf = natureza.Codigo };
        api.Inserir(entidadeFilial, clienteMesmoEstado, clienteOutroEstado, material);
        // The company key is fixed, so a second call against the same database must reuse the row
        // instead of inserting that key again.
        if (!api.Consultar(c => c.Set<EmpresaDomain>().Any(e => e.Codigo == Empresa)))
            api.Inserir(new EmpresaDomain { Codigo = Empresa, DescricaoEmpresa = "Empresa dos impostos", DescricaoEspecieNf = "VOLUMES", BoolCalVolAutomatico = true });

        var filial = new EmpresaFilialDomain { CodigoEmpresa = Empresa, CodigoEntidade = entidadeFilial.Codigo };
        api.Inserir(filial);

        // The tax grid lookup (ServiceGradeTributariaItem) reads the system's default configuration.
        if (!api.Consultar(c => c.Set<ConfiguracoPadraoSistemaDomain>().Any()))
            api.Inserir(new ConfiguracoPadraoSistemaDomain());

        return new CenarioImpostos
        {
            Filial = filial.Codigo,
            ClienteMesmoEstado = clienteMesmoEstado.Codigo,
            ClienteOutroEstado = clienteOutroEstado.Codigo,
            Natureza = natureza.Codigo,
            Material = material.Codigo
        };
    }
}

[Collection(nameof(ApiCollection))]
public class PedidoTests(ApiFixture api)
{
    /// <summary>
    /// Status 1 is the open state most tests need; status 2 is the value the billed-order tests
    /// treat as billed (faturado).
    /// </summary>
    private static object Pedido(int status = 1, int cliente = 1, int filial = 1, int empresa = 1) => new
    {
        CodigoCarteira = 1, CodigoFormaPagamento = 1, CodigoFrete = 0, CodigoCliente = cliente, CodigoVendedor = 1,
        CodigoStatus = status, DataEmissao = new DateTime(2026, 3, 2), DataEntrega = new DateTime(2026, 3, 9),
        CodigoEmpresa = empresa, CodigoFilial = filial, CodigoUsuario = 1, CodigoUsuarioAt = 1
    };

    /// <summary>
    /// ValorTotal is derived from the arguments, e.g. the defaults 2 × 50 give 100. The ICMS and ST
    /// bases default to 0, so only callers that pass them get non-zero FCP values.
    /// </summary>
    private static object Item(int pedido, int material = 1, decimal quantidade = 2, decimal unitario = 50, decimal baseIcms = 0, decimal baseIcmsSt = 0) => new
    {
        CodigoLancamento = pedido, CodigoMaterial = material, CodigoVendedor = 1, NumeroQuantidade = quantidade,
        ValorUnitario = unitario, ValorTotal = quantidade * unitario, ValorBaseIcms = baseIcms, ValorBaseIcmsSubst = baseIcmsSt,
        DescricaoMaterial = "Parafuso", DescricaoUnidade = "UN", CodigoUsuario = 1, CodigoUsuarioAt = 1
    };

    private static object Pagamento(int pedido) => new { CodigoPedido = pedido, CodigoFormaPagamento = 1, ValorValor = 100m, ValorValorMoeda = 100m, CodigoUsuario = 1, CodigoUsuarioAt = 1 };

    private static object Parcela(int pedido) => new { CodigoPedido = pedido, NumeroParcela = 1, DataVencimento = new DateTime(2026, 4, 2), ValorParcela = 100m, CodigoUsuario = 1, CodigoUsuarioAt = 1 };

    private static object Servico(int pedido) => new
    {
        CodigoPedido = pedido, CodigoServico = 1, DescricaoServico = "Montagem", DescricaoUnidade = "H",
        NumeroQuantidade = 1m, ValorUnitario = 80m, ValorTotal = 80m, CodigoUsuario = 1, CodigoUsuarioAt = 1
    };

    [Fact]
    public async Task Pedido_crud()
    {
        // Crud is given the property DescricaoObs and a new value for it, next to the route and
        // body.
        await api.Cliente().Crud("/Pedido", Pedido(), "DescricaoObs", "Entregar pela manhã");
    }

    [Fact]
    public async Task PedidoItem_crud()
    {
        var c = api.Cliente();
        var pedido = await c.Criar("/Pedido", Pedido());
        // The final JSON must still point at the same order, so the item's link to its header
        // survives the cycle.
        var final = await c.Crud("/PedidoItem", Item(pedido), "DescricaoObs", "Embalar separado");
        Assert.Equal(pedido, final.GetProperty("codigoLancamento").GetInt32());
    }

    [Fact]
    public async Task PedidoPagamento_crud()
    {
        var c = api.Cliente();
        var pedido = await c.Criar("/Pedido", Pedido());
        await c.Crud("/PedidoPagamento", Pagamento(pedido), "ValorValor", "75.5");
    }

    [Fact]
    public async Task PedidoParcela_crud()
    {
        var c = api.Cliente();
        var pedido = await c.Criar("/Pedido", Pedido());
        await c.Crud("/PedidoParcela", Parcela(pedido), "ValorParcela", "60.5");
    }

    [Fact]
    public async Task PedidoServico_crud()
    {
        var c = api.Cliente();
        var pedido = await c.Criar("/Pedido", Pedido());
        await c.Crud("/PedidoServico", Servico(pedido), "DescricaoObs", "Agendar");
    }

    [Fact]
    public async Task Pedido_of_a_filial_that_calculates_taxes_in_the_api_starts_calculating_them()
    {
        // A fresh filial under company 1 means the configuration row below is the only one for
        // that filial.
        var filial = new EmpresaFilialDomain { CodigoEmpresa = 1 };
        api.Inserir(filial);
        api.Inserir(new ConfiguracaoPedidoDomain { CodigoEmpresa = 1, CodigoFilial = filial.Codigo, IsProcessarImpostosPedidosApiEmpresarialServerApp = true });
        var c = api.Cliente();

        var pedido = (await c.Get($"/Pedido/{await c.Criar("/Pedido", Pedido(filial: filial.Codigo))}")).Results;
        // The flagged filial gives the new order the first calculation stage. An order on the
        // default filial 1, which has no configuration row here, stays at Nenhum.
        Assert.Equal((int)StatusCalculoImpostoPedidoApi.CalculandoImpostosItens, pedido.GetProperty("statusCalculoImpostoApi").GetInt32());

        var semConfiguracao = (await c.Get($"/Pedido/{await c.Criar("/Pedido", Pedido())}")).Results;
        Assert.Equal((int)StatusCalculoImpostoPedidoApi.Nenhum, semConfiguracao.GetProperty("statusCalculoImpostoApi").GetInt32());
    }

    [Fact]
    public async Task PedidoItem_gets_the_icms_rate_of_the_states_and_fcp()
    {
        var cenario = CenarioImpostos.Criar(api);
        var c = api.Cliente();

        // Client in the filial's state: the natureza of the material, the state's AL_ICMS_DENTRO,
        // FCP of 2% on the ICMS base, and FCP ST of 2% on the ST base less that FCP.
        var pedido = await c.Criar("/Pedido", Pedido(cliente: cenario.ClienteMesmoEstado, filial: cenario.Filial, empresa: CenarioImpostos.Empresa));
        // Worked values for the same state: ICMS 18 is the state's in-state rate. FCP is 100 × 2%
        // = 2. FCP ST is 120 × 2% = 2.4, less the FCP of 2, giving 0.4.
        var item = (await c.Get($"/PedidoItem/{await c.Criar("/PedidoItem", Item(pedido, cenario.Material, baseIcms: 100, baseIcmsSt: 120))}")).Results;
        Assert.Equal(cenario.Natureza, item.GetProperty("codigoCme").GetInt32());
        Assert.Equal((18m, 2m, 2m, 2m, 0.4m), Impostos(item));

        // A PATCH from a material without natureza to that material applies the same rules as a POST.
        var semNatureza = new MaterialDomain();
        // A material with only default fields, so the item starts without a natureza.
        api.Inserir(semNatureza);
        var outro = await c.Criar("/PedidoItem", Item(pedido, semNatureza.Codigo));
        // The PATCH changes only CodigoMaterial. The natureza read back afterwards shows it was
        // derived again from the new material.
        Assert.Equal(HttpStatusCode.OK, (await c.Patch($"/PedidoItem/{outro}", "CodigoMaterial", cenario.Material.ToString())).Status);
        Assert.Equal(cenario.Natureza, (await c.Get($"/PedidoItem/{outro}")).Results.GetProperty("codigoCme").GetInt32());

        // Client in another state: that state's AL_ICMS_FORA, no FCP (not a final consumer), FCP ST at its 1%.
        pedido = await c.Criar("/Pedido", Pedido(cliente: cenario.ClienteOutroEstado, filial: cenario.Filial, empresa: CenarioImpostos.Empresa));
        item = (await c.Get($"/PedidoItem/{await c.Criar("/PedidoItem", Item(pedido, cenario.Material, baseIcms: 100, baseIcmsSt: 120))}")).Results;
        // The ICMS rate is 7, the other state's out-of-state rate and not the filial state's 12.
        // FCP is 0. FCP ST is 120 × 1% = 1.2, with no FCP to subtract.
        Assert.Equal((7m, 0m, 0m, 1m, 1.2m), Impostos(item));
    }

    [Fact]
    public async Task Pedido_totals_and_volumes_are_the_sum_of_its_items()
    {
        // A filial whose pedidos have their taxes calculated by the API: adding an item attaches the pedido first.
        var cenario = CenarioImpostos.Criar(api);
        // Setting the flag on the scenario's filial makes the API calculate item taxes for this
        // order.
        api.Inserir(new ConfiguracaoPedidoDomain { CodigoEmpresa = CenarioImpostos.Empresa, CodigoFilial = cenario.Filial, IsProcessarImpostosPedidosApiEmpresarialServerApp = true });
        var c = api.Cliente();
        var pedido = await c.Criar("/Pedido", Pedido(cliente: cenario.ClienteMesmoEstado, filial: cenario.Filial, empresa: CenarioImpostos.Empresa));
        await c.Criar("/PedidoItem", Item(pedido, cenario.Material, 2, 50, baseIcms: 100, baseIcmsSt: 120));
        // Worked FCP ST: the first item gives 120 × 2% − 100 × 2% = 0.4 and the second 40 × 2% −
        // 30 × 2% = 0.2.
        await c.Criar("/PedidoItem", Item(pedido, cenario.Material, 3, 10, baseIcms: 30, baseIcmsSt: 40));

        // Expected sums come from the stored items, so the header is checked against what the API
        // actually saved.
        var itens = api.Consultar(ctx => ctx.Set<PedidoItemDomain>().Where(i => i.CodigoLancamento == pedido).ToList());
        var cabecalho = (await c.Get($"/Pedido/{pedido}")).Results;
        Assert.Equal(2, cabecalho.GetProperty("numeroItens").GetInt32());
        Assert.Equal(itens.Sum(i => i.ValorTotal), Valor(cabecalho, "valorProdutos"));
        Assert.Equal(itens.Sum(i => i.ValorBaseIcms), Valor(cabecalho, "valorBaseIcms"));
        Assert.Equal(itens.Sum(i => i.ValorBaseIcmsSubst), Valor(cabecalho, "valorBaseIcmsSubst"));
        Assert.Equal(itens.Sum(i => i.ValorFcpSt ?? 0), Valor(cabecalho, "valorFcpSt"));
        // Products 100 + 30 plus FCP ST 0.4 + 0.2 give 130.6.
        Assert.Equal(130.6m, Valor(cabecalho, "valorTotal"));
        // The header total is the products plus FCP ST, with a null FCP ST counted as 0.
        Assert.Equal(itens.Sum(i => i.ValorTotal + (i.ValorFcpSt ?? 0)), Valor(cabecalho, "valorTotal"));
        // Volumes = quantity x the material's volume index (2 x 0.5 and 3 x 0.5).
        Assert.Equal([1m, 1.5m], itens.OrderBy(i => i.NumeroQuantidade).Select(i => i.NumeroVolumesCalculados));
    }

    [Fact]
    public async Task Children_are_refused_when_the_pedido_is_missing_or_billed()
    {
        var c = api.Cliente();
        var faturado = await c.Criar("/Pedido", Pedido(status: 2));
        // Item is wrapped in a lambda because its optional parameters keep the method group from
        // converting to Func<int, object>.
        var filhos = new (string Rota, Func<int, object> Corpo)[]
        {
            ("/PedidoItem", p => Item(p)), ("/PedidoPagamento", Pagamento), ("/PedidoParcela", Parcela), ("/PedidoServico", Servico)
        };

        foreach (var (rota, corpo) in filhos)
        {
            // int.MaxValue is used as an order key that no inserted row is expected to have.
            var semPedido = await c.Post(rota, corpo(int.MaxValue));
            // The envelope's own StatusCode can differ from the HTTP status: a missing order
            // answers HTTP 400 with 204 inside. The message names the route when a check fails.
            Assert.True((semPedido.Status, semPedido.StatusCode) == (HttpStatusCode.BadRequest, 204), $"{rota}: {(int)semPedido.Status} {semPedido.StatusCode}");
            Assert.Contains("não encontrado", semPedido.Mensagens);

            // Every child route runs both checks, so each of the four resources must enforce the
            // missing-order and billed-order rules itself.
            var pedidoFaturado = await c.Post(rota, corpo(faturado));
            Assert.True((pedidoFaturado.Status, pedidoFaturado.StatusCode) == (HttpStatusCode.Conflict, 409), $"{rota}: {(int)pedidoFaturado.Status} {pedidoFaturado.StatusCode}");
            Assert.Contains("faturad", pedidoFaturado.Mensagens);
        }
    }

    [Fact]
    public async Task Billed_pedido_and_its_items_cannot_be_altered()
    {
        var c = api.Cliente();
        var pedido = await c.Criar("/Pedido", Pedido());
        var item = await c.Criar("/PedidoItem", Item(pedido));
        // Moving an open order to status 2 by PATCH is accepted; only later changes are refused.
        Assert.Equal(HttpStatusCode.OK, (await c.Patch($"/Pedido/{pedido}", "CodigoStatus", "2")).Status);

        // All four requests run in order while the array is built, and only then are their answers
        // checked for 409.
        foreach (var r in new[]
        {
            await c.Put($"/Pedido/{pedido}", Pedido(status: 2)), await c.Patch($"/Pedido/{pedido}", "DescricaoObs", "x"),
            await c.Put($"/PedidoItem/{item}", Item(pedido)), await c.Patch($"/PedidoItem/{item}", "DescricaoObs", "x")
        })
            Assert.True((r.Status, r.StatusCode) == (HttpStatusCode.Conflict, 409), $"{(int)r.Status} {r.StatusCode} {r.Mensagens}");

        // A PUT on a missing order answers 400 with 204 in the envelope, not a conflict.
        var semPedido = await c.Put($"/Pedido/{int.MaxValue}", Pedido());
        Assert.Equal((HttpStatusCode.BadRequest, 204), (semPedido.Status, semPedido.StatusCode));
    }

    private static decimal Valor(JsonElement e, string propriedade) => e.GetProperty(propriedade).GetDecimal();

    /// <summary>
    /// The tuple's field order matches the expected tuples in the tax test: ICMS rate, FCP rate,
    /// FCP value, FCP ST rate, FCP ST value.
    /// </summary>
    private static (decimal AliquotaIcms, decimal AliquotaFcp, decimal ValorFcpIcms, decimal AliquotaFcpSt, decimal ValorFcpSt) Impostos(JsonElement item) =>
        (Valor(item, "aliquotaIcms"), Valor(item, "aliquotaFcp"), Valor(item, "valorFcpIcms"), Valor(item, "aliquotaFcpSt"), Valor(item, "valorFcpSt"));
}
