/*
 * Extends the default policy lookup: any policy name starting with "Bearer:" that has no
 * registered policy becomes one that requires an authenticated user under the JWT bearer scheme.
 * Registered policies still take precedence, and any other unknown name gives null.
 */
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.Options;

namespace Api.Empresarial.Infrastructure.Configure
{
    /// <summary>
    /// Resolve as políticas "Bearer:{endpoint}:{permissão}" exigidas pelos endpoints: usuário autenticado pelo token JWT.
    /// </summary>
    public class BearerAuthorizationPolicyProvider : DefaultAuthorizationPolicyProvider
    {
        public BearerAuthorizationPolicyProvider(IOptions<AuthorizationOptions> options) : base(options) { }

        public override async Task<AuthorizationPolicy?> GetPolicyAsync(string policyName)
        {
            return await base.GetPolicyAsync(policyName)
                ?? (policyName.StartsWith("Bearer:")
                    ? new AuthorizationPolicyBuilder(JwtBearerDefaults.AuthenticationScheme).RequireAuthenticatedUser().Build()
                    : null);
        }
    }
}
