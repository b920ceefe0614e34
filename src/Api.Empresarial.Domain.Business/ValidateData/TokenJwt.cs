/*
 * Issues and checks HMAC-SHA256-signed JWTs whose key comes from the configuration entry Jwt:Key.
 * GenerateClaimsMandatorys builds the user-code claim and GenerateTokenJwt signs claims with an
 * eight-hour expiry. ValidateToken later reads an Authorization header, checks signature and
 * lifetime, and returns the claims inside a NotificationHandleSingle envelope. Both directions
 * read the key through ObterChave, so a token validates only while Jwt:Key holds the same value it
 * was signed with.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.IdentityModel.Tokens;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Text;

namespace Api.Empresarial.Domain.Business.ValidateData
{
    /// <summary>
    /// Geração e validação do token JWT
    /// </summary>
    public static class TokenJwt
    {
        /// <summary>
        /// Tokens expire this many hours after generation, measured from UtcNow; with ClockSkew
        /// zero they are rejected from that exact moment.
        /// </summary>
        private const int HorasValidade = 8;

        /// <summary>
        /// Valida o token informado no header Authorization e retorna suas claims
        /// </summary>
        public static NotificationHandleSingle<IEnumerable<Claim>> ValidateToken(IConfiguration configuration, string? authorization)
        {
            var notifications = new NotificationHandleSingle<IEnumerable<Claim>>();
            // Removes every "Bearer " occurrence, ignoring case, then trims; for example "bearer
            // abc.def " becomes "abc.def". A null header leaves token null.
            var token = authorization?.Replace("Bearer ", string.Empty, StringComparison.OrdinalIgnoreCase).Trim();

            // On a missing token the envelope gets one message, Results stays null and StatusCode
            // stays 0.
            if (string.IsNullOrEmpty(token))
            {
                notifications.AddNotificationMessage(new Notification("Token", "Token não informado."));
                return notifications;
            }

            try
            {
                // Only the signing key and expiry are checked; issuer and audience are ignored,
                // matching GenerateTokenJwt, which sets neither.
                var principal = new JwtSecurityTokenHandler().ValidateToken(token, new TokenValidationParameters
                {
                    ValidateIssuerSigningKey = true,
                    IssuerSigningKey = ObterChave(configuration),
                    ValidateIssuer = false,
                    ValidateAudience = false,
                    ValidateLifetime = true,
                    ClockSkew = TimeSpan.Zero
                }, out _);

                // On success the principal's claims become Results and no message or status is
                // added.
                notifications.AddNotificationObjeto(principal.Claims);
            }
            catch (Exception ex)
            {
                // Any exception in the try block, including a failure while building the key,
                // becomes a Token message carrying the exception text; no status code is set.
                notifications.AddNotificationMessage(new Notification("Token", $"Token inválido. {ex.Message}"));
            }

            return notifications;
        }

        /// <summary>
        /// Gera as claims obrigatórias do token
        /// </summary>
        public static IEnumerable<Claim> GenerateClaimsMandatorys(IConfiguration configuration, string? codigoUsuario)
        {
            // Returns a single claim whose type is the name configured at
            // Jwt:CustomClaims:CodigoUsuario; a null user code becomes an empty value.
            return new[] { new Claim(configuration["Jwt:CustomClaims:CodigoUsuario"]!, codigoUsuario ?? string.Empty) };
        }

        /// <summary>
        /// Gera o token JWT assinado com a chave configurada
        /// </summary>
        public static string GenerateTokenJwt(IConfiguration configuration, IEnumerable<Claim> claims)
        {
            // Expiry is UtcNow plus HorasValidade, and the signature uses the same key ObterChave
            // gives ValidateToken.
            var token = new JwtSecurityToken(
                claims: claims,
                expires: DateTime.UtcNow.AddHours(HorasValidade),
                signingCredentials: new SigningCredentials(ObterChave(configuration), SecurityAlgorithms.HmacSha256));

            return new JwtSecurityTokenHandler().WriteToken(token);
        }

        /// <summary>
        /// The key bytes are the ASCII encoding of Jwt:Key, so characters outside ASCII do not keep
        /// their own byte values.
        /// </summary>
        private static SymmetricSecurityKey ObterChave(IConfiguration configuration) =>
            new(Encoding.ASCII.GetBytes(configuration["Jwt:Key"]!));
    }
}
