/*
 * Static helpers that check and fill data objects, mostly through reflection. ValidateEmail and
 * Parse turn raw strings into a checked address or a typed value, and return an empty string or
 * null instead of throwing. FillEntityUser copies the user code from a token claim into matching
 * properties. ValidateProperties selects the properties marked Required or MaxLength, optionally
 * narrowed to the names in a partial DTO. It passes them to two private checks that add one
 * notification per failed property to the caller's handler.
 */
using Api.Empresarial.Domain.Business.Enumeradores;
using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net.Mail;
using System.Security.Claims;

namespace Api.Empresarial.Domain.Business.ValidateData
{
    public static class Validate
    {
        public static string ValidateEmail(string email)
        {
            try
            {
                email = email?.Trim();
                // An address ending in "." is also parsed by MailAddress and rejected if the
                // parsed address differs from the input. The catch turns the FormatException that
                // MailAddress throws on bad input into an empty string.
                return string.IsNullOrEmpty(email)
                    ? string.Empty
                    : !new EmailAddressAttribute().IsValid(email)
                        ? string.Empty
                        : email.EndsWith(".") && new MailAddress(email).Address != email
                            ? string.Empty
                            : email;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the object unchanged when there are no claims or no claim matches the configured
        /// type. A claim value that Convert.ToInt32 cannot read throws, because nothing here
        /// catches it.
        /// </summary>
        public static T FillEntityUser<T>(this T objeto, IEnumerable<Claim> claims, IConfiguration configuration) where T : class
        {
            if (claims == null || !claims.Any())
            {
                return objeto;
            }

            var codigoUsuario = claims.FirstOrDefault(x => x.Type == configuration["Jwt:CustomClaims:CodigoUsuario"]!)?.Value;

            if (codigoUsuario is null)
            {
                return objeto;
            }

            // The configured claim name is matched with Contains, not equality. If it were
            // "CodigoUsuario", both CodigoUsuario and CodigoUsuarioAt would receive the code.
            var propertiesNames = objeto.GetType().GetProperties().Where(x => x.Name.Contains(configuration["Jwt:CustomClaims:CodigoUsuario"]!));

            foreach (var item in propertiesNames)
            {
                objeto.GetType().GetProperty(item.Name)?.SetValue(objeto, Convert.ToInt32(codigoUsuario));
            }

            return objeto;
        }

        /// <summary>
        /// Failures are added to the caller's notifications rather than thrown. When partialDto is
        /// given, each element must expose NomePropriedade, and only the properties named there are
        /// checked.
        /// </summary>
        public static T ValidateProperties<T>(this T objeto, ref NotificationHandleSingle<T> notifications, dynamic[]? partialDto = null) where T : class
        {
            var properties = objeto.GetType().GetProperties();

            if (partialDto is not null)
            {
                properties = properties
                    .Where(x => partialDto.Select(y => (string)y.NomePropriedade).Contains(x.Name)).ToArray();
            }

            // Properties marked Key are left out of the required check even when they also carry
            // Required.
            var requiredProperties = properties.Where(prop =>
                prop.GetCustomAttributes(typeof(RequiredAttribute), false).Any()
                && !prop.GetCustomAttributes(typeof(KeyAttribute), false).Any()
            );

            var maxLenghtProperties = properties.Where(prop => prop.GetCustomAttributes(typeof(MaxLengthAttribute), false).Any());

            // Required checks run first, so their notifications come before any length
            // notifications.
            ValidateRequiredProperties(objeto, requiredProperties, ref notifications);

            ValidateMaxLenghtAttributes(objeto, maxLenghtProperties, ref notifications);

            return objeto;
        }

        /// <summary>
        /// Returns the value as the requested type, or null for any type not listed here or any
        /// input that fails to parse.
        /// </summary>
        public static object? Parse(Type tiporPropriedadeDomain, string valorPropriedade)
        {
            try
            {
                if (tiporPropriedadeDomain == typeof(int))
                {
                    return int.Parse(valorPropriedade);
                }
                else if (tiporPropriedadeDomain == typeof(decimal))
                {
                    // Commas become dots before parsing in en-US, so "1,5" gives 1.5, but
                    // "1.234,5" becomes "1.234.5" and fails, returning null. DateTime and TimeSpan
                    // below use the current culture.
                    return decimal.Parse(valorPropriedade.Replace(",", "."), System.Globalization.CultureInfo.GetCultureInfo("en-US"));
                }
                else if (tiporPropriedadeDomain == typeof(string))
                {
                    return valorPropriedade;
                }
                else if (tiporPropriedadeDomain == typeof(DateTime))
                {
                    return DateTime.Parse(valorPropriedade);
                }
                else if (tiporPropriedadeDomain == typeof(TimeSpan))
                {
                    return TimeSpan.Parse(valorPropriedade);
                }
                else if (tiporPropriedadeDomain == typeof(bool))
                {
                    return bool.Parse(valorPropriedade);
                }
                else if (tiporPropriedadeDomain == typeof(StatusLancamento))
                {
                    return (StatusLancamento)int.Parse(valorPropriedade);
                }
                else if (tiporPropriedadeDomain == typeof(TipoOperacao))
                {
                    return (TipoOperacao)int.Parse(valorPropriedade);
                }
                else if (tiporPropriedadeDomain == typeof(SituacaoTributaria))
                {
                    // The value must be exactly one character, and that character's code is cast
                    // to the enum.
                    return (SituacaoTributaria)char.Parse(valorPropriedade);
                }
                else if (tiporPropriedadeDomain == typeof(StatusNfse))
                {
                    return (StatusNfse)int.Parse(valorPropriedade);
                }

                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Only string values are measured, so null or non-string values pass. The field label
        /// drops "Dto" from the type name, so ClienteDto.Nome is reported as "Validate
        /// Cliente.Nome".
        /// </summary>
        private static void ValidateMaxLenghtAttributes<T>(T objeto, IEnumerable<System.Reflection.PropertyInfo> maxLenghtProperties, ref NotificationHandleSingle<T> notifications) where T : class
        {
            foreach (var prop in maxLenghtProperties)
            {
                dynamic? value = objeto.GetType().GetProperty(prop.Name)?.GetValue(objeto, null);
                if (value is string)
                {
                    var length = ((MaxLengthAttribute)prop.GetCustomAttributes(typeof(MaxLengthAttribute), false)
                        .First()).Length;

                    if (value.Length > length)
                    {
                        var field = "Validate " + objeto.GetType().Name.Replace("Dto", "") + "." + prop.Name;
                        var message = $"Campo deve ter no máximo {length} caracteres. " + $"Valor atual: {value} contém " + $"{value.Length} caracteres.";

                        notifications.AddNotificationMessage(new(field, message));
                    }
                }
            }
        }

        /// <summary>
        /// A null value gets "Campo Obrigatório". A non-null value passes if the rules below accept
        /// it. Otherwise, an undefined enum gets the enum message and any other value gets "Campo
        /// desconhecido".
        /// </summary>
        private static void ValidateRequiredProperties<T>(T objeto, System.Collections.Generic.IEnumerable<System.Reflection.PropertyInfo> requiredProperties, ref NotificationHandleSingle<T> notifications) where T : class
        {
            foreach (var prop in requiredProperties)
            {
                dynamic? value = objeto.GetType().GetProperty(prop.Name)?.GetValue(objeto, null);
                var field = "Validate " + objeto.GetType().Name.Replace("Dto", "") + "." + prop.Name;
                string message;
                if (value is not null)
                {
                    // This exemption is checked first, so CodigoUsuario = 0 passes even though the
                    // int rule below requires more than zero.
                    if (CampoPermiteZero(value, prop.Name))
                        continue;

                    // Int must be strictly positive, so a required int of 0 on another property is
                    // reported as "Campo desconhecido. Valor atual: 0". Decimal, double and byte
                    // below accept zero.
                    if (value is int && value > 0)
                        continue;

                    if (value is decimal && value >= 0)
                        continue;

                    if (value is double && value >= 0.0)
                        continue;

                    if (value is byte && value >= 0)
                        continue;

                    // A DateTime left at its default value fails this check.
                    if (value is DateTime && value > DateTime.MinValue)
                        continue;

                    if ((value is string && !String.IsNullOrEmpty(value)) || value is bool)
                        continue;

                    // An enum value with no declared member, such as a cast integer outside the
                    // defined values, is reported with the enum message.
                    if (value.GetType().IsEnum && Enum.IsDefined(value.GetType(), value))
                        continue;

                    message = (value.GetType().IsEnum) switch
                    {
                        true => $"Valor do enumerador inválido. Verifique a documentação.",
                        _ => $"Campo desconhecido. Valor atual: {value}",
                    };
                }
                else
                {
                    message = $"Campo Obrigatório. Valor atual: {value}";
                }

                notifications.AddNotificationMessage(new(field, message));
            }
        }

        /// <summary>
        /// Returns true only for these three exact property names when the value is zero or
        /// greater. Every other name falls through to the type rules in ValidateRequiredProperties.
        /// </summary>
        private static bool CampoPermiteZero(dynamic value, string propertyName)
        {
            if (propertyName == "CodigoUsuario" && value is not null && value >= 0)
            {
                return true;
            }

            if (propertyName == "CodigoUsuarioAt" && value is not null && value >= 0)
            {
                return true;
            }

            if (propertyName == "CodigoFrete" && value is not null && value >= 0)
            {
                return true;
            }

            return false;
        }
    }
}
