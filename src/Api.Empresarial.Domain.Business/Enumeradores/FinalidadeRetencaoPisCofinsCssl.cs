using Api.Empresarial.Domain.Business.Extensions;

namespace Api.Empresarial.Domain.Business.Enumeradores
{
    /// <summary>
    /// Finalidade das retenções de PIS, Cofins e CSSL
    /// </summary>
    public enum FinalidadeRetencaoPisCofinsCssl
    {
        /// <summary>
        /// Informativo para Declaração do Imposto na Fonte - DIRF
        /// </summary>
        InformativoParaDIRF = 2,

        /// <summary>
        /// Informar que irá calcular os impostos retidos na fonte
        /// </summary>
        CalcularImpostos = 1
    }
}
