/*
 * Loads settings, then registers HTTPS, dependency injection, JWT and Swagger before building the
 * app, adds the authentication and authorization middleware, Swagger and the endpoint definitions,
 * and runs it.
 */
using Api.Empresarial.Infrastructure.Configure;
using Api.Empresarial.SharedLibraryClasses;

var builder = WebApplication.CreateBuilder(args);

AppSettingsService.Load(builder.Configuration);
builder.ConfigureHttps();
builder.Services.LoadIoc(builder.Configuration);
builder.Services.LoadJwt(builder.Configuration);
builder.Services.LoadSwagger(builder.Configuration);

var app = builder.Build();

// Authentication runs before authorization so that the policies see the caller's identity.
app.UseAuthentication();
app.UseAuthorization();
app.LoadSwagger(!app.Environment.IsDevelopment());
app.UseEndpointDefinitions();

app.Run();

public partial class Program { }
