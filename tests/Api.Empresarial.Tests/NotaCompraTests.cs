/*
 * Covers the purchase note and its item, parcela and withheld-tax child routes: plain CRUD,
 * refusal when the parent note is missing or billed, and item numbering within each note. Nota
 * builds a note on 72xx codes with a status that defaults to 1. Item, Parcela and Retido take the
 * note's generated code. The billed case moves a note to status 2 with a PATCH, then tries each
 * write again.
 */
using System.Net;

namespace Api.Empresarial.Tests;

[Collection(nameof(ApiCollection))]
public class NotaCompraTests(ApiFixture api)
{
    private const string Rota = "/NotasFiscais/NotaCompra";

    private static object Nota(int status = 1) => new
    {
        CodigoEmpresa = 72, CodigoFilial = 7201, CodigoFornecedor = 7210, CodigoCarteira = 1, CodigoFormaPagamento = 1,
        CodigoFrete = 1, CodigoSintegra = 1, CodigoUsuario = 1, CodigoUsuarioAt = 1, CodigoStatus = status,
        DescricaoEspecie = "NFE", NumeroDocumento = "7200", DataEmissao = new DateTime(2024, 5, 2), DataEntrada = new DateTime(2024, 5, 3)
    };

    /// <summary>
    /// Item of 3 units at 4 each, total 12; the parcela and the withheld row below carry the same
    /// 12.
    /// </summary>
    private static object Item(int nota, string material = "Parafuso") => new
    {
        CodigoLancamento = nota, CodigoMaterial = 7220, CodigoCme = 7230, CodigoUsuario = 1, CodigoUsuarioAt = 1,
        DescricaoMaterial = material, DescricaoCme = "Compra para industrialização", NumeroQuantidade = 3, ValorUnitario = 4, ValorTotal = 12
    };

    /// <summary>
    /// The parcela links to its note through CodigoEntrada, not CodigoLancamento, and its CRUD test
    /// reads that field back.
    /// </summary>
    private static object Parcela(int nota) => new
    {
        CodigoEntrada = nota, NumeroParcela = 1, DataVencimento = new DateTime(2024, 6, 3), ValorParcela = 12, CodigoUsuario = 1, CodigoUsuarioAt = 1
    };

    private static object Retido(int nota) => new
    {
        CodigoLancamento = nota, CodigoNatureza = 7230, ValorContabil = 12, CodigoUsuario = 1, CodigoUsuarioAt = 1
    };

    [Fact]
    public async Task NotaCompra_crud()
    {
        var final = await api.Cliente().Crud(Rota, Nota(), "NumeroDocumento", "7299");
        Assert.Equal("NFE", final.GetProperty("descricaoEspecie").GetString());
    }

    [Fact]
    public async Task NotaCompraItem_crud()
    {
        var c = api.Cliente();
        var nota = await c.Criar(Rota, Nota());
        var final = await c.Crud($"{Rota}Item", Item(nota), "DescricaoMaterial", "Porca");
        Assert.Equal(nota, final.GetProperty("codigoLancamento").GetInt32());
    }

    [Fact]
    public async Task NotaCompraParcela_crud()
    {
        var c = api.Cliente();
        var nota = await c.Criar(Rota, Nota());
        var final = await c.Crud($"{Rota}Parcela", Parcela(nota), "DescricaoLinhaDigitavel", "34191.79001");
        Assert.Equal(nota, final.GetProperty("codigoEntrada").GetInt32());
    }

    [Fact]
    public async Task NotaCompraRetido_crud()
    {
        var c = api.Cliente();
        var nota = await c.Criar(Rota, Nota());
        var final = await c.Crud($"{Rota}Retido", Retido(nota), "CodigoImpostoRetidoIrrf", "1708");
        Assert.Equal(nota, final.GetProperty("codigoLancamento").GetInt32());
    }

