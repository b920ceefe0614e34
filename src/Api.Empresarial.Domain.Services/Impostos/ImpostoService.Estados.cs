using Api.Empresarial.Domain.Enderecos;
using System.Linq;

namespace Api.Empresarial.Domain.Services.Impostos
{
    public partial class ImpostoService
    {
        /// <summary>
        /// Retorna o código do estado da filial (estado da cidade da entidade da filial).
        /// </summary>
        /// <param name="codigoFilial"></param>
        private int ObterEstadoFilialFcp(int codigoFilial)
        {
            // Returns 0 when the filial has no entity or city row. Callers compare this with the
            // client's state, so two unresolved states count as equal.
            return this.ObterCidadeFilial(codigoFilial)?.CodigoEstado ?? 0;
        }

        /// <summary>
        /// Retorna a cidade da filial (cidade da entidade da filial).
        /// </summary>
        /// <param name="codigoFilial"></param>
        private EnderecoCidadeDomain ObterCidadeFilial(int codigoFilial)
        {
            // Inner joins mean that a filial whose entity or city is missing yields null.
            return (from f in this._repositorioEmpresaFilial.Registros.GetAll()
                    join e in this._repositorioEntidade.Registros.GetAll() on f.CodigoEntidade equals e.Codigo
                    join c in this._repositorioCidade.Registros.GetAll() on e.CodigoCidade equals c.Codigo
                    where f.Codigo == codigoFilial
                    select c).FirstOrDefault();
        }

        /// <summary>
        /// Retorna a alíquota de ICMS pelos estados da filial e do cliente (TBL_ENDERECO_ESTADOS):
        /// a alíquota interna (AL_ICMS_DENTRO) do estado da filial quando pedida ou quando os estados são o mesmo,
        /// senão a alíquota interestadual (AL_ICMS_FORA) do estado do cliente.
        /// </summary>
        /// <param name="codigoLancamento"></param>
        /// <param name="codigoCidadeCliente"></param>
        /// <param name="codigoFilial"></param>
        /// <param name="aliquotaInterna"></param>
        private decimal ObterAliquotaIcmsPorEstado(int codigoLancamento, int codigoCidadeCliente, int codigoFilial, bool aliquotaInterna)
        {
            // Returns 0 when the client's city is not found.
            int codigoEstadoCliente = this._repositorioCidade.Registros.GetAll(x => x.Codigo == codigoCidadeCliente).Select(x => x.CodigoEstado).FirstOrDefault();
            int codigoEstadoFilial = this.ObterEstadoFilialFcp(codigoFilial);

            // For differing states with aliquotaInterna false, the client state's outside rate is
            // used. A missing state row gives 0.
            if (aliquotaInterna || codigoEstadoCliente == codigoEstadoFilial)
            {
                return this._repositorioEstado.Registros.GetAll(x => x.Codigo == codigoEstadoFilial).Select(x => x.AliquotaIcmsDentro).FirstOrDefault();
            }

            return this._repositorioEstado.Registros.GetAll(x => x.Codigo == codigoEstadoCliente).Select(x => x.AliquotaIcmsFora).FirstOrDefault();
        }
    }
}
