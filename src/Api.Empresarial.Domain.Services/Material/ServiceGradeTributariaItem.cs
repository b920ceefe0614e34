/*
 * Finds the tax grade item that applies to one material and one business entity within a company
 * and filial. ObterGradeTributariaAsync stores the parameters in a field. BuscarDadosMaterial then
 * takes the grade code from the material or its subgroup, and BuscarDadosEntidade takes the
 * classification code and the UF of the entity's delivery or home city; both write their results
 * to instance fields. BuscarGrade reads those fields, so it must run after both: it queries grade
 * items narrowed by the configurable predicate from RetornarFiltrosGradeItem and by company and
 * filial, and returns the first one matching UF, grade and classification, or null.
 */
using Api.Empresarial.Domain.Business.Materiais;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Commom;
using Api.Empresarial.Domain.Core.Interface.Repository;
using Api.Empresarial.Domain.Core.Interface.Service.Base;
using Api.Empresarial.Domain.Core.Interface.Service.Material;
using Api.Empresarial.Domain.Entidade;
using Api.Empresarial.Domain.Enderecos;
using Api.Empresarial.Domain.Material;
using Api.Empresarial.Domain.NotasFiscais.NotaCompra;
using Api.Empresarial.Domain.Services.Base;
using AutoMapper;
using LinqKit;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;

namespace Api.Empresarial.Domain.Services.Material
{
    public class ServiceGradeTributariaItem : ServiceBase<GradeTributariaItemDomain, Application.Dto.Material.GradeTributariaItemDto>, IServiceGradeTributariaItem
    {
        #region Variáveis

        /// <summary>
        /// Per-call state: the lookup helpers write these during ObterGradeTributariaAsync and
        /// BuscarGrade reads them, so one instance holds the values of its latest call.
        /// </summary>
        private int? _codigoGradeTributaria;
        private int? _codigoClassificacao;
        private string _ufCliente;
        private ParametrosGradeTributaria _parametrosGradeTributaria;
        private readonly IUnitOfWork<MaterialDomain> _repositorioMaterial;
        private readonly IUnitOfWork<MaterialSubGrupoDomain> _repositorioSubGrupo;
        private readonly IUnitOfWork<EntidadeDomain> _repositorioEntidade;
        private readonly IUnitOfWork<EntidadeClassificacaoDomain> _repositorioEntidadeClassificacao;
        private readonly IUnitOfWork<EntidadeEnderecoEntregaDomain> _repositorioEntidadeEnderecoEntrega;
        private readonly IUnitOfWork<EnderecoCidadeDomain> _repositorioCidade;
        private readonly IUnitOfWork<EnderecoEstadoDomain> _repositorioEstado;
        private readonly IUnitOfWork<TipoDocumentoDomain> _repositorioTipoDocumento;
        private readonly IUnitOfWork<NaturezaDomain> _repositorioNatureza;
        private readonly IUnitOfWork<ConfiguracoPadraoSistemaDomain> _repositorioConfiguracaoPadrao;
        private readonly IUnitOfWork<GradeTributariaItemDomain> _repositorioGradeTributaria;

        #endregion

        #region Construtor

        public ServiceGradeTributariaItem(IConfiguration configuration, IMapper mapper, IUnitOfWork<MaterialDomain> repositorioMaterial, IUnitOfWork<MaterialSubGrupoDomain> repositorioSubGrupo, IUnitOfWork<EntidadeDomain> repositorioEntidade, IUnitOfWork<EntidadeClassificacaoDomain> repositorioEntidadeClassificacao, IUnitOfWork<EntidadeEnderecoEntregaDomain> repositorioEntidadeEnderecoEntrega, IUnitOfWork<EnderecoCidadeDomain> repositorioCidade, IUnitOfWork<EnderecoEstadoDomain> repositorioEstado, IUnitOfWork<TipoDocumentoDomain> repositorioTipoDocumento, IUnitOfWork<NaturezaDomain> repositorioNatureza, IUnitOfWork<ConfiguracoPadraoSistemaDomain> repositorioConfiguracaoPadrao, IUnitOfWork<GradeTributariaItemDomain> repositorioGradeTributaria) : base(configuration, mapper, repositorioGradeTributaria)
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
            _repositorioConfiguracaoPadrao = repositorioConfiguracaoPadrao;
            _repositorioGradeTributaria = repositorioGradeTributaria;
        }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// The three steps must stay in this order, because BuscarGrade compares against the grade
        /// code, classification and UF that the two preceding calls leave in fields.
        /// </summary>
        public GradeTributariaItemDomain ObterGradeTributariaAsync(ParametrosGradeTributaria parametros)
        {
            _parametrosGradeTributaria = parametros;

            BuscarDadosMaterial();
            BuscarDadosEntidade();

            return BuscarGrade();
        }

