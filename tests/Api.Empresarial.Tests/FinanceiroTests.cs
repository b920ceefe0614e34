/*
 * Exercises the CRUD routes of the financial tables through the fixture's Crud helper. Each test
 * hands Crud a route, a body, one field and a new value for that field, then checks one field of
 * the row Crud returns. Titles are built by TituloAPagar and TituloAReceber on the shared date
 * Data. The parcela and baixa tests first create a title with Criar, so the child row can carry
 * the title's code in CodigoLancamento.
 */
namespace Api.Empresarial.Tests;

[Collection(nameof(ApiCollection))]
public class FinanceiroTests(ApiFixture api)
{
    /// <summary>
    /// Every date in this class derives from 2025-03-10; Data.AddDays(30) gives the due and payment
    /// date 2025-04-09.
    /// </summary>
    private static readonly DateTime Data = new(2025, 3, 10);

    /// <summary>
    /// Payable title of one parcela for 350.75 with document number 4512, the number
    /// TituloAPagar_crud reads back from the final row.
    /// </summary>
    private static object TituloAPagar() => new
    {
        CodigoEmpresa = 1, CodigoFilial = 1, CodigoFornecedor = 1, CodigoCarteira = 1, CodigoFormaPagamento = 1,
        CodigoUsuario = 1, CodigoUsuarioAt = 1, DataEmissao = Data, DataLancamento = Data, NumeroDocumento = 4512,
        NumeroParcelas = 1, ValorTitulo = 350.75m
    };

    /// <summary>
    /// Receivable title of 980 with no document number, unlike the payable one.
    /// </summary>
    private static object TituloAReceber() => new
    {
        CodigoEmpresa = 1, CodigoFilial = 1, CodigoCliente = 1, CodigoCarteira = 1, CodigoFormaPagamento = 1,
        CodigoUsuario = 1, CodigoUsuarioAt = 1, DataEmissao = Data, DataLancamento = Data, NumeroParcelas = 1, ValorTitulo = 980m
    };

    [Fact]
    public async Task TituloAPagar_crud()
    {
        var final = await api.Cliente().Crud("/TituloAPagar", TituloAPagar(), "DescricaoReferente", "Compra de insumos");
        Assert.Equal(4512, final.GetProperty("numeroDocumento").GetInt32());
    }

    [Fact]
    public async Task TituloAPagarParcela_crud()
    {
        var c = api.Cliente();
        // The parcela's CodigoLancamento is the title's generated code, and the final assertion
        // checks that the row still points at it.
        var titulo = await c.Criar("/TituloAPagar", TituloAPagar());

        var final = await c.Crud("/TituloAPagarParcela",
            new { CodigoLancamento = titulo, NumeroParcela = 1, CodigoUsuario = 1, CodigoUsuarioAt = 1, DataVencimento = Data.AddDays(30), ValorParcela = 350.75m, ValorSaldo = 350.75m },
            "DescricaoObs", "Vence no dia 10");
        Assert.Equal(titulo, final.GetProperty("codigoLancamento").GetInt32());
    }

    [Fact]
    public async Task TituloAPagarBaixa_crud()
    {
        var c = api.Cliente();
        var titulo = await c.Criar("/TituloAPagar", TituloAPagar());

        // Payment of the full 350.75 on parcela 1, item 1, dated a month after the title's
        // emission.
        var final = await c.Crud("/TituloAPagarBaixa",
            new { CodigoLancamento = titulo, NumeroParcela = 1, CodigoItem = 1, CodigoEmpresa = 1, CodigoHistorico = 1, CodigoContaCorrente = 1, CodigoMoeda = 1, CodigoUsuario = 1, CodigoUsuarioAt = 1, DataPagamento = Data.AddDays(30), ValorPagamento = 350.75m },
            "DescricaoComplemento", "Pago via PIX");
        Assert.Equal(350.75m, final.GetProperty("valorPagamento").GetDecimal());
    }

    [Fact]
    public async Task TituloAReceber_crud()
    {
        var final = await api.Cliente().Crud("/TituloAReceber", TituloAReceber(), "DescricaoReferente", "Venda balcão");
        Assert.Equal(980m, final.GetProperty("valorTitulo").GetDecimal());
    }

