/*
 * Checks the read-only Consulta routes end to end: each test creates its rows through the CRUD
 * routes, reads them back through a Consulta route, and asserts on the joined columns, on how
 * filters combine and on the not-found reply. Cliente inserts the shared reference rows (state,
 * city, company, branch) directly through the fixture the first time it runs. Every body builder
 * points at those codes so the views can join to them. Linha and Nenhuma wrap a GET with the two
 * expected outcomes: exactly one row, or a 404 with a fixed message. One test covers paging and
 * another the emission date range shared by the order and purchase-note views.
 */
using System.Net;
using System.Text.Json;
using Api.Empresarial.Domain.Empresa;
using Api.Empresarial.Domain.Enderecos;

namespace Api.Empresarial.Tests;

/// <summary>
/// The read-only Consulta* endpoints over the SEL_* views: records added through the CRUD endpoints (reference
/// rows that no endpoint writes through api.Inserir) come back in the view, with the columns of the joined tables.
/// </summary>
[Collection(nameof(ApiCollection))]
public class ConsultaTests(ApiFixture api)
{
    // Codes of this class: 84xx (other classes insert rows into the same database).
    private const int Estado = 8401, Cidade = 8401, Empresa = 8401, Filial = 8401;
    /// <summary>
    /// Static because xUnit builds a new instance of the class for each test; an instance field
    /// would repeat the inserts of the fixed 8401 codes in every test.
    /// </summary>
    private static bool _referencias;

    /// <summary>
    /// Every test calls this first. It makes sure the reference rows exist before any CRUD call
    /// refers to them, then hands back a client from the fixture.
    /// </summary>
    private HttpClient Cliente()
    {
        if (!_referencias)
        {
            // The city points at Estado and the branch at Empresa. EntidadeBody, NotaCompraBody
            // and PedidoBody in turn point at Cidade, Empresa and Filial.
            api.Inserir(
                new EnderecoEstadoDomain { Codigo = Estado, DescricaoEstado = "Estado Consulta", DescricaoUf = "QZ", CodigoUsuario = 1, CodigoUsuarioAt = 1 },
                new EnderecoCidadeDomain { Codigo = Cidade, CodigoEstado = Estado, DescricaoCidade = "Cidade Consulta", CodigoRais = 840101, NumeroCep = "84000-000", CodigoUsuario = 1, CodigoUsuarioAt = 1 },
                new EmpresaDomain { Codigo = Empresa, DescricaoEmpresa = "Empresa Consulta", BoolAtiva = true },
                new EmpresaFilialDomain { Codigo = Filial, CodigoEmpresa = Empresa, DescricaoFilial = "Filial Consulta", BoolAtiva = true, CodigoUsuario = 1, CodigoUsuarioAt = 1 });
            // Set only after Inserir returns, so an insert that throws leaves the flag false and
            // the next test tries again.
            _referencias = true;
        }
        return api.Cliente();
    }

    /// <summary>
    /// Fails the test unless the GET returns 200 with exactly one row in Registros, and returns
    /// that row. The assertion message carries the route, the status code and the messages, so a
    /// failure shows which filter went wrong.
    /// </summary>
    private static async Task<JsonElement> Linha(HttpClient c, string rota)
    {
        var r = await c.Get(rota);
        Assert.True(r.Status == HttpStatusCode.OK, $"GET {rota}: {(int)r.Status} {r.Mensagens}");
        Assert.Equal(1, r.Registros.GetArrayLength());
        return r.Registros[0];
    }

    /// <summary>
    /// Expects the empty-result reply: status 404 and this exact message. Any other error, such as
    /// a 400 on a bad parameter, fails the test instead of passing as "no rows".
    /// </summary>
    private static async Task Nenhuma(HttpClient c, string rota)
    {
        var r = await c.Get(rota);
        Assert.True(r.Status == HttpStatusCode.NotFound, $"GET {rota}: {(int)r.Status} {r.Mensagens}");
        Assert.Equal("Erro: Nenhum registro encontrado.", r.Mensagens);
    }

