using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Domain.Business.Enumeradores
{
    /// <summary>
    /// Tipo de Tributação da empresa
    /// </summary>
    public enum TipoTributacaoEmpresa
    {
        /// <summary>
        /// <para>Nenhum</para>
        /// </summary>
        Nenhum = 0,

        /// <summary>
        /// <para>Lucro Real</para>
        /// </summary>
        LucroReal = 1,

        /// <summary>
        /// <para>Lucro Presumido</para>
        /// </summary>
        Presumido = 2,

    }
}
