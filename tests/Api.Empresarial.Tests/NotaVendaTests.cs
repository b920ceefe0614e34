/*
 * Tests the NotaVenda header and its Item, Pagamento, Parcela and Servico child routes through the
 * fixture's client. The builders return anonymous request bodies with fixed codes. Each child
 * builder takes the id returned when a nota is created, so every child test creates a nota first.
 * One test seeds the empresa, filial, cliente, material and natureza rows directly, then checks
 * the FCP and header totals. Another checks that a missing nota gives 400 and that a nota patched
 * to status 2 gives 409.
 */
using System.Net;
using Api.Empresarial.Domain.Empresa;
using Api.Empresarial.Domain.Enderecos;
using Api.Empresarial.Domain.Entidade;
using Api.Empresarial.Domain.Material;

namespace Api.Empresarial.Tests;

/// <summary>
/// Joining the ApiCollection collection makes xUnit give every class in it the same ApiFixture
/// instance and stops those classes from running in parallel with each other.
/// </summary>
[Collection(nameof(ApiCollection))]
public class NotaVendaTests(ApiFixture api)
{
    private const string Rota = "/NotasFiscais/NotaVenda";

    /// <summary>
    /// The defaults point at empresa 72, filial 7201 and cliente 7219. The FCP test passes cliente
    /// 7210, which it seeds itself. Status 2 is the value the refusal test patches in to bill the
    /// nota.
    /// </summary>
    private static object Nota(int cliente = 7219, int status = 1) => new
    {
        CodigoEmpresa = 72, CodigoFilial = 7201, CodigoCliente = cliente, CodigoCarteira = 1, CodigoFormaPagamento = 1, CodigoFrete = 1,
        CodigoStatus = status, CodigoUsuario = 1, CodigoUsuarioAt = 1, DataEmissao = new DateTime(2024, 5, 2), ValorFrete = 10
    };

    /// <summary>
    /// ValorUnitario is total divided by quantity, so 100 over 2 gives 50 and 40 over 3 gives a
    /// repeating decimal. A quantity of zero throws DivideByZeroException before any request is
    /// sent.
    /// </summary>
    private static object Item(int nota, decimal quantidade = 1, decimal total = 10, decimal baseIcms = 0, decimal icms = 0,
                               decimal baseIcmsSt = 0, decimal icmsSt = 0, decimal ipi = 0) => new
    {
        CodigoLancamento = nota, CodigoMaterial = 7220, CodigoCme = 7230, CodigoVendedor = 1, CodigoUsuario = 1, CodigoUsuarioAt = 1,
        DescricaoMaterial = "Tinta acrílica", DescricaoUnidade = "GL", DescricaoCme = "Venda de mercadoria",
        NumeroQuantidade = quantidade, ValorUnitario = total / quantidade, ValorTotal = total, ValorBaseIcms = baseIcms, ValorIcms = icms,
        ValorBaseIcmsSubst = baseIcmsSt, ValorIcmsSubst = icmsSt, ValorIpi = ipi
    };

    private static object Pagamento(int nota) => new
    {
        CodigoLancamento = nota, CodigoFormaPagamento = 1, ValorValor = 10, ValorValorMoeda = 10, CodigoUsuario = 1, CodigoUsuarioAt = 1
    };

    private static object Parcela(int nota) => new
    {
        CodigoLancamento = nota, CodigoCarteira = 1, NumeroParcela = 1, DataVencimento = new DateTime(2024, 6, 2), ValorParcela = 10,
        CodigoUsuario = 1, CodigoUsuarioAt = 1
    };

    private static object Servico(int nota) => new
    {
        CodigoLancamento = nota, CodigoCme = 7231, CodigoServico = 7240, CodigoVendedor = 1, CodigoUsuario = 1, CodigoUsuarioAt = 1,
        DescricaoCme = "Prestação de serviço", DescricaoServico = "Pintura", DescricaoUnidade = "H", ValorTotal = 80
    };

    [Fact]
    public async Task NotaVenda_crud()
    {
        // Only codigoCliente is read back from the returned element, checking that the value
        // Nota() posted is still there.
        var final = await api.Cliente().Crud(Rota, Nota(), "DescricaoObs", "Entregar pela manhã");
        Assert.Equal(7219, final.GetProperty("codigoCliente").GetInt32());
    }

    [Fact]
    public async Task NotaVendaItem_crud()
    {
        var c = api.Cliente();
        var nota = await c.Criar(Rota, Nota());
        var final = await c.Crud($"{Rota}Item", Item(nota), "DescricaoMaterial", "Tinta esmalte");
        Assert.Equal(nota, final.GetProperty("codigoLancamento").GetInt32());
    }

