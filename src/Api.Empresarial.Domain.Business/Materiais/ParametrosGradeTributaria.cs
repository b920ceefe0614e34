/*
 * Carries, as settable properties, a lançamento item and integer codes for material, entity,
 * delivery item, company and branch.
 */
using Api.Empresarial.Domain.Business.Interfaces;

namespace Api.Empresarial.Domain.Business.Materiais
{
    public class ParametrosGradeTributaria
    {
        /// <summary>
        /// Typed as the interface, so any ILancamentoItem implementation can be given here.
        /// </summary>
        public ILancamentoItem LancamentoItem { get; set; }
        public int CodigoMaterial { get; set; }
        public int CodigoEntidade { get; set; }
        public int CodigoItemEntrega { get; set; }
        public int CodigoEmpresa { get; set; }
        public int CodigoFilial { get; set; }

    }
}