    [Fact]
    public async Task TituloAReceberParcela_crud_one_parcela_per_titulo()
    {
        // The parcela's key is CD_LANCAMENTO (ValueGeneratedNever): it is the título's code, one parcela per título.
        var c = api.Cliente();
        var titulo = await c.Criar("/TituloAReceber", TituloAReceber());

        var final = await c.Crud("/TituloAReceberParcela",
            new { CodigoLancamento = titulo, NumeroParcela = 1, CodigoUsuario = 1, CodigoUsuarioAt = 1, DataVencimento = Data.AddDays(30), ValorParcela = 980m, ValorSaldo = 980m, DescricaoLinkBoleto = "" },
            "DescricaoObs", "Boleto enviado");
        Assert.Equal(titulo, final.GetProperty("codigoLancamento").GetInt32());
    }

    [Fact]
    public async Task TituloAReceberBaixa_crud()
    {
        var c = api.Cliente();
        var titulo = await c.Criar("/TituloAReceber", TituloAReceber());

        var final = await c.Crud("/TituloAReceberBaixa",
            new { CodigoLancamento = titulo, NumeroParcela = 1, CodigoItem = 1, CodigoEmpresa = 1, CodigoHistorico = 1, CodigoContaCorrente = 1, CodigoMoeda = 1, CodigoUsuario = 1, CodigoUsuarioAt = 1, DataPagamento = Data.AddDays(30), ValorPagamento = 980m },
            "DescricaoComplemento", "Recebido em dinheiro");
        Assert.Equal(titulo, final.GetProperty("codigoLancamento").GetInt32());
    }

    [Fact]
    public async Task LancamentoDiario_crud()
    {
        // NumeroDocumento is text here ("LD-77"), compared with the integer document number of the
        // payable title.
        var final = await api.Cliente().Crud("/LancamentoDiario",
            new { CodigoEntidade = 1, CodigoEmpresa = 1, CodigoFilial = 1, CodigoContaCorrente = 1, CodigoUsuario = 1, CodigoUsuarioAt = 1, CodigoHistorico = 1, NumeroDocumento = "LD-77", DataLancamento = Data, DataContabil = Data, ValorEntrada = 120m },
            "DescricaoReferente", "Depósito em caixa");
        Assert.Equal("LD-77", final.GetProperty("numeroDocumento").GetString());
    }

    [Fact]
    public async Task CustoDesdobrado_crud()
    {
        // This is the only body in the class with an explicit Codigo (61). DataCompetencia is sent
        // as the text "03/2025" and comes back as a string.
        var final = await api.Cliente().Crud("/CustoDesdobrado",
            new { Codigo = 61, CodigoOrigem = 1, CodigoItem = 1, CodigoUsuario = 1, CodigoUsuarioAt = 1, CodigoEmpresa = 1, DataLancamento = Data, DescricaoNomeFormulario = "FrmTituloAPagar", DataCompetencia = "03/2025", NumeroPercentual = 100m, ValorCusto = 350.75m },
            "DescricaoObs", "Rateio integral");
        Assert.Equal("03/2025", final.GetProperty("dataCompetencia").GetString());
    }

    [Fact]
    public async Task ContaCorrenteTransferencia_crud()
    {
        var final = await api.Cliente().Crud("/ContaCorrenteTransferencia",
            new { CodigoEmpresa = 1, CodigoFilial = 1, CodigoContaCorrenteSaida = 1, CodigoContaCorrenteEntrada = 2, CodigoHistorico = 1, CodigoEntidade = 1, CodigoUsuario = 1, CodigoUsuarioAt = 1, CodigoOperacao = 1, DataTransferencia = Data, ValorTransferencia = 500m },
            "DescricaoReferente", "Reforço de caixa");
        // Outgoing account 1 and incoming account 2 differ, so reading 2 back shows the incoming
        // field kept its own value.
        Assert.Equal(2, final.GetProperty("codigoContaCorrenteEntrada").GetInt32());
    }
}