    [Fact]
    public async Task NotaVendaPagamento_crud()
    {
        var c = api.Cliente();
        var nota = await c.Criar(Rota, Nota());
        var final = await c.Crud($"{Rota}Pagamento", Pagamento(nota), "CodigoFormaPagamento", "2");
        Assert.Equal(nota, final.GetProperty("codigoLancamento").GetInt32());
    }

    [Fact]
    public async Task NotaVendaParcela_crud()
    {
        var c = api.Cliente();
        var nota = await c.Criar(Rota, Nota());
        var final = await c.Crud($"{Rota}Parcela", Parcela(nota), "NumeroParcela", "2");
        Assert.Equal(nota, final.GetProperty("codigoLancamento").GetInt32());
    }

    [Fact]
    public async Task NotaVendaServico_crud()
    {
        var c = api.Cliente();
        var nota = await c.Criar(Rota, Nota());
        var final = await c.Crud($"{Rota}Servico", Servico(nota), "DescricaoServico", "Pintura externa");
        Assert.Equal(nota, final.GetProperty("codigoLancamento").GetInt32());
    }

    /// <summary>
    /// Cliente consumidor final isento, no mesmo estado da filial; material que calcula FCP e FCP ST (2% para a UF,
    /// o estado tem 1%); natureza com situação tributária 10. A empresa calcula volumes.
    /// </summary>
    [Fact]
    public async Task Item_gets_fcp_and_the_nota_its_totals()
    {
        // These rows are inserted straight through the fixture, not through the API, using the
        // 72xx codes that Nota() and Item() refer to. Cliente 7210 gets classification 7201, which
        // has both FCP flags on.
        api.Inserir(
            new EnderecoEstadoDomain { Codigo = 72, DescricaoEstado = "Santa Catarina", DescricaoUf = "SC", PorcentagemFcp = 1 },
            new EnderecoCidadeDomain { Codigo = 7201, CodigoEstado = 72, DescricaoCidade = "Joinville", DescricaoUf = "SC" },
            new EntidadeClassificacaoDomain { Codigo = 7201, DescricaoClassificacao = "Consumidor final", NumeroTipoClassficacao = 1, BoolCalcularFcp = true, BoolCalcularFcpSt = true },
            new EntidadeDomain { Codigo = 7210, DescricaoEntidade = "Cliente", CodigoCidade = 7201, CodigoClassificacao = 7201, NumeroIndicadorInscEstadual = 2 },
            new EntidadeDomain { Codigo = 7211, DescricaoEntidade = "Filial", CodigoCidade = 7201 },
            new EmpresaDomain { Codigo = 72, DescricaoEmpresa = "Tintas", DescricaoEspecieNf = "VOLUMES", BoolCalVolAutomatico = true },
            new EmpresaFilialDomain { Codigo = 7201, CodigoEmpresa = 72, CodigoEntidade = 7211, DescricaoFilial = "Matriz" },
            new MaterialDomain { Codigo = 7220, DescricaoMaterial = "Tinta acrílica", BoolCalculaFcp = true, BoolCalculaFcpSt = true, NumeroIndiceVolume = 0.5m, NumeroPesoBruto = 1.5m, NumeroPesoLiquido = 1.2m },
            new MateriailAliquotaUfDifalFcpDomain { Codigo = 7201, CodigoMaterial = 7220, CodigoUf = 72, PorcentagemFcpMaterial = 2 },
            new NaturezaDomain { Codigo = 7230, DescricaoCme = "Venda de mercadoria", DescricaoSittributaria = "10" });
        var c = api.Cliente();
        var nota = await c.Criar(Rota, Nota(cliente: 7210));

        // comSt carries an ST base and ICMS ST. semSt carries only an ICMS base, so it shows that
        // FCP ST stays 0 when there is no ST base.
        var comSt = await c.Criar($"{Rota}Item", Item(nota, quantidade: 2, total: 100, baseIcms: 100, icms: 12, baseIcmsSt: 150, icmsSt: 6, ipi: 5));
        var semSt = await c.Criar($"{Rota}Item", Item(nota, quantidade: 3, total: 40, baseIcms: 40, icms: 4.8m));

        // FCP ST = 2% da base ST menos o FCP próprio (2% da base do ICMS); FCP = 2% da base do ICMS.
        var item = (await c.Get($"{Rota}Item/{comSt}")).Results;
        // With ST base 150 and ICMS base 100, 2% of 150 = 3, less 2% of 100 = 2, gives 1. The
        // asserted rate of 2 is the material's rate for the UF, not the state's 1.
        Assert.Equal((2m, 1m, 2m, 2m), (item.GetProperty("aliquotaFcpSt").GetDecimal(), item.GetProperty("valorFcpSt").GetDecimal(),
                                        item.GetProperty("aliquotaFcp").GetDecimal(), item.GetProperty("valorFcpIcms").GetDecimal()));
        item = (await c.Get($"{Rota}Item/{semSt}")).Results;
        // FCP is 2% of 40 = 0.8, and volumes are 3 x 0.5 = 1.5.
        Assert.Equal((0m, 0.8m, 1.5m), (item.GetProperty("valorFcpSt").GetDecimal(), item.GetProperty("valorFcpIcms").GetDecimal(),
                                        item.GetProperty("numeroVolumesCalculados").GetDecimal()));

        // Total = produtos + frete + IPI + ICMS ST + FCP ST; volumes = quantidade x índice de volume do material (2 x 0,5 + 3 x 0,5).
        var cabecalho = (await c.Get($"{Rota}/{nota}")).Results;
        Assert.Equal(2, cabecalho.GetProperty("numeroItens").GetInt32());
        // 140 = 100 + 40. 16.8 = 12 + 4.8. 162 = 140 + frete 10 + IPI 5 + ICMS ST 6 + FCP ST 1.
        Assert.Equal((140m, 16.8m, 1m, 162m), (cabecalho.GetProperty("valorProdutos").GetDecimal(), cabecalho.GetProperty("valorIcms").GetDecimal(),
                                               cabecalho.GetProperty("valorFcpSt").GetDecimal(), cabecalho.GetProperty("valorTotal").GetDecimal()));
        // 2.5 is the sum of the item volumes, 1 + 1.5, and is read as a double. Peso bruto 7.5 =
        // (2 + 3) x 1.5. The species text is the empresa's DescricaoEspecieNf.
        Assert.Equal((2.5, 7.5m, "VOLUMES"), (cabecalho.GetProperty("numeroQuantidade").GetDouble(), cabecalho.GetProperty("numeroPesoBruto").GetDecimal(),
                                              cabecalho.GetProperty("descricaoEspecie").GetString()));
    }