    /// <summary>
    /// Entity body linked to the reference city and branch, which lets the entity view show "Cidade
    /// Consulta" and "QZ". Each test passes its own CPF/CNPJ, from 84.001.001/0001-01 up to
    /// 84.009.001/0001-01.
    /// </summary>
    private static object EntidadeBody(string nome, string cpfCnpj) => new
    {
        DescricaoEntidade = nome, DescricaoFantasia = nome, DescricaoEndereco = "Rua A", DescricaoBairro = "Centro",
        CodigoCidade = Cidade, NumeroCep = "84000-000", NumeroRg = "12.345.678-9", NumeroCpfcnpj = cpfCnpj,
        NumeroIe = "ISENTO", CodigoFilial = Filial, CodigoUsuario = 1, CodigoUsuarioAt = 1
    };

    /// <summary>
    /// Material body with a fixed unit, subgroup and NCM. The supplier stays null unless a supplier
    /// entity is given, and both weights default to 0, so only the item test sets them.
    /// </summary>
    private static object MaterialBody(string descricao, string identificacao, int? fornecedor = null, decimal pesoBruto = 0, decimal pesoLiquido = 0) => new
    {
        CodigoUnidade = 1, CodigoSubgrupo = 1, CodigoTipoItem = "00", CodigoUsuario = 1, CodigoUsuarioAt = 1,
        DescricaoMaterial = descricao, DescricaoMaterialNf = descricao, CodigoGenero = "00", CodigoNcm = "12345678",
        NumeroSittributariaEcf = "T", CodigoIdentificacao = identificacao, CodigoFornecedor = fornecedor,
        NumeroPesoBruto = pesoBruto, NumeroPesoLiquido = pesoLiquido
    };

    /// <summary>
    /// Purchase-note body on this class's company and branch with CodigoStatus 1, which the note
    /// tests read back under status=Pendente. The same date serves as both emission and entry date.
    /// </summary>
    private static object NotaCompraBody(int fornecedor, string documento, DateTime emissao) => new
    {
        CodigoFilial = Filial, CodigoEmpresa = Empresa, CodigoFornecedor = fornecedor, CodigoCarteira = 1,
        CodigoFormaPagamento = 1, CodigoFrete = 1, CodigoSintegra = 1, CodigoUsuario = 1, CodigoUsuarioAt = 1,
        DescricaoEspecie = "NFE", DataEmissao = emissao, DataEntrada = emissao, NumeroDocumento = documento,
        CodigoStatus = 1
    };

    /// <summary>
    /// Order body with CodigoStatus 6 on this class's company and branch. The customer code is
    /// reused as the seller code.
    /// </summary>
    private static object PedidoBody(int cliente, DateTime emissao) => new
    {
        CodigoCarteira = 1, CodigoFormaPagamento = 1, CodigoFrete = 1, CodigoCliente = cliente, CodigoUsuario = 1,
        CodigoUsuarioAt = 1, CodigoStatus = 6, CodigoVendedor = cliente, DataEmissao = emissao, DataEntrega = emissao,
        CodigoEmpresa = Empresa, CodigoFilial = Filial
    };

    [Fact]
    public async Task ConsultaCidade_filters_and_state_uf()
    {
        var c = Cliente();

        // codigoCidade picks the city. The uf and descricaoEstado columns come from the joined
        // state row, not from the city itself.
        var cidade = await Linha(c, $"/ConsultaCidade?codigoCidade={Cidade}");
        Assert.Equal("Cidade Consulta", cidade.GetProperty("descricaoCidade").GetString());
        Assert.Equal("QZ", cidade.GetProperty("uf").GetString());
        Assert.Equal("Estado Consulta", cidade.GetProperty("descricaoEstado").GetString());

        // codigoRais alone finds the same row, 840101 being the RAIS code of the reference city.
        // Pairing the right codigoCidade with a RAIS code that does not match returns nothing, so
        // filters combine with AND.
        Assert.Equal(Cidade, (await Linha(c, "/ConsultaCidade?codigoRais=840101")).GetProperty("codigo").GetInt32());
        await Nenhuma(c, $"/ConsultaCidade?codigoCidade={Cidade}&codigoRais=840199");
    }

