using Api.Empresarial.SharedLibraryClasses.AppSettings;
using Microsoft.Extensions.Configuration;

namespace Api.Empresarial.SharedLibraryClasses
{
    /// <summary>
    /// Configurações da aplicação carregadas do appsettings.json
    /// </summary>
    public static class AppSettingsService
    {
        /// <summary>
        /// Configurações carregadas
        /// </summary>
        public static ApiSettings AppSettings { get; private set; } = new();

        /// <summary>
        /// Indica se o listener HTTPS foi configurado com certificado
        /// </summary>
        public static bool HasCertifacete { get; set; }

        /// <summary>
        /// Caminho do arquivo de documentação XML dos endpoints
        /// </summary>
        public static string XmlDocumentationPath => Path.Combine(AppContext.BaseDirectory, "Api.Empresarial.Application.xml");

        /// <summary>
        /// Carrega as configurações
        /// </summary>
        public static void Load(IConfiguration configuration)
        {
            // Get returns null when configuration has no values, and the fallback keeps
            // AppSettings non-null. The whole object is replaced, so earlier references keep the
            // old values.
            AppSettings = configuration.Get<ApiSettings>() ?? new();
        }
    }
}