    [Fact]
    public async Task Missing_or_billed_nota_is_refused()
    {
        var c = api.Cliente();
        // 7_299_999 serves as an id no nota has; the child bodies and the PUT below all point at
        // it.
        const int inexistente = 7_299_999;
        // Item has to be wrapped in a lambda because its optional parameters stop the method group
        // converting to Func<int, object>. The other three builders take a single int and convert
        // directly.
        var filhos = new (string Rota, Func<int, object> Corpo)[]
        {
            ($"{Rota}Item", n => Item(n)), ($"{Rota}Pagamento", Pagamento), ($"{Rota}Parcela", Parcela), ($"{Rota}Servico", Servico)
        };

        foreach (var (rota, corpo) in filhos)
        {
            var semNota = await c.Post(rota, corpo(inexistente));
            // Both conditions must hold: the HTTP status is 400 and the body's own StatusCode
            // field is 204.
            Assert.True(semNota.Status == HttpStatusCode.BadRequest && semNota.StatusCode == 204, $"{rota}: {(int)semNota.Status} {semNota.Mensagens}");
            Assert.Contains("Nota fiscal não encontrada", semNota.Mensagens);
        }
        var alterarInexistente = await c.Put($"{Rota}/{inexistente}", Nota());
        Assert.Equal((HttpStatusCode.BadRequest, 204), (alterarInexistente.Status, alterarInexistente.StatusCode));

        // Faturada depois de lançada: a nota e os seus itens deixam de aceitar alterações e lançamentos.
        var nota = await c.Criar(Rota, Nota());
        var item = await c.Criar($"{Rota}Item", Item(nota));
        // Patching CodigoStatus to 2 bills the nota. The item created before the patch then shows
        // that existing children are locked as well.
        Assert.Equal(HttpStatusCode.OK, (await c.Patch($"{Rota}/{nota}", "CodigoStatus", "2")).Status);

        foreach (var (rota, corpo) in filhos)
        {
            var naFaturada = await c.Post(rota, corpo(nota));
            Assert.True(naFaturada.Status == HttpStatusCode.Conflict, $"{rota}: {(int)naFaturada.Status} {naFaturada.Mensagens}");
        }
        // A full PUT is refused even when it keeps status 2, and so is a single-field PATCH on the
        // header.
        Assert.Equal(HttpStatusCode.Conflict, (await c.Put($"{Rota}/{nota}", Nota(status: 2))).Status);
        Assert.Equal(HttpStatusCode.Conflict, (await c.Patch($"{Rota}/{nota}", "DescricaoObs", "Urgente")).Status);
        Assert.Equal(HttpStatusCode.Conflict, (await c.Put($"{Rota}Item/{item}", Item(nota))).Status);
        // Only this refusal is also checked for its message text; the others are checked by status
        // alone.
        var patchItem = await c.Patch($"{Rota}Item/{item}", "DescricaoMaterial", "Tinta esmalte");
        Assert.Equal(HttpStatusCode.Conflict, patchItem.Status);
        Assert.Contains("Nota fiscal encontra-se faturada", patchItem.Mensagens);
    }
}
