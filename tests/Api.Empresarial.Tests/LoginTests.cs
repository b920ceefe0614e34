/*
 * Drives the /Login route straight through the test server, with the credentials in the Login and
 * Password headers, and checks the status and messages of the JSON reply.
 */
using System.Net;
using Api.Empresarial.Domain;

namespace Api.Empresarial.Tests;

[Collection(nameof(ApiCollection))]
public class LoginTests(ApiFixture api)
{
    /// <summary>
    /// A null argument leaves its header out, while an empty string sends the header with no value;
    /// the second test tells the two cases apart.
    /// </summary>
    private async Task<Resposta> Login(string? login, string? senha)
    {
        var contexto = await api.Server.SendAsync(c =>
        {
            c.Request.Method = "GET";
            c.Request.Path = "/Login";
            if (login is not null) c.Request.Headers["Login"] = login;
            if (senha is not null) c.Request.Headers["Password"] = senha;
        });
        // Clone detaches the root element from the JsonDocument, so the Resposta can keep using it
        // after parsing.
        var json = System.Text.Json.JsonDocument.Parse(contexto.Response.Body).RootElement.Clone();
        return new Resposta((HttpStatusCode)contexto.Response.StatusCode, json, null);
    }

    [Fact]
    public async Task Existing_user_is_refused_without_a_licence()
    {
        var senha = new Api.Empresarial.Domain.Business.Criptografia.CriptografiaServico().Cifra("segredo");
        // The stored password is the Cifra output of "segredo", while the request sends "segredo"
        // as typed.
        api.Inserir(new UsuarioAuthenticationDomain { CodigoUsuario = 501, Usuario = "Maria", Login = "maria", Senha = senha });

        var r = await Login("maria", "segredo");

        // A 404 with the licence message and without the user-not-found message shows the login
        // and password were accepted and only the licence check refused the request.
        Assert.Equal(HttpStatusCode.NotFound, r.Status);
        Assert.Equal(System.Text.Json.JsonValueKind.Null, r.Results.ValueKind);
        Assert.Contains("Nenhuma licença foi localizada", r.Mensagens);
        Assert.DoesNotContain("Nenhum usuário encontrado", r.Mensagens);
    }

    [Fact]
    public async Task Missing_header_and_empty_password_are_bad_requests()
    {
        var semSenha = await Login("maria", null);
        Assert.Equal(HttpStatusCode.BadRequest, semSenha.Status);
        Assert.Contains("Password: Informação não pode estar vazia.", semSenha.Mensagens);

        var senhaVazia = await Login("maria", "");
        Assert.Equal(HttpStatusCode.BadRequest, senhaVazia.Status);
        Assert.Contains("Password está em branco", senhaVazia.Mensagens);
    }
}