        #endregion

        #region Métodos Privados

        private void BuscarDadosMaterial()
        {
            // When no material has the requested code, nothing in this method writes
            // _codigoGradeTributaria.
            var produto = _repositorioMaterial.Registros.Get(x => x.Codigo == _parametrosGradeTributaria.CodigoMaterial).FirstOrDefault();
            if (produto != null)
            {
                // The subgroup may be missing; DefinirCodigoGradeTributaria accepts a null
                // subgroup and then relies on the material's own grade code.
                var subgrupo = _repositorioSubGrupo.Registros.Get(x => x.Codigo == produto.CodigoSubgrupo).FirstOrDefault();
                DefinirCodigoGradeTributaria(produto, subgrupo);
            }
        }

        private GradeTributariaItemDomain BuscarGrade()
        {
            // RetornarFiltrosGradeItem supplies the configurable conditions and the Where adds
            // company and filial; ToList runs this query once, so the per-item lookups below are
            // separate queries against other repositories.
            var grades = _repositorioGradeTributaria.Registros
                                                    .Get(RetornarFiltrosGradeItem())
                                                    .Where(x => x.CodigoEmpresa == _parametrosGradeTributaria.CodigoEmpresa && x.CodigoFilial == _parametrosGradeTributaria.CodigoFilial)
                                                   .ToList();

            foreach (var gradeTributariaItem in grades)
            {
                // An item is skipped unless its state's DescricaoUf equals the client UF from
                // BuscarDadosEntidade. Null on both sides counts as equal: when _ufCliente is
                // null, only items whose state lookup fails or whose state has no DescricaoUf get
                // past this check.
                var uf = _repositorioEstado.Registros.Get(x => x.Codigo == gradeTributariaItem.CodigoEstado).FirstOrDefault();

                if (uf?.DescricaoUf != _ufCliente)
                    continue;

                var tipoDocumento = _repositorioTipoDocumento.Registros.Get(x => x.Codigo == gradeTributariaItem.CodigoTipodocumento).FirstOrDefault();

                var naturezaSaida = _repositorioNatureza.Registros.Get(x => x.Codigo == gradeTributariaItem.CodigoCmeSaida).FirstOrDefault();
                var naturezaEntrada = _repositorioNatureza.Registros.Get(x => x.Codigo == gradeTributariaItem.CodigoCmeEntrada).FirstOrDefault();
                var naturezaSimplesRemessa = _repositorioNatureza.Registros.Get(x => x.Codigo == gradeTributariaItem.CodigoCmeSimplesRemessa).FirstOrDefault();

                // Both the grade code and the classification must equal the resolved values, and
                // the first item in list order that passes every check wins. With grade 3 and
                // classification 5, for example, an item with grade 3 and classification 4 is
                // passed over.
                if (gradeTributariaItem.CodigoGrade == _codigoGradeTributaria)
                {
                    if (gradeTributariaItem.CodigoClassificacao == _codigoClassificacao)
                        return gradeTributariaItem;
                }
            }

            // Null both when the query returns no items and when no item survives the UF, grade
            // and classification checks.
            return null;
        }

