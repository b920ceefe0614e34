/*
 * Registers JWT bearer authentication as the default authenticate and challenge scheme. Tokens are
 * checked only by signing key and lifetime. It also adds authorization with its own policy
 * provider.
 */
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.IdentityModel.Tokens;
using System.Text;

namespace Api.Empresarial.Infrastructure.Configure
{
    public static class InfrastructureConfigureJwt
    {
        public static void LoadJwt(this IServiceCollection services, IConfiguration configuration)
        {
            services.AddAuthentication(x => CreateAuthenticationOptions(x)).AddJwtBearer(x => CreateJwtConfigureOptions(x, configuration));

            services.AddAuthorization();
            // This is registered after AddAuthorization, and the last registration wins when one
            // IAuthorizationPolicyProvider is resolved, so it replaces the default provider.
            services.AddSingleton<IAuthorizationPolicyProvider, BearerAuthorizationPolicyProvider>();
        }

        private static void CreateAuthenticationOptions(AuthenticationOptions options)
        {
            options.DefaultAuthenticateScheme = JwtBearerDefaults.AuthenticationScheme;
            options.DefaultChallengeScheme = JwtBearerDefaults.AuthenticationScheme;
        }

        private static void CreateJwtConfigureOptions(JwtBearerOptions options, IConfiguration configuration)
        {
            // Issuer and audience are not checked, so any unexpired token signed with the ASCII
            // bytes of Jwt:Key passes. The key is read when the bearer options are built, not when
            // LoadJwt runs.
            options.TokenValidationParameters = new TokenValidationParameters
            {
                ValidateIssuerSigningKey = true,
                IssuerSigningKey = new SymmetricSecurityKey(Encoding.ASCII.GetBytes(configuration["Jwt:Key"]!)),
                ValidateIssuer = false,
                ValidateAudience = false,
                ValidateLifetime = true,
            };
        }
    }
}