    [Fact]
    public async Task ConsultaEntidade_filters_and_city()
    {
        var c = Cliente();
        // A fresh entity on the reference city; its generated code drives every lookup below.
        var id = await c.Criar("/Entidade", EntidadeBody("Comercial Xilofone Ltda", "84.001.001/0001-01"));

        var entidade = await Linha(c, $"/ConsultaEntidade?codigoEntidade={id}");
        Assert.Equal("Comercial Xilofone Ltda", entidade.GetProperty("descricaoEntidade").GetString());
        Assert.Equal("Cidade Consulta", entidade.GetProperty("descricaoCidade").GetString());
        // The state's UF reaches the entity row through the city, two joins away.
        Assert.Equal("QZ", entidade.GetProperty("descricaoUf").GetString());

        // Text filters match on part of the value and ignore case: XILOFONE is found inside
        // "Comercial Xilofone Ltda", and 84.001.001 is the leading part of the CNPJ
        // 84.001.001/0001-01.
        Assert.Equal(id, (await Linha(c, "/ConsultaEntidade?descricaoEntidade=XILOFONE")).GetProperty("codigo").GetInt32());
        Assert.Equal(id, (await Linha(c, "/ConsultaEntidade?numeroCpfCnpj=84.001.001")).GetProperty("codigo").GetInt32());
        // The right code with a name that does not occur in the entity gives no row, as with the
        // city filters.
        await Nenhuma(c, $"/ConsultaEntidade?codigoEntidade={id}&descricaoEntidade=Trombone");
    }

    [Fact]
    public async Task ConsultaMaterial_filters_and_supplier()
    {
        var c = Cliente();
        var fornecedor = await c.Criar("/Entidade", EntidadeBody("Fornecedor Material Consulta", "84.002.001/0001-01"));
        // The material names the entity just created as its supplier, which the view joins to fill
        // descricaoFornecedor.
        var id = await c.Criar("/Material", MaterialBody("Parafuso Sextavado Consulta", "PSC-8402", fornecedor));

        var material = await Linha(c, $"/ConsultaMaterial?codigoMaterial={id}");
        Assert.Equal("Parafuso Sextavado Consulta", material.GetProperty("descricaoMaterial").GetString());
        Assert.Equal("Fornecedor Material Consulta", material.GetProperty("descricaoFornecedor").GetString());

        // Lower-case "sextavado consulta" matches the middle of "Parafuso Sextavado Consulta", and
        // "psc-8402" matches the identification PSC-8402 regardless of case.
        Assert.Equal(id, (await Linha(c, "/ConsultaMaterial?descricaoMaterial=sextavado consulta")).GetProperty("codigo").GetInt32());
        Assert.Equal(id, (await Linha(c, "/ConsultaMaterial?codigoIdentificacao=psc-8402")).GetProperty("codigo").GetInt32());
        await Nenhuma(c, $"/ConsultaMaterial?codigoMaterial={id}&codigoIdentificacao=XYZ-0000");
    }

