/*
 * Entity Framework Core context that exposes each domain type as a DbSet for querying and change
 * tracking, grouped by business area in regions. Callers build it with options passed through the
 * constructor and work through the sets; EF discovers every type exposed here and adds it to the
 * model. When the model is first built, OnModelCreating runs the base step, then sets two
 * value-generation rules on the receivable installment type, and then applies the configuration
 * classes found in this assembly. Because those classes are applied last, they can override
 * anything set before them.
 */
using Api.Empresarial.Domain;
using Api.Empresarial.Domain.Commom;
using Api.Empresarial.Domain.Empresa;
using Api.Empresarial.Domain.Entidade;
using Api.Empresarial.Domain.Enderecos;
using Api.Empresarial.Domain.Financeiro;
using Api.Empresarial.Domain.Licenca;
using Api.Empresarial.Domain.Material;
using Api.Empresarial.Domain.NotasFiscais.NotaCompra;
using Api.Empresarial.Domain.NotasFiscais.NotaVenda;
using Api.Empresarial.Domain.Orcamento;
using Api.Empresarial.Domain.OrdemCompra;
using Api.Empresarial.Domain.OrdemProducao;
using Api.Empresarial.Domain.Pedido;
using Api.Empresarial.Domain.Views;
using Microsoft.EntityFrameworkCore;
using System.Reflection;

