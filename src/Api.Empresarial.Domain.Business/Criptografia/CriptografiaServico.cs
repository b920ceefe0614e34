using System;
using System.Security.Cryptography;
using System.Text;


namespace Api.Empresarial.Domain.Business.Criptografia
{
    /// <summary>
    /// Classe de serviço de criptografia
    /// </summary>
    public class CriptografiaServico
    {
        /// <summary>
        /// Realiza operações de criptografia com chave de 128 bits TripleDES
        /// </summary>
        /// <param name="texto">Texto a ser convertido</param>
        /// <param name="criptografar">True para criptografar ou false para decriptografar</param>
        public string ClsCrypto(string texto, bool criptografar)
        {
            // Null and empty both return an empty string, whereas Decifra hands null back
            // unchanged.
            if (texto == null || texto == "")
            {
                return "";
            }

            string resultado;

            if (criptografar)
            {
                resultado = Cifra(texto);
            }
            else
            {
                resultado = Decifra(texto);
            }

            return resultado;
        }

        /// <summary>
        /// Realiza operações de criptografia com chave de 128 bits TripleDES
        /// </summary>
        /// <param name="texto">Texto a ser convertido</param>
        public string Decifra(string texto)
        {
            if (string.IsNullOrEmpty(texto))
            {
                return texto;
            }

            // The MD5 hash of the ASCII key is 16 bytes, which TripleDES takes as a two-part key.
            // Key and mode are set on the shared provider before every transform, so Cifra and
            // Decifra always agree.
            _tripleDESCryptoServiceProvider.Key = _mD5CryptoServiceProvider.ComputeHash(Encoding.ASCII.GetBytes(_key));
            _tripleDESCryptoServiceProvider.Mode = CipherMode.ECB;
            var cryptoTransform = _tripleDESCryptoServiceProvider.CreateDecryptor();

            // Input that is not Base64 throws FormatException here, and EstaCifrado relies on
            // that.
            var buffer = Convert.FromBase64String(texto);

            return Encoding.ASCII.GetString(cryptoTransform.TransformFinalBlock(buffer, 0, buffer.Length));
        }

        /// <summary>
        /// Realiza operações de criptografia com chave de 128 bits TripleDES
        /// </summary>
        /// <param name="texto">Texto a ser convertido</param>
        public string Cifra(string texto)
        {
            _tripleDESCryptoServiceProvider.Key = _mD5CryptoServiceProvider.ComputeHash(Encoding.ASCII.GetBytes(_key));
            _tripleDESCryptoServiceProvider.Mode = CipherMode.ECB;
            var cryptoTransform = _tripleDESCryptoServiceProvider.CreateEncryptor();

            // Encoding.ASCII turns non-ASCII characters into '?', so they do not come back intact
            // from Decifra.
            var buffer = Encoding.ASCII.GetBytes(texto);

            // The output is Base64 of whole 8-byte blocks. A 5-character input pads to 8 bytes and
            // gives 12 characters. An 8-character input gives 16 bytes and 24 characters.
            return Convert.ToBase64String(cryptoTransform.TransformFinalBlock(buffer, 0, buffer.Length));
        }

        /// <summary>
        /// Verifica se uma string já está criptografada
        /// </summary>
        /// <param name="texto">Texto a ser verificado</param>
        /// <returns>True se o texto estiver criptografado, false caso contrário</returns>
        public bool EstaCifrado(string texto)
        {
            if (string.IsNullOrEmpty(texto))
            {
                return false;
            }

            try
            {
                // Tenta converter de Base64 - se falhar, não está criptografado
                var buffer = Convert.FromBase64String(texto);
                // A whitespace-only string decodes to an empty array, so it is rejected before any
                // decryption.
                if (buffer.Length == 0)
                {
                    return false;
                }

                // Tenta descriptografar - se falhar, não está criptografado
                var decifrado = Decifra(texto);

                // Se conseguiu descriptografar e retornou algo não vazio,
                // considera que está criptografado
                return !string.IsNullOrEmpty(decifrado);
            }
            catch (FormatException)
            {
                // Não é Base64 válido, logo não está criptografado
                return false;
            }
            catch (CryptographicException)
            {
                // Falha na descriptografia, logo não está criptografado
                return false;
            }
            catch (Exception)
            {
                // Qualquer outro erro, considera como não criptografado
                return false;
            }
        }

        private readonly string _key = "<chave-de-criptografia>";
        private readonly MD5CryptoServiceProvider _mD5CryptoServiceProvider = new MD5CryptoServiceProvider();
        private readonly TripleDESCryptoServiceProvider _tripleDESCryptoServiceProvider = new TripleDESCryptoServiceProvider();
    }
}