    [Fact]
    public async Task ConsultaEstoque_filters_and_last_purchase_cost()
    {
        var c = Cliente();
        var fornecedor = await c.Criar("/Entidade", EntidadeBody("Fornecedor Estoque Consulta", "84.003.001/0001-01"));
        // This material has no supplier; the supplier entity serves the note and the order
        // instead.
        var material = await c.Criar("/Material", MaterialBody("Arruela Lisa Estoque", "ALE-8403"));
        // One purchase of 4 units at 12.5 (total 50) makes 12.5 the last purchase cost the stock
        // view reports.
        var nota = await c.Criar("/NotasFiscais/NotaCompra", NotaCompraBody(fornecedor, "840301", new DateTime(2024, 3, 5)));
        await c.Criar("/NotasFiscais/NotaCompraItem", new
        {
            CodigoLancamento = nota, CodigoMaterial = material, CodigoCme = 1, CodigoUsuario = 1, CodigoUsuarioAt = 1,
            DescricaoMaterial = "Arruela Lisa Estoque", DescricaoCme = "Compra", NumeroQuantidade = 4m, ValorUnitario = 12.5m,
            ValorTotal = 50m
        });
        // A confirmed pedido of 3 on this class's filial: its open quantity shows on that filial's row only.
        api.Inserir(new EmpresaFilialDomain { CodigoEmpresa = Empresa, DescricaoFilial = "Outra Filial Consulta" });
        var pedido = await c.Criar("/Pedido", PedidoBody(fornecedor, new DateTime(2024, 3, 6)));
        await c.Criar("/PedidoItem", new
        {
            CodigoLancamento = pedido, CodigoMaterial = material, CodigoVendedor = 1, NumeroQuantidade = 3m, ValorUnitario = 1m,
            ValorTotal = 3m, DescricaoMaterial = "Arruela Lisa Estoque", DescricaoUnidade = "UN", CodigoUsuario = 1, CodigoUsuarioAt = 1
        });

        // Read with a plain GET rather than Linha, because the stock view returns more than one
        // row for this material.
        var r = await c.Get($"/ConsultaEstoque?codigoMaterial={material}");
        Assert.True(r.Status == HttpStatusCode.OK, r.Mensagens);
        var linhas = r.Registros.EnumerateArray().ToList();
        // At least one row is on a branch other than Filial, such as the one inserted above, which
        // has neither note nor order.
        Assert.Contains(linhas, l => l.GetProperty("codigoFilial").GetInt32() != Filial);
        Assert.All(linhas, l => Assert.Equal(material, l.GetProperty("codigo").GetInt32()));
        // The last purchase cost is the same 12.5 on every row, while the open order quantity is 3
        // on Filial and 0 on every other branch.
        Assert.All(linhas, l => Assert.Equal(12.5m, l.GetProperty("valorUltimaCompra").GetDecimal()));
        Assert.All(linhas, l => Assert.Equal(l.GetProperty("codigoFilial").GetInt32() == Filial ? 3m : 0m, l.GetProperty("numeroQuantidadePedidos").GetDecimal()));

        // Identification and description filters together, in mixed case, still narrow the result
        // to this material only.
        var porIdentificacao = await c.Get("/ConsultaEstoque?codigoIdentificacao=ale-8403&descricaoMaterial=ARRUELA");
        Assert.True(porIdentificacao.Status == HttpStatusCode.OK, porIdentificacao.Mensagens);
        Assert.All(porIdentificacao.Registros.EnumerateArray(), l => Assert.Equal(material, l.GetProperty("codigo").GetInt32()));
        // "Porca" does not occur in "Arruela Lisa Estoque", so combined with the right code it
        // yields the 404.
        await Nenhuma(c, $"/ConsultaEstoque?codigoMaterial={material}&descricaoMaterial=Porca");
    }

