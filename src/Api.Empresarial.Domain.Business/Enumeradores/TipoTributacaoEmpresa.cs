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

        /// <summary>
        /// <para>Isento</para>
        /// </summary>
        ISENTO = 3,

        /// <summary>
        /// <para>Imune</para>
        /// </summary>
        IMUNE = 4,

    }
}