        /// <summary>
        /// Builds the filter on LinqKit's ExpressionStarter, whose And calls update the starter in
        /// place; that is why their return values are not kept.
        /// </summary>
        private ExpressionStarter<GradeTributariaItemDomain> RetornarFiltrosGradeItem()
        {
            var predicado = LinqKit.PredicateBuilder.New<GradeTributariaItemDomain>();

            // Lines from a purchase note (NotaCompraItemDomain) also require a positive entry
            // nature code.
            if (_parametrosGradeTributaria.LancamentoItem is NotaCompraItemDomain)
                predicado.And(x => x.CodigoCmeEntrada > 0);

            // First throws when no configuration row with a positive Codigo exists, so this lookup
            // needs at least one such row.
            var configuracao = _repositorioConfiguracaoPadrao.Registros.Get(x => x.Codigo > 0).First();

            // The system flag chooses between requiring a positive exit nature code and requiring
            // that the item has no document type; either condition is ANDed with the purchase-note
            // rule above.
            if (configuracao.BoolValidarNaturezaSaidaGradeTributaria)
                predicado.And(x => x.CodigoCmeSaida > 0);
            else
                predicado.And(x => x.CodigoTipodocumento == null);

            return predicado;
        }

        private void DefinirCodigoGradeTributaria(MaterialDomain material, MaterialSubGrupoDomain subgrupo)
        {
            if (material == null && subgrupo == null)
                return;

            // The material's grade code takes precedence, and the subgroup's is used only when the
            // material's is null. A material grade of null with a subgroup grade of 3 gives 3; a
            // material grade of 8 gives 8 whatever the subgroup holds.
            _codigoGradeTributaria = material?.CodigoGradeTributaria ?? subgrupo?.CodigoGradeTributaria;
        }

        private void BuscarDadosEntidade()
        {
            var entidade = _repositorioEntidade.Registros.Get(x => x.Codigo == _parametrosGradeTributaria.CodigoEntidade).FirstOrDefault();
            // Without an entity, both the classification and the client UF are cleared before
            // returning.
            if (entidade == null)
            {
                _codigoClassificacao = null; _ufCliente = null; return;
            }

            var cidade = _repositorioCidade.Registros.Get(x => x.Codigo == entidade.CodigoCidade).FirstOrDefault();
            var cidadeEstado = cidade is not null ? _repositorioEstado.Registros.Get(x => x.Codigo == cidade.CodigoEstado).FirstOrDefault() : null;
            var classificacao = _repositorioEntidadeClassificacao.Registros.Get(x => x.Codigo == entidade.CodigoClassificacao).FirstOrDefault();
            var classiFornecedor = _repositorioEntidadeClassificacao.Registros.Get(x => x.Codigo == entidade.CodigoClassificacaoFornecedor).FirstOrDefault();

            // The delivery address is chosen by entity plus CodigoItemEntrega. A missing link
            // anywhere in the address, city, state chain makes each later lookup in the chain
            // yield null.
            var enderecoEntrega = _repositorioEntidadeEnderecoEntrega.Registros.Get(x => x.CodigoEntidade == entidade.Codigo && x.CodigoItem == _parametrosGradeTributaria.CodigoItemEntrega).FirstOrDefault();
            var cidadeEntrega = enderecoEntrega is not null ? _repositorioCidade.Registros.Get(x => x.Codigo == enderecoEntrega.CodigoCidadeEntrega).FirstOrDefault() : null;
            var estadoEntrega = cidadeEntrega is not null ? _repositorioEstado.Registros.Get(x => x.Codigo == cidadeEntrega.CodigoEstado).FirstOrDefault() : null;

            // The UF comes from the delivery state when one was found and otherwise from the state
            // of the entity's own city. An entity based in one state with a delivery address in
            // another therefore yields the delivery state's UF. The entity element of the tuple is
            // discarded.
            var (_, ClassificacaoCliente, ClassificacaoFornecedor, Uf) = (entidade, classificacao, classiFornecedor, estadoEntrega is null ? cidadeEstado?.DescricaoUf : estadoEntrega.DescricaoUf);

            // The client classification wins when it is flagged for tax grades; the supplier
            // classification is used only for purchase-note lines. When neither applies, this
            // method does not write _codigoClassificacao.
            if (ClassificacaoCliente?.BoolGradeTributaria ?? false)
                _codigoClassificacao = ClassificacaoCliente.Codigo;
            else if ((ClassificacaoFornecedor?.BoolGradeTributaria ?? false) && (_parametrosGradeTributaria.LancamentoItem is NotaCompraItemDomain))
                _codigoClassificacao = ClassificacaoFornecedor.Codigo;

            _ufCliente = Uf;
        }
        #endregion
    }
}