    [Fact]
    public async Task ConsultaFinanceiroTituloAPagarPesquisa_filters_and_supplier()
    {
        var c = Cliente();
        var fornecedor = await c.Criar("/Entidade", EntidadeBody("Credor Titulo Consulta", "84.004.001/0001-01"));
        // NumeroDocumento is a number on this route (840401), while the receivable route takes it
        // as the string "840501".
        var titulo = await c.Criar("/TituloAPagar", new
        {
            CodigoEmpresa = Empresa, CodigoFilial = Filial, CodigoFornecedor = fornecedor, CodigoCarteira = 1,
            CodigoFormaPagamento = 1, CodigoUsuario = 1, CodigoUsuarioAt = 1, DataEmissao = new DateTime(2024, 4, 2),
            DataLancamento = new DateTime(2024, 4, 2), NumeroDocumento = 840401, NumeroParcelas = 1, ValorTitulo = 300m
        });
        // One parcela, due a month after emission; the search's dataVencimento filter is checked
        // against this date.
        await c.Criar("/TituloAPagarParcela", new
        {
            CodigoLancamento = titulo, NumeroParcela = 1, CodigoUsuario = 1, CodigoUsuarioAt = 1,
            DataVencimento = new DateTime(2024, 5, 2), ValorParcela = 300m
        });

        var linha = await Linha(c, "/ConsultaFinanceiroTituloAPagarPesquisa?numeroDocumento=840401");
        Assert.Equal(titulo, linha.GetProperty("codigo").GetInt32());
        Assert.Equal("Credor Titulo Consulta", linha.GetProperty("descricaoFornecedor").GetString());

        // All three filters at their matching dates return the single row. Moving only the due
        // date one day later, to 2024-05-03, returns none.
        await Linha(c, "/ConsultaFinanceiroTituloAPagarPesquisa?numeroDocumento=840401&dataEmissao=2024-04-02&dataVencimento=2024-05-02");
        await Nenhuma(c, "/ConsultaFinanceiroTituloAPagarPesquisa?numeroDocumento=840401&dataVencimento=2024-05-03");
    }

    [Fact]
    public async Task ConsultaFinanceiroTituloAReceberPesquisa_filters_and_customer()
    {
        var c = Cliente();
        var cliente = await c.Criar("/Entidade", EntidadeBody("Devedor Titulo Consulta", "84.005.001/0001-01"));
        var titulo = await c.Criar("/TituloAReceber", new
        {
            CodigoEmpresa = Empresa, CodigoFilial = Filial, CodigoCliente = cliente, CodigoCarteira = 1,
            CodigoFormaPagamento = 1, CodigoUsuario = 1, CodigoUsuarioAt = 1, DataEmissao = new DateTime(2024, 6, 3),
            DataLancamento = new DateTime(2024, 6, 3), NumeroDocumento = "840501", NumeroParcelas = 1, ValorTitulo = 200m
        });
        // The receivable title gets one parcela due 2024-07-03, a month after its emission.
        await c.Criar("/TituloAReceberParcela", new
        {
            CodigoLancamento = titulo, NumeroParcela = 1, CodigoUsuario = 1, CodigoUsuarioAt = 1,
            DataVencimento = new DateTime(2024, 7, 3), ValorParcela = 200m
        });

        var linha = await Linha(c, "/ConsultaFinanceiroTituloAReceberPesquisa?numeroDocumento=840501");
        Assert.Equal(titulo, linha.GetProperty("codigo").GetInt32());
        Assert.Equal("Devedor Titulo Consulta", linha.GetProperty("descricaoCliente").GetString());

        // Here the emission date is the one moved by a day, to 2024-06-04, and that alone empties
        // the result.
        await Linha(c, "/ConsultaFinanceiroTituloAReceberPesquisa?numeroDocumento=840501&dataEmissao=2024-06-03&dataVencimento=2024-07-03");
        await Nenhuma(c, "/ConsultaFinanceiroTituloAReceberPesquisa?numeroDocumento=840501&dataEmissao=2024-06-04");
    }

    [Fact]
    public async Task ConsultaNotaCompra_filters_and_supplier_city()
    {
        var c = Cliente();
        var fornecedor = await c.Criar("/Entidade", EntidadeBody("Fornecedor Nota Consulta", "84.006.001/0001-01"));
        var nota = await c.Criar("/NotasFiscais/NotaCompra", NotaCompraBody(fornecedor, "840601", new DateTime(2024, 8, 1)));

        // The note was created with CodigoStatus 1, so status=Pendente is needed to see it. The
        // supplier's UF reaches the note row through the entity's city.
        var linha = await Linha(c, $"/ConsultaNotaCompra?codigoNotaCompra={nota}&status=Pendente");
        Assert.Equal("840601", linha.GetProperty("numeroDocumento").GetString());
        Assert.Equal("Fornecedor Nota Consulta", linha.GetProperty("descricaoFornecedor").GetString());
        Assert.Equal("QZ", linha.GetProperty("descricaoUfFornecedor").GetString());

        // status defaults to Confirmado: a pending note is not listed without it
        await Nenhuma(c, $"/ConsultaNotaCompra?codigoNotaCompra={nota}");
    }

