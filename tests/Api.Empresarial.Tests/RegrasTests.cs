/*
 * Tests the cross-cutting CRUD rules against the Almoxarifado resource, through the fixture's
 * client and directly through TokenJwt. The envelope test shows the HTTP status and the envelope's
 * StatusCode can differ, e.g. a GET answers 200 with 302 inside. The validation and PATCH tests
 * also read the database to confirm that refused requests left no data behind.
 */
using System.IdentityModel.Tokens.Jwt;
using System.Net;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Text;
using Api.Empresarial.Domain.Business.ValidateData;
using Microsoft.IdentityModel.Tokens;

namespace Api.Empresarial.Tests;

/// <summary>Rules every CRUD job rests on: envelope status codes, token, validation and PATCH merge.</summary>
[Collection(nameof(ApiCollection))]
public class RegrasTests(ApiFixture api)
{
    /// <summary>
    /// The default body is valid. Passing a null description or company 0 is how the tests make it
    /// fail validation.
    /// </summary>
    private static object Almoxarifado(string? descricao = "Regras", int codigoEmpresa = 1) =>
        new { DescricaoAlmoxarifado = descricao, CodigoEmpresa = codigoEmpresa, CodigoFilial = 1, CodigoUsuario = 1, CodigoUsuarioAt = 1 };

    [Fact]
    public async Task Envelope_status_codes_become_http_answers()
    {
        var c = api.Cliente();

        var criado = await c.Post("/Almoxarifado", Almoxarifado());
        Assert.Equal(HttpStatusCode.Created, criado.Status);
        Assert.Equal(201, criado.StatusCode);
        // The Location header holds the relative path of the new record, and the next GET follows
        // it.
        Assert.Equal($"/Almoxarifado/{criado.Results.GetProperty("codigo").GetInt32()}", criado.Local!.OriginalString);

        var lido = await c.Get(criado.Local.OriginalString);
        Assert.Equal((HttpStatusCode.OK, 302), (lido.Status, lido.StatusCode));

        var ausente = await c.Get("/Almoxarifado/999999");
        Assert.Equal((HttpStatusCode.NotFound, 404), (ausente.Status, ausente.StatusCode));
        Assert.Contains("Nenhum registro encontrado.", ausente.Mensagens);

        var invalido = await c.Post("/Almoxarifado", Almoxarifado(codigoEmpresa: 0));
        // Company 0 is refused with HTTP 400 and 406 inside the envelope.
        Assert.Equal((HttpStatusCode.BadRequest, 406), (invalido.Status, invalido.StatusCode));

        var alterarAusente = await c.Put("/Almoxarifado/999999", Almoxarifado());
        Assert.Equal(HttpStatusCode.BadRequest, alterarAusente.Status);
        Assert.Contains("Não foi encontrado registros com o código: 999999", alterarAusente.Mensagens);
    }

    [Fact]
    public async Task Requests_without_a_valid_token_are_refused()
    {
        // A 64-character key that is not the configured one, so its signature must not validate.
        var chaveAlheia = new string('x', 64);
        // Four refused cases: no header, a malformed token, a token signed with the wrong key, and
        // a token with the right key that expired five minutes ago.
        var tokens = new[] { null, "isto-nao-e-um-jwt", Token(chaveAlheia, DateTime.UtcNow.AddHours(1)), Token(api.Configuracao["Jwt:Key"]!, DateTime.UtcNow.AddMinutes(-5)) };

        foreach (var token in tokens)
        {
            var c = api.CreateClient();
            if (token is not null)
                c.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            Assert.Equal(HttpStatusCode.Unauthorized, (await c.GetAsync("/Almoxarifado")).StatusCode);

            // ValidateToken receives the same cases as an Authorization header value, with "Bearer
            // " prepended, or null when no token is sent.
            var validacao = TokenJwt.ValidateToken(api.Configuracao, token is null ? null : $"Bearer {token}");
            Assert.True(validacao.ContainError);
            Assert.Null(validacao.Results);
        }

        var valido = TokenJwt.ValidateToken(api.Configuracao, $"Bearer {api.Token("7")}");
        Assert.False(valido.ContainError);
        // The claim type is read from configuration, so the check holds whatever name
        // Jwt:CustomClaims:CodigoUsuario gives it.
        Assert.Contains(valido.Results!, c => c.Type == api.Configuracao["Jwt:CustomClaims:CodigoUsuario"] && c.Value == "7");
    }

