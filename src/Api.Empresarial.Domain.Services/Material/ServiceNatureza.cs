/*
 * Chooses a material's nature code by comparing the UF of the filial's own entity city with the UF
 * of the client's city. ObterCodigoNatureza loads the material, the filial and both entities, then
 * returns the material's CodigoCmeDuf when the two UFs are equal and its CodigoCmeFuf when they
 * differ. ValidarLancamento adds no rules for natures and hands the notifications back unchanged.
 */
using Api.Empresarial.Application.Dto.Material;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Commom;
using Api.Empresarial.Domain.Core.Interface.Repository;
using Api.Empresarial.Domain.Core.Interface.Service.Material;
using Api.Empresarial.Domain.Empresa;
using Api.Empresarial.Domain.Entidade;
using Api.Empresarial.Domain.Enderecos;
using Api.Empresarial.Domain.Material;
using Api.Empresarial.Domain.Services.Base;
using AutoMapper;
using Microsoft.Extensions.Configuration;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace Api.Empresarial.Domain.Services.Material
{
    public class ServiceNatureza : ServiceBase<NaturezaDomain, NaturezaDto>, IServiceNatureza
    {
        #region Variáveis

        private readonly IUnitOfWork<MaterialDomain> _repositorioMaterial;
        private readonly IUnitOfWork<MaterialSubGrupoDomain> _repositorioSubGrupo;
        private readonly IUnitOfWork<EntidadeDomain> _repositorioEntidade;
        private readonly IUnitOfWork<EntidadeClassificacaoDomain> _repositorioEntidadeClassificacao;
        private readonly IUnitOfWork<EntidadeEnderecoEntregaDomain> _repositorioEntidadeEnderecoEntrega;
        private readonly IUnitOfWork<EnderecoCidadeDomain> _repositorioCidade;
        private readonly IUnitOfWork<EnderecoEstadoDomain> _repositorioEstado;
        private readonly IUnitOfWork<TipoDocumentoDomain> _repositorioTipoDocumento;
        private readonly IUnitOfWork<NaturezaDomain> _repositorioNatureza;
        private readonly IUnitOfWork<EmpresaFilialDomain> _repositorioFilial;
        private readonly IUnitOfWork<ConfiguracoPadraoSistemaDomain> _repositorioConfiguracaoPadrao;

        #endregion

        #region Construtor

        public ServiceNatureza(IConfiguration configuration, IMapper mapper, IUnitOfWork<MaterialDomain> repositorioMaterial, IUnitOfWork<MaterialSubGrupoDomain> repositorioSubGrupo, IUnitOfWork<EntidadeDomain> repositorioEntidade, IUnitOfWork<EntidadeClassificacaoDomain> repositorioEntidadeClassificacao, IUnitOfWork<EntidadeEnderecoEntregaDomain> repositorioEntidadeEnderecoEntrega, IUnitOfWork<EnderecoCidadeDomain> repositorioCidade, IUnitOfWork<EnderecoEstadoDomain> repositorioEstado, IUnitOfWork<TipoDocumentoDomain> repositorioTipoDocumento, IUnitOfWork<NaturezaDomain> repositorioNatureza, IUnitOfWork<EmpresaFilialDomain> repositorioFilial, IUnitOfWork<ConfiguracoPadraoSistemaDomain> repositorioConfiguracaoPadrao) : base(configuration, mapper, repositorioNatureza)
        {
            _repositorioMaterial = repositorioMaterial;
            _repositorioSubGrupo = repositorioSubGrupo;
            _repositorioEntidade = repositorioEntidade;
            _repositorioEntidadeClassificacao = repositorioEntidadeClassificacao;
            _repositorioEntidadeEnderecoEntrega = repositorioEntidadeEnderecoEntrega;
            _repositorioEstado = repositorioEstado;
            _repositorioCidade = repositorioCidade;
            _repositorioTipoDocumento = repositorioTipoDocumento;
            _repositorioNatureza = repositorioNatureza;
            _repositorioFilial = repositorioFilial;
            _repositorioConfiguracaoPadrao = repositorioConfiguracaoPadrao;
        }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Null signals a missing filial, filial entity or client, while 0 signals a missing
        /// material or a material without the chosen code.
        /// </summary>
        public int? ObterCodigoNatureza(int codigoMaterial, int codigoCliente, int codigoFilial)
        {
            // The material is not required at this point; a missing one only turns the result into
            // 0 further down.
            var material = _repositorioMaterial.Registros.Get(x => x.Codigo == codigoMaterial).FirstOrDefault();
            var filial= _repositorioFilial.Registros.Get(x => x.Codigo == codigoFilial).FirstOrDefault();
            if (filial == null)
                return null;

            EntidadeDomain entidadeFilial = _repositorioEntidade.Registros.Get(x => x.Codigo == filial.CodigoEntidade).FirstOrDefault();
            EntidadeDomain cliente = _repositorioEntidade.Registros.Get(x => x.Codigo == codigoCliente).FirstOrDefault();

            if(entidadeFilial!=null&&cliente!=null)
            {
                // Either city lookup may return null, in which case the comparison below sees a
                // null DescricaoUf on that side.
                EnderecoCidadeDomain cidadeFilial = ObterDadosCidade(entidadeFilial.CodigoCidade);
                EnderecoCidadeDomain cidadeCliente = ObterDadosCidade(cliente.CodigoCidade);

                int codigoNatureza = 0;
                // If both cities carry the same UF value the result is CodigoCmeDuf, and if the
                // values differ it is CodigoCmeFuf. Two missing cities both give null, so they
                // count as the same UF and select CodigoCmeDuf.
                if (cidadeFilial?.DescricaoUf == cidadeCliente?.DescricaoUf)
                    codigoNatureza = material?.CodigoCmeDuf ?? 0;
                else
                    codigoNatureza = material?.CodigoCmeFuf ?? 0;

                return codigoNatureza;
            }

            return null;
        }

        /// <summary>
        /// Looks up one city by code and returns null when it is absent; the same helper serves
        /// both the filial and the client.
        /// </summary>
        private EnderecoCidadeDomain ObterDadosCidade(int codigoCidade)
        {
            return _repositorioCidade.Registros.Get(x => x.Codigo == codigoCidade).FirstOrDefault();
        }

        /// <summary>
        /// Adds no nature-specific rules: the incoming handle is returned as received, with
        /// whatever status and messages it already carries.
        /// </summary>
        public override async Task<NotificationHandleSingle<NaturezaDto>> ValidarLancamento(NaturezaDto naturezaDto, NotificationHandleSingle<NaturezaDto> notifications, HttpMethod metodoHttp, int id)
        {
            return await Task.Run(() => notifications);
        }

        #endregion
    }
}