    [Fact]
    public async Task ConsultaNotaCompraItem_filters_and_material()
    {
        var c = Cliente();
        var fornecedor = await c.Criar("/Entidade", EntidadeBody("Fornecedor Item Consulta", "84.007.001/0001-01"));
        // Weights 0.25 and 0.2 are set on the material so the item row can be checked for them.
        var material = await c.Criar("/Material", MaterialBody("Porca Borboleta Item", "PBI-8407", pesoBruto: 0.25m, pesoLiquido: 0.2m));
        // A dedicated natureza whose generated code goes into the item's CodigoCme; the item
        // query's codigoNatureza filter is matched against it.
        var natureza = await c.Criar("/Natureza", new
        {
            DescricaoSittributaria = "000", CodigoTransacao = 1, CodigoCfopContribuinte = 1102,
            CodigoCfopNaoContribuinte = 1102, CodigoUsuario = 1, CodigoUsuarioAt = 1, DescricaoCme = "Compra Item Consulta"
        });
        var nota = await c.Criar("/NotasFiscais/NotaCompra", NotaCompraBody(fornecedor, "840701", new DateTime(2024, 9, 1)));
        await c.Criar("/NotasFiscais/NotaCompraItem", new
        {
            CodigoLancamento = nota, CodigoMaterial = material, CodigoCme = natureza, CodigoUsuario = 1,
            CodigoUsuarioAt = 1, DescricaoMaterial = "Porca Borboleta Item", DescricaoCme = "Compra Item Consulta",
            NumeroQuantidade = 2m, ValorUnitario = 3m, ValorTotal = 6m
        });

        // Both the note code and the natureza code must match. descricaoCme reads "Compra Item
        // Consulta", the text that both the natureza and the item carry.
        var item = await Linha(c, $"/ConsultaNotaCompraItem?codigoNotaCompra={nota}&codigoNatureza={natureza}");
        Assert.Equal("Porca Borboleta Item", item.GetProperty("descricaoMaterial").GetString());
        Assert.Equal("Compra Item Consulta", item.GetProperty("descricaoCme").GetString());
        Assert.Equal("Fornecedor Item Consulta", item.GetProperty("descricaoFornecedor").GetString());
        Assert.Equal("840701", item.GetProperty("numeroDocumento").GetString());
        // The weights sit among the material's columns: the material's, not the note's (which has none).
        Assert.Equal((0.25m, 0.2m), (item.GetProperty("numeroPesoBruto").GetDecimal(), item.GetProperty("numeroPesoLiquido").GetDecimal()));

        // Adding 1000 to the natureza code keeps the note filter matching but not the natureza
        // one, which gives the 404.
        await Nenhuma(c, $"/ConsultaNotaCompraItem?codigoNotaCompra={nota}&codigoNatureza={natureza + 1000}");
    }

    [Fact]
    public async Task ConsultaPedido_filters_and_customer()
    {
        var c = Cliente();
        var cliente = await c.Criar("/Entidade", EntidadeBody("Cliente Pedido Consulta", "84.008.001/0001-01"));
        var pedido = await c.Criar("/Pedido", PedidoBody(cliente, new DateTime(2024, 10, 1)));

        // codigoPedido selects the order, which comes back with its code under codigoLancamento.
        // The customer's UF arrives through the entity's city.
        var linha = await Linha(c, $"/ConsultaPedido?codigoPedido={pedido}");
        Assert.Equal("Cliente Pedido Consulta", linha.GetProperty("descricaoCliente").GetString());
        Assert.Equal("QZ", linha.GetProperty("descricaoUfEntidade").GetString());
        Assert.Equal(pedido, linha.GetProperty("codigoLancamento").GetInt32());

        // Status 6 is not listed under Cancelado, so the same order disappears with that filter.
        await Nenhuma(c, $"/ConsultaPedido?codigoPedido={pedido}&status=Cancelado");
    }

