using Api.Empresarial.Domain.Business.Extensions;
using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Domain.Business.Enumeradores
{
    /// <summary>
    /// Status do lançamento do pedido
    /// </summary>
    public enum StatusLancamento
    {
        /// <summary>
        /// 1-Pendente - Lançamento Pendente
        /// </summary>
        [Display(Name = "1 - Pendente", Description = "Lançamento Pendente")]
        Pendente = 1,

        /// <summary>
        /// 2-Faturado - Lançamento Faturado
        /// </summary>
        [Display(Name = "2 - Faturado", Description = "Lançamento Faturado")]
        Faturado = 2,

        /// <summary>
        /// 3-Parcial - Lançamento com Faturamento Parcial
        /// </summary>
        [Display(Name = "3 - Parcial", Description = "Lançamento Parcial")]
        Parcial = 3,

        /// <summary>
        /// 4-Cancelado - Lançamento Cancelado
        /// </summary>
        [Display(Name = "4 - Cancelado", Description = "Lançamento Cancelado")]
        Cancelado = 4,

        /// <summary>
        /// 5-Reprovado - Lançamento Reprovado
        /// </summary>
        [Display(Name = "5 - Reprovado", Description = "Lançamento Reprovado")]
        Reprovado = 5,

        /// <summary>
        /// 6-Confirmado - Lançamento Confirmado
        /// </summary>
        [Display(Name = "6 - Confirmado", Description = "Lançamento Confirmado")]
        Confirmado = 6
    }
}
