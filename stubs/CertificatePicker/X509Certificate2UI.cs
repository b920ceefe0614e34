// Stand-in for the Windows certificate picker (System.Security.Cryptography.X509Certificates.X509Certificate2UI of the
// System.Windows.Extensions package, which runs on Windows only and shows a window). It chooses without a window: with
// SingleSelection the first certificate of the collection, with MultiSelection all of them. Compiled into
// Api.Empresarial.Infrastructure.Configure (InfrastructureConfigureSwagger.ObterCertificado).
namespace System.Security.Cryptography.X509Certificates
{
    public enum X509SelectionFlag
    {
        SingleSelection = 0,
        MultiSelection = 1
    }

    public static class X509Certificate2UI
    {
        /// <summary>
        /// title and message are ignored; the Windows dialog shows them.
        /// </summary>
        public static X509Certificate2Collection SelectFromCollection(X509Certificate2Collection certificates, string? title, string? message, X509SelectionFlag selectionFlag)
        {
            var selecionados = new X509Certificate2Collection();
            foreach (var certificado in certificates)
            {
                selecionados.Add(certificado);
                if (selectionFlag == X509SelectionFlag.SingleSelection)
                    break;
            }
            return selecionados;
        }
    }
}