    [Fact]
    public async Task Consulta_pages_hold_SizeMaxPageQuery_rows()
    {
        var c = Cliente();
        // 51 cities share RAIS 841000, with codes 84102 to 84151. That is one more than a page, so
        // the second page should hold exactly one row.
        api.Inserir(Enumerable.Range(1, 51).Select(i => (object)new EnderecoCidadeDomain
        {
            Codigo = 84100 + i, CodigoEstado = Estado, DescricaoCidade = $"Pagina {i}", CodigoRais = 841000,
            NumeroCep = "84100-000", CodigoUsuario = 1, CodigoUsuarioAt = 1
        }).ToArray());

        // paginaAtual=0 is read as the first page: the reply reports paginaAtual 1, with 50 rows
        // and tamanhoPagina 50.
        var primeira = await c.Get("/ConsultaCidade?codigoRais=841000&paginaAtual=0");
        Assert.True(primeira.Status == HttpStatusCode.OK, primeira.Mensagens);
        Assert.Equal(1, primeira.Results.GetProperty("paginaAtual").GetInt32());
        Assert.Equal(50, primeira.Registros.GetArrayLength());
        Assert.Equal(50, primeira.Results.GetProperty("tamanhoPagina").GetInt32());

        var segunda = await c.Get("/ConsultaCidade?codigoRais=841000&paginaAtual=2");
        Assert.True(segunda.Status == HttpStatusCode.OK, segunda.Mensagens);
        Assert.Equal(2, segunda.Results.GetProperty("paginaAtual").GetInt32());
        // 51 rows at 50 per page make 2 pages: 50 rows on page 1 and 1 row on page 2.
        Assert.Equal(2, segunda.Results.GetProperty("quantidadePaginas").GetInt32());
        Assert.Equal(51, segunda.Results.GetProperty("quantidadeRegistros").GetInt32());
        Assert.Equal(1, segunda.Registros.GetArrayLength());
        // The codes from both pages form a set of 51, so no city repeats across pages and none is
        // skipped.
        var todas = primeira.Registros.EnumerateArray().Concat(segunda.Registros.EnumerateArray())
            .Select(l => l.GetProperty("codigo").GetInt32()).ToHashSet();
        Assert.Equal(51, todas.Count);

        // Asking for page 3 of 2 is answered like a filter with no matches.
        await Nenhuma(c, "/ConsultaCidade?codigoRais=841000&paginaAtual=3");
    }

    [Fact]
    public async Task Emission_date_range_needs_both_dates()
    {
        var c = Cliente();
        // One entity serves as both the order's customer and the note's supplier; the order and
        // the note are each emitted on 2023-01-10.
        var entidade = await c.Criar("/Entidade", EntidadeBody("Entidade Periodo Consulta", "84.009.001/0001-01"));
        var pedido = await c.Criar("/Pedido", PedidoBody(entidade, new DateTime(2023, 1, 10)));
        var nota = await c.Criar("/NotasFiscais/NotaCompra", NotaCompraBody(entidade, "840901", new DateTime(2023, 1, 10)));

        // The note route carries status=Pendente, because without it the default status would hide
        // this note whatever the dates.
        foreach (var rota in new[] { $"/ConsultaPedido?codigoPedido={pedido}", $"/ConsultaNotaCompra?status=Pendente&codigoNotaCompra={nota}" })
        {
            // The end of the range is inclusive: 2023-01-10 as the final date still keeps the row
            // emitted that day. The February range drops it.
            await Linha(c, $"{rota}&dateEmissaoInicial=2023-01-01&dataEmissaoFinal=2023-01-10");
            await Nenhuma(c, $"{rota}&dateEmissaoInicial=2023-02-01&dataEmissaoFinal=2023-02-28");
            // one date alone leaves the range out
            await Linha(c, $"{rota}&dateEmissaoInicial=2023-02-01");
            await Linha(c, $"{rota}&dataEmissaoFinal=2022-12-31");
        }
    }
}