namespace Api.Empresarial.Infrastructure.Database
{
    public class SqlServerContext : DbContext
    {
        /// <summary>
        /// The generic DbContextOptions&lt;SqlServerContext&gt; ties the options to this context
        /// type, so the provider, connection and other settings come entirely from whoever
        /// registers or constructs the context; nothing here picks a database.
        /// </summary>
        public SqlServerContext(DbContextOptions<SqlServerContext> options) : base(options) { }
        #region Autenticacao
        /// <summary>
        /// Every set is declared virtual, so a subclass or test double can override it. Every set
        /// also has a setter, which EF uses to assign the set instances when the context is
        /// created.
        /// </summary>
        public virtual DbSet<UsuarioAuthenticationDomain> Usuarios { get; set; }
        #endregion
        #region Empresa
        /// <summary>
        /// Removing a DbSet property here does not always drop the type from the model. The type
        /// stays if it is reached through a navigation or configured in the applied classes, but
        /// queries through this property would be gone.
        /// </summary>
        public virtual DbSet<EmpresaDomain> Empresas { get; set; }
        public virtual DbSet<EmpresaFilialDomain> EmpresaFiliais { get; set; }
        public virtual DbSet<ImpostoDomain> Imposto { get; set; }
        #endregion
        #region Commom
        public virtual DbSet<TipoDocumentoDomain> TipoDocumentos { get; set; }
        public virtual DbSet<ConfiguracoPadraoSistemaDomain> ConfiguracoesPadraoSistema { get; set; }
        #endregion
        #region NotasVendas
        public virtual DbSet<NotaVendaDomain> NotaVendas { get; set; }
        public virtual DbSet<NotaVendaItemDomain> NotaVendaItens { get; set; }
        public virtual DbSet<NotaVendaServicoDomain> NotaVendaServicos { get; set; }
        public virtual DbSet<NotaVendaPagamentoDomain> NotaVendaPagamentos { get; set; }
        public virtual DbSet<NotaVendaParcelaDomain> NotaVendaParcela { get; set; }
        #endregion
        #region NotasCompras
        public virtual DbSet<NotaCompraDomain> NotasCompras { get; set; }
        public virtual DbSet<NotaCompraItemDomain> NotasComprasItens { get; set; }
        public virtual DbSet<NotaCompraParcelaDomain> NotasComprasParcelas { get; set; }
        public virtual DbSet<NotaCompraRetidoDomain> NotasComprasRetidos { get; set; }
        #endregion
        #region Financeiro
        public virtual DbSet<FinanceiroTituloAReceberDomain> TitulosAReceber { get; set; }
        public virtual DbSet<FinanceiroTituloAReceberParcelaDomain> TitulosAReceberParcelas { get; set; }
        public virtual DbSet<FinanceiroTituloAReceberBaixaDomain> TitulosAReceberBaixas { get; set; }
        public virtual DbSet<FinanceiroTituloAPagarDomain> TitulosApagar { get; set; }
        public virtual DbSet<FinanceiroTituloAPagarParcelaDomain> TitulosApagarParcelas { get; set; }
        public virtual DbSet<FinanceiroTituloAPagarBaixaDomain> TitulosApagarBaixas { get; set; }
        public virtual DbSet<FinanceiroContaCorrenteLancamentoDiarioDomain> FinanceiroLancamentosDiarios { get; set; }
        public virtual DbSet<CustoDesdobradoDomain> CustosDesdobramentos { get; set; }
        public virtual DbSet<FinanceiroContaCorrenteTransferenciaDomain> ContaCorrenteTransferencias { get; set; }
        #endregion
        #region OrdensCompras
        public virtual DbSet<OrdemCompraDomain> OrdensCompras { get; set; }
        public virtual DbSet<OrdemCompraItemDomain> OrdensComprasItens { get; set; }
        public virtual DbSet<OrdemCompraParcelaDomain> OrdensComprasParcelas { get; set; }
        #endregion
        #region Orcamentos
        public virtual DbSet<OrcamentoDomain> Orcamentos { get; set; }
        public virtual DbSet<OrcamentoItemDomain> OrcamentoItens { get; set; }
        public virtual DbSet<OrcamentoServicoDomain> OrcamentoServicos { get; set; }
        public virtual DbSet<OrcamentoParcelaDomain> OrcamentoParcelas { get; set; }
        public virtual DbSet<OrcamentoFormaPagamentoDomain> OrcamentoPagamentos { get; set; }
        #endregion
        #region OrdensProducoes
        public virtual DbSet<OrdemProducaoDomain> OrdensProducao { get; set; }
        public virtual DbSet<OrdemProducaoProdutoProduzidoDomain> OrdemProducaoProdutosProduzidos { get; set; }
        public virtual DbSet<OrdemProducaoConsumoDomain> OrdemProducaoConsumos { get; set; }
        #endregion
        #region Pedidos
        public virtual DbSet<PedidoDomain> Pedidos { get; set; }
        public virtual DbSet<PedidoItemDomain> PedidoItens { get; set; }
        public virtual DbSet<PedidoServicoDomain> PedidoServicos { get; set; }
        public virtual DbSet<PedidoParcelaDomain> PedidoParcelas { get; set; }
        public virtual DbSet<PedidoFormaPagamentoDomain> PedidoPagamentos { get; set; }
        public virtual DbSet<ConfiguracaoPedidoDomain> ConfiguracaoPedido { get; set; }
        #endregion
        #region Entidade
        public virtual DbSet<EntidadeDomain> Entidades { get; set; }
        public virtual DbSet<EntidadeClassificacaoDomain> EntidadeClassificacoes { get; set; }
        public virtual DbSet<EntidadeEnderecoEntregaDomain> EntidadeEnderecos { get; set; }
        #endregion
        #region Endereco
        public virtual DbSet<EnderecoCidadeDomain> EnderecoCidades { get; set; }
        public virtual DbSet<EnderecoEstadoDomain> EnderecoEstados { get; set; }
        #endregion
        #region Material
        public virtual DbSet<MaterialDomain> Materiais { get; set; }
        public virtual DbSet<AlmoxarifadoDomain> Almoxarifados { get; set; }
        public virtual DbSet<NaturezaDomain> Naturezas { get; set; }
        public virtual DbSet<MaterialSubGrupoDomain> MaterialSubGrupos { get; set; }
        public virtual DbSet<GradeTributariaItemDomain> GradeTributariaItens { get; set; }
        public virtual DbSet<MateriailAliquotaUfDifalFcpDomain> MateriaisAliquotaUfDifalFcp { get; set; }
        #endregion
        #region Views
        /// <summary>
        /// These Consulta types are registered exactly like the table-backed sets above. Nothing in
        /// this class marks them as views, keyless or read-only.
        /// </summary>
        public virtual DbSet<ConsultaCidadeDomain> ConsultasCidades { get; set; }
        public virtual DbSet<ConsultaEstoqueDomain> ConsultasEstoques { get; set; }
        public virtual DbSet<ConsultaEntidadeDomain> ConsultasEntidades { get; set; }
        public virtual DbSet<ConsultaMaterialDomain> ConsultasMateriais { get; set; }
        public virtual DbSet<ConsultaPedidoDomain> ConsultasPedidos { get; set; }
        public virtual DbSet<ConsultaNotaCompraDomain> ConsultasNotasCompras { get; set; }
        public virtual DbSet<ConsultaNotaCompraItemDomain> ConsultasNotasComprasItens { get; set; }
        public virtual DbSet<ConsultaFinanceiroTituloAReceberPesquisaDomain> ConsultasFinanceiroTitulosAReceberPesquisas { get; set; }
        public virtual DbSet<ConsultaFinanceiroTituloAPagarPesquisaDomain> ConsultasFinanceiroTitulosAPagarPesquisas { get; set; }
        public virtual DbSet<ConsultaUfFornecedorOrdemCompraDomain> ConsultaUfFornecedorOrdemCompra { get; set; }
        public virtual DbSet<ConsultaGradeTributariaItemDomain> ConsultaGradeTributariaItem { get; set; }
        #endregion
        #region Licenca
        public virtual DbSet<ConfiguracoPersonalizacaoDomain> ConfiguracoesPersonalizacoes { get; set; }
        #endregion
        /// <summary>
        /// EF calls this once, when the model is first needed, and reuses the built model for later
        /// instances of this context type. Changes made here therefore take effect only when the
        /// model is rebuilt, not per instance.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // The base DbContext implementation is called before any custom configuration, so the
            // explicit rules below are layered on top of it.
            base.OnModelCreating(modelBuilder);

            // CodigoLancamento is never generated by the database: EF includes whatever value the
            // entity holds in the INSERT. The application must therefore assign it before
            // SaveChanges, or the CLR default (0 for a number) is stored.
            modelBuilder.Entity<FinanceiroTituloAReceberParcelaDomain>()
                .Property(x => x.CodigoLancamento)
                .ValueGeneratedNever();

            // CodigoId is expected to be produced on insert. If the entity still holds the CLR
            // default, EF leaves the column out of the INSERT and reads back the generated value.
            // If it holds a non-default value, EF sends that value instead.
            modelBuilder.Entity<FinanceiroTituloAReceberParcelaDomain>()
                .Property(x => x.CodigoId)
                .ValueGeneratedOnAdd();

            // Finds every IEntityTypeConfiguration<T> implementation with a parameterless
            // constructor in the assembly containing this class, and applies each one.
            // Configurations in other assemblies are not picked up. This call comes after the two
            // explicit rules, so a configuration class that sets CodigoLancamento or CodigoId
            // generation would replace them; moving this line earlier reverses which rule wins.
            modelBuilder.ApplyConfigurationsFromAssembly(Assembly.GetExecutingAssembly());
        }
    }
}
