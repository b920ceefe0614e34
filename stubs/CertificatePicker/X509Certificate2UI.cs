// Stand-in for the Windows certificate picker (System.Security.Cryptography.X509Certificates.X509Certificate2UI,
// Windows Desktop only). It chooses without a window: with SingleSelection the first certificate of the
// collection, with MultiSelection all of them. Compiled into part 006 (InfrastructureConfigureSwagger.ObterCertificado).
namespace System.Security.Cryptography.X509Certificates
{
    public enum X509SelectionFlag
    {
        SingleSelection = 0,
        MultiSelection = 1
    }

    public static class X509Certificate2UI
    {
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
