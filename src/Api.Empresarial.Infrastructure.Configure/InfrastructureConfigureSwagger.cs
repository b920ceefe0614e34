/*
 * Sets up how the API is hosted: Kestrel endpoints, the Swagger document and UI, JSON property
 * naming and IP rate limiting. The IServiceCollection overload of LoadSwagger registers
 * generation, and the IApplicationBuilder overload adds the matching middleware, so both must run.
 * ConfigureHttps reads the Kestrel settings from AppSettingsService and may ask for a certificate
 * from the current user's store. EnumSchemaFilter and PascalCaseJsonNamingPolicy shape how enums
 * are documented and how property names are written.
 */
using Api.Empresarial.SharedLibraryClasses;
using Api.Empresarial.SharedLibraryClasses.AppSettings;
using AspNetCoreRateLimit;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.AspNetCore.Server.Kestrel.Https;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.OpenApi.Any;
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;

namespace Api.Empresarial.Infrastructure.Configure
{
    public static class InfrastructureConfigureSwagger
    {
        /// <summary>
        /// The developer exception page is added only when realese is false; the other three are
        /// added every time. The rate limiter comes last, so requests answered by the Swagger
        /// middleware never pass through it.
        /// </summary>
        public static void LoadSwagger(this IApplicationBuilder app, bool realese)
        {
            if (!realese)
            {
                app.UseDeveloperExceptionPage();
            }
            app.UseSwagger();
            app.UseSwaggerUI();
            app.UseIpRateLimiting();
        }

        public static void ConfigureHttps(this WebApplicationBuilder builder)
        {
            // The settings are read inside this callback, so their values are taken when Kestrel
            // builds its options, not when ConfigureHttps is called.
            builder.WebHost.ConfigureKestrel(serverOptions =>
            {
                if (AppSettingsService.AppSettings.KestrelSettings.EnableHttp)
                {
                    serverOptions.ListenAnyIP(AppSettingsService.AppSettings.KestrelSettings.HttpPort);
                }
                // When EnableHttps is off, no certificate is asked for. When it is on, null means
                // nothing was picked or the picked certificate lacks server authentication usage.
                X509Certificate2? certificado = AppSettingsService.AppSettings.KestrelSettings.EnableHttps ? ObterCertificado() : null;

                bool isDebug = builder.Environment.IsDevelopment();

                // Development gets an HTTPS listener even without a certificate. Elsewhere, HTTPS
                // opens only with a found certificate, and clients must then present their own.
                if (certificado != null || isDebug)
                {
                    serverOptions.ListenAnyIP(AppSettingsService.AppSettings.KestrelSettings.HttpsPort, listenOptions =>
                    {
                        listenOptions.UseHttps(options =>
                        {
                            options.ServerCertificate = certificado;
                            options.ClientCertificateMode = isDebug ? ClientCertificateMode.NoCertificate : ClientCertificateMode.RequireCertificate;
                            // This is set true whenever the HTTPS endpoint is configured,
                            // including development with a null certificado.
                            AppSettingsService.HasCertifacete = true;
                        });
                    });
                }
            });
        }

        /// <summary>
        /// Shows a selection dialog over the current user's personal store, so startup waits for a
        /// choice. Only the first selected certificate is checked, and it is returned only if
        /// IsServerCertificate accepts it.
        /// </summary>
        private static X509Certificate2? ObterCertificado()
        {
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            var certificateCollectionServer = X509Certificate2UI.SelectFromCollection(
                store.Certificates,
                "Selecione o Certificado",
                "Selecione o certificado que você deseja usar para autenticação do servidor SSL",
                X509SelectionFlag.SingleSelection
            );
            store.Close();
            if (certificateCollectionServer != null && certificateCollectionServer.Count > 0)
            {
                if (IsServerCertificate(certificateCollectionServer[0]))
                {
                    return certificateCollectionServer[0];
                }
            }
            return null;
        }