    [Fact]
    public async Task Missing_or_billed_nota_is_refused()
    {
        var c = api.Cliente();
        const int inexistente = 7_299_999;
        // Item is wrapped in a lambda because its optional material parameter keeps the method
        // group from converting to Func<int, object>; Parcela and Retido convert directly.
        var filhos = new (string Rota, Func<int, object> Corpo)[] { ($"{Rota}Item", n => Item(n)), ($"{Rota}Parcela", Parcela), ($"{Rota}Retido", Retido) };

        foreach (var (rota, corpo) in filhos)
        {
            // Code 7 299 999 names no note. Each child POST gets HTTP 400 with 204 in the reply's
            // own StatusCode field.
            var semNota = await c.Post(rota, corpo(inexistente));
            Assert.True(semNota.Status == HttpStatusCode.BadRequest && semNota.StatusCode == 204, $"{rota}: {(int)semNota.Status} {semNota.Mensagens}");
        }
        var alterarInexistente = await c.Put($"{Rota}/{inexistente}", Nota());
        Assert.Equal((HttpStatusCode.BadRequest, 204), (alterarInexistente.Status, alterarInexistente.StatusCode));
        Assert.Contains("Nota de entrada não encontrada", alterarInexistente.Mensagens);

        var pendente = await c.Criar(Rota, Nota());
        // Here the note exists and is pending but the retido code does not, which gives 404 rather
        // than the 400 returned for a missing note.
        var retidoInexistente = await c.Put($"{Rota}Retido/{inexistente}", Retido(pendente));
        Assert.Equal(HttpStatusCode.NotFound, retidoInexistente.Status);
        Assert.Contains("Retido da nota de entrada não encontrado", retidoInexistente.Mensagens);

        // Faturada depois de lançada: a nota e os seus itens deixam de aceitar alterações e lançamentos.
        var nota = await c.Criar(Rota, Nota());
        var item = await c.Criar($"{Rota}Item", Item(nota));
        // Patching CodigoStatus to 2 bills the note; each write tried below, on the note, its
        // children or its existing item, then gets 409.
        Assert.Equal(HttpStatusCode.OK, (await c.Patch($"{Rota}/{nota}", "CodigoStatus", "2")).Status);

        foreach (var (rota, corpo) in filhos)
        {
            var naFaturada = await c.Post(rota, corpo(nota));
            Assert.True(naFaturada.Status == HttpStatusCode.Conflict, $"{rota}: {(int)naFaturada.Status} {naFaturada.Mensagens}");
        }
        // Even a PUT that keeps the status at 2 is refused.
        Assert.Equal(HttpStatusCode.Conflict, (await c.Put($"{Rota}/{nota}", Nota(status: 2))).Status);
        Assert.Equal(HttpStatusCode.Conflict, (await c.Patch($"{Rota}/{nota}", "NumeroDocumento", "7298")).Status);
        Assert.Equal(HttpStatusCode.Conflict, (await c.Put($"{Rota}Item/{item}", Item(nota))).Status);
        var patchItem = await c.Patch($"{Rota}Item/{item}", "DescricaoMaterial", "Porca");
        Assert.Equal(HttpStatusCode.Conflict, patchItem.Status);
        Assert.Contains("Nota de entrada encontra-se faturada", patchItem.Mensagens);
    }

    [Fact]
    public async Task Item_code_counts_within_its_nota()
    {
        var c = api.Cliente();
        var nota = await c.Criar(Rota, Nota());
        var outra = await c.Criar(Rota, Nota());
        // Reads codigoItem from the item's own GET. This is the number the item has within its
        // note, separate from the code used in the item's route.
        async Task<int> CodigoItem(int id) => (await c.Get($"{Rota}Item/{id}")).Results.GetProperty("codigoItem").GetInt32();

        var primeiro = await c.Criar($"{Rota}Item", Item(nota));
        var segundo = await c.Criar($"{Rota}Item", Item(nota, "Arruela"));
        var daOutra = await c.Criar($"{Rota}Item", Item(outra));
        // The two items on nota get 1 and 2, and the first item on outra starts again at 1.
        Assert.Equal((1, 2, 1), (await CodigoItem(primeiro), await CodigoItem(segundo), await CodigoItem(daOutra)));

        // Alterar o item na mesma nota mantém o código; levá-lo a outra nota lhe dá o próximo código de lá.
        Assert.Equal(HttpStatusCode.OK, (await c.Put($"{Rota}Item/{segundo}", Item(nota, "Rebite"))).Status);
        Assert.Equal(2, await CodigoItem(segundo));
        Assert.Equal(HttpStatusCode.OK, (await c.Put($"{Rota}Item/{primeiro}", Item(outra))).Status);
        // outra already holds daOutra as item 1, so primeiro, moved there, becomes item 2.
        Assert.Equal(2, await CodigoItem(primeiro));
    }
}