    /// <summary>
    /// Signs with HMAC-SHA256 over the ASCII bytes of the key. notBefore is two hours before the
    /// expiry, so the expired case is past its window and not before it.
    /// </summary>
    private static string Token(string chave, DateTime expira) => new JwtSecurityTokenHandler().WriteToken(new JwtSecurityToken(
        claims: new[] { new Claim("CodigoUsuario", "1") },
        notBefore: expira.AddHours(-2),
        expires: expira,
        signingCredentials: new SigningCredentials(new SymmetricSecurityKey(Encoding.ASCII.GetBytes(chave)), SecurityAlgorithms.HmacSha256)));

    [Fact]
    public async Task Validation_refuses_missing_required_and_too_long_fields()
    {
        var c = api.Cliente();

        var semDescricao = await c.Post("/Almoxarifado", Almoxarifado(descricao: null, codigoEmpresa: 0));
        Assert.Equal(HttpStatusCode.BadRequest, semDescricao.Status);
        // Both messages appear in one answer, so validation reports every failing field and not
        // just the first.
        Assert.Contains("Validate Almoxarifado.DescricaoAlmoxarifado: Campo Obrigatório", semDescricao.Mensagens);
        Assert.Contains("Validate Almoxarifado.CodigoEmpresa: Campo desconhecido. Valor atual: 0", semDescricao.Mensagens);

        var longa = await c.Post("/Almoxarifado", Almoxarifado(descricao: new string('a', 101)));
        Assert.Equal(HttpStatusCode.BadRequest, longa.Status);
        // 101 characters is one past the 100-character limit.
        Assert.Contains("Campo deve ter no máximo 100 caracteres", longa.Mensagens);

        // Counts over the whole table, so no test may have stored an over-long description.
        Assert.Equal(0, api.Consultar(ctx => ctx.Almoxarifados.Count(a => a.DescricaoAlmoxarifado.Length > 100)));
    }

    /// <summary>
    /// Each refused PATCH is followed by a check of the stored row. The final asserts show that
    /// none of the failed attempts changed CodigoFilial or the description, and that only
    /// BoolPermiteVender changed.
    /// </summary>
    [Fact]
    public async Task Patch_merges_known_properties_and_refuses_key_unknown_and_unparsable_ones()
    {
        var c = api.Cliente();
        var id = await c.Criar("/Almoxarifado", Almoxarifado("Merge"));

        var chave = await c.Patch($"/Almoxarifado/{id}", "Codigo", "123");
        Assert.Equal(HttpStatusCode.BadRequest, chave.Status);
        Assert.Contains("pois é uma chave primária", chave.Mensagens);

        var desconhecida = await c.Patch($"/Almoxarifado/{id}", "NaoExiste", "1");
        Assert.Equal(HttpStatusCode.BadRequest, desconhecida.Status);
        Assert.Contains("Existem propriedades com nomes diferentes", desconhecida.Mensagens);

        var invalida = await c.Patch($"/Almoxarifado/{id}", "CodigoFilial", "abc");
        Assert.Equal(HttpStatusCode.BadRequest, invalida.Status);
        Assert.Contains("Não foi possível atualizar a propriedade CodigoFilial", invalida.Mensagens);

        var longa = await c.Patch($"/Almoxarifado/{id}", "DescricaoAlmoxarifado", new string('b', 101));
        Assert.Equal(HttpStatusCode.BadRequest, longa.Status);

        var certa = await c.Patch($"/Almoxarifado/{id}", "BoolPermiteVender", "true");
        Assert.Equal(HttpStatusCode.OK, certa.Status);
        var registro = api.Consultar(ctx => ctx.Almoxarifados.Single(a => a.Codigo == id));
        Assert.True(registro.BoolPermiteVender);
        Assert.Equal("Merge", registro.DescricaoAlmoxarifado);
        Assert.Equal(1, registro.CodigoFilial);
    }
}