        /// <summary>
        /// Returns true at the first enhanced key usage entry that is the server authentication
        /// purpose; a certificate without such an extension gives false.
        /// </summary>
        public static bool IsServerCertificate(X509Certificate2 cert)
        {
            foreach (X509Extension ext in cert.Extensions)
            {
                if (ext is X509EnhancedKeyUsageExtension enhancedKeyUsageExtension)
                {
                    foreach (var oid in enhancedKeyUsageExtension.EnhancedKeyUsages)
                    {
                        if (oid.Value == "1.3.6.1.5.5.7.3.1")
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Besides Swagger generation, this sets PascalCaseJsonNamingPolicy on MVC's
        /// System.Text.Json options, which affects real request and response bodies, not only the
        /// docs.
        /// </summary>
        public static void LoadSwagger(this IServiceCollection services, IConfiguration configuration)
        {
            services.AddEndpointsApiExplorer();

            services.AddSwaggerGen(x =>
            {
                CreateSwaggerOptions(x, configuration);
                x.IncludeXmlComments(AppSettingsService.XmlDocumentationPath);
                x.EnableAnnotations(true, true);
                x.SchemaFilter<EnumSchemaFilter>();
                // Both TimeSpan forms are documented as strings and differ only in Nullable.
                x.MapType<TimeSpan>(() => new OpenApiSchema
                {
                    Type = "string",
                    Format = "00:00:00",
                    Nullable = false
                });
                x.MapType<TimeSpan?>(() => new OpenApiSchema
                {
                    Type = "string",
                    Format = "00:00:00",
                    Nullable = true
                });
            });

            services.AddMvc().AddJsonOptions(options =>
            {
                options.JsonSerializerOptions.PropertyNamingPolicy = new PascalCaseJsonNamingPolicy();
            });
        }

        private static void CreateSwaggerOptions(SwaggerGenOptions options, IConfiguration configuration)
        {
            // The same Swagger:TypeAuthentication value names the definition and is the reference
            // Id, which links the global requirement to it. The empty scope list suits a non-OAuth
            // scheme.
            options.SwaggerDoc(configuration["Swagger:Version"], CreateInfo(configuration));
            options.AddSecurityDefinition(configuration["Swagger:TypeAuthentication"]!, CreateSecuritySchemeDefinition(configuration));
            options.AddSecurityRequirement(new OpenApiSecurityRequirement { { CreateSecuritySchemeRequirement(configuration), new List<string>() } });
            options.UseInlineDefinitionsForEnums();
        }

        private static OpenApiInfo CreateInfo(IConfiguration configuration) => new()
        {
            Title = configuration["Product:Title"],
        };

        /// <summary>
        /// Because this is an ApiKey scheme in the Authorization header, Swagger UI sends the typed
        /// text unchanged, hence the request for the Bearer prefix.
        /// </summary>
        private static OpenApiSecurityScheme CreateSecuritySchemeDefinition(IConfiguration configuration) => new()
        {
            Description = "Insira o token JWT desta maneira: Bearer {seu token}",
            Name = "Authorization",
            Scheme = configuration["Swagger:TypeAuthentication"],
            BearerFormat = "JWT",
            In = ParameterLocation.Header,
            Type = SecuritySchemeType.ApiKey
        };

        private static OpenApiSecurityScheme CreateSecuritySchemeRequirement(IConfiguration configuration) => new()
        {
            Reference = new OpenApiReference
            {
                Type = ReferenceType.SecurityScheme,
                Id = configuration["Swagger:TypeAuthentication"]
            }
        };
    }

    /// <summary>
    /// Enum value lists are cleared first, so enums other than the four named keep no listed
    /// values. For SituacaoTributaria a member Name with value 65 becomes "65 = (A)Name"; for the
    /// other three it becomes "65 = Name".
    /// </summary>
    internal class EnumSchemaFilter : ISchemaFilter
    {
        public void Apply(OpenApiSchema model, SchemaFilterContext context)
        {
            if (context.Type != null && context.Type.IsEnum)
            {
                model.Enum.Clear();
                if (context.Type.Name == "SituacaoTributaria")
                    Enum.GetNames(context.Type)
                        .ToList()
                            .ForEach(name => model.Enum.Add(new OpenApiString($"{Convert.ToInt64(Enum.Parse(context.Type, name))} = ({Convert.ToChar(Enum.Parse(context.Type, name))}){name}")));
                else if (context.Type.Name == "StatusLancamento" || context.Type.Name == "TipoOperacao" || context.Type.Name == "StatusNfse")
                    Enum.GetNames(context.Type)
                        .ToList()
                            .ForEach(name => model.Enum.Add(new OpenApiString($"{Convert.ToInt64(Enum.Parse(context.Type, name))} = {name}")));
            }
        }
    }

    /// <summary>
    /// Only the first character is upper-cased: "userName" gets "U" inserted, giving "UuserName",
    /// then index 1 is removed, giving "UserName". An empty name throws at name[0].
    /// </summary>
    internal class PascalCaseJsonNamingPolicy : JsonNamingPolicy
    {
        public override string ConvertName(string name)
        {
            if (name == null) throw new ArgumentNullException(nameof(name));

            name = name.Insert(0, Char.ToUpper(name[0]).ToString());
            name = name.Remove(1, 1);

            return name;
        }
    }
}
