/*
 * Registers the application's infrastructure with the ASP.NET Core dependency-injection container
 * and maps its minimal-API endpoints at startup. LoadIoc is the entry point. It adds the SQL
 * Server context and scans for endpoint definitions, which it stores as one singleton collection.
 * It also registers the scoped units of work and services for each domain type, a singleton
 * AutoMapper mapper, in-memory IP rate limiting, CORS and a hosted service. UseEndpointDefinitions
 * must run after the application is built, because it resolves that same collection and asks each
 * definition to map its routes.
 */
using Api.Empresarial.Application.Dto.Authentication;
using Api.Empresarial.Application.Dto.Commom;
using Api.Empresarial.Application.Dto.Empresa;
using Api.Empresarial.Application.Dto.Enderecos;
using Api.Empresarial.Application.Dto.Entidade;
using Api.Empresarial.Application.Dto.Financeiro;
using Api.Empresarial.Application.Dto.Licenca;
using Api.Empresarial.Application.Dto.Material;
using Api.Empresarial.Application.Dto.NotasFiscais.NotaCompra;
using Api.Empresarial.Application.Dto.NotasFiscais.NotaVenda;
using Api.Empresarial.Application.Dto.OrdemCompra;
using Api.Empresarial.Application.Dto.OrdemProducao;
using Api.Empresarial.Application.Dto.Orcamento;
using Api.Empresarial.Application.Dto.Pedido;
using Api.Empresarial.Application.Dto.Views;
using Api.Empresarial.Application.Interface;
using Api.Empresarial.Domain;
using Api.Empresarial.Domain.Business.Materiais;
using Api.Empresarial.Domain.Commom;
using Api.Empresarial.Domain.Core.Interface.Authentication;
using Api.Empresarial.Domain.Core.Interface.Repository;
using Api.Empresarial.Domain.Core.Interface.Service.Empresa;
using Api.Empresarial.Domain.Core.Interface.Service.Entidade;
using Api.Empresarial.Domain.Core.Interface.Service.Financeiro;
using Api.Empresarial.Domain.Core.Interface.Service.Impostos;
using Api.Empresarial.Domain.Core.Interface.Service.Material;
using Api.Empresarial.Domain.Core.Interface.Service.NotasFiscais.NotaCompra;
using Api.Empresarial.Domain.Core.Interface.Service.NotasFiscais.NotaVenda;
using Api.Empresarial.Domain.Core.Interface.Service.OrdemCompra;
using Api.Empresarial.Domain.Core.Interface.Service.Orcamento;
using Api.Empresarial.Domain.Core.Interface.Service.OrdemProducao;
using Api.Empresarial.Domain.Core.Interface.Service.Pedido;
using Api.Empresarial.Domain.Core.Interface.Service.Views;
using Api.Empresarial.Domain.Empresa;
using Api.Empresarial.Domain.Enderecos;
using Api.Empresarial.Domain.Entidade;
using Api.Empresarial.Domain.Financeiro;
using Api.Empresarial.Domain.Impostos;
using Api.Empresarial.Domain.Licenca;
using Api.Empresarial.Domain.Material;
using Api.Empresarial.Domain.NotasFiscais.NotaCompra;
using Api.Empresarial.Domain.NotasFiscais.NotaVenda;
using Api.Empresarial.Domain.OrdemCompra;
using Api.Empresarial.Domain.OrdemProducao;
using Api.Empresarial.Domain.Orcamento;
using Api.Empresarial.Domain.Pedido;
using Api.Empresarial.Domain.Services.Authentication;
using Api.Empresarial.Domain.Services.Empresa;
using Api.Empresarial.Domain.Services.Entidade;
using Api.Empresarial.Domain.Services.Financeiro;
using Api.Empresarial.Domain.Services.Impostos;
using Api.Empresarial.Domain.Services.Material;
using Api.Empresarial.Domain.Services.NotasFiscais.NotaCompra;
using Api.Empresarial.Domain.Services.NotasFiscais.NotaVenda;
using Api.Empresarial.Domain.Services.OrdemCompra;
using Api.Empresarial.Domain.Services.Orcamento;
using Api.Empresarial.Domain.Services.OrdemProducao;
using Api.Empresarial.Domain.Services.Pedido;
using Api.Empresarial.Domain.Services.Views;
using Api.Empresarial.Domain.Views;
using Api.Empresarial.Infrastructure.Database;
using Api.Empresarial.Infrastructure.Repository;
using AspNetCoreRateLimit;
using AutoMapper;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

namespace Api.Empresarial.Infrastructure.Configure;

/// <summary>
/// Static holder for IServiceCollection and WebApplication extension methods, so startup code calls
/// them as services.LoadIoc(configuration) and app.UseEndpointDefinitions().
/// </summary>
public static class InfrastructureConfigureIoc
{
    /// <summary>
    /// Only adds registrations, except for one step: endpoint definitions are instantiated right
    /// here, during registration, so their constructors run before the container exists. The
    /// configuration passed in must supply the "Connections:ConnectionString" key and the
    /// "IpRateLimiting" section, which are read by LoadDbContext and ConfigureThrottle.
    /// </summary>
    public static void LoadIoc(this IServiceCollection services, IConfiguration configuration)
    {
        services.LoadDbContext(configuration);
        // The interface type is used as the scan marker, so only the assembly that declares
        // IEndPointDefinition is searched. Definitions placed in another assembly are found only
        // if a type from that assembly is also passed as a marker.
        services.GenerateEndpointDefinitions(typeof(IEndPointDefinition));
        services.LoadCollectionService();
        services.ConfigureThrottle(configuration);
        // Adds the CORS services without any named policy. The allowed origins, headers and
        // methods have to be given where the CORS middleware is placed in the pipeline.
        services.AddCors();
        // AddHostedService registers the service as a singleton IHostedService, which the host
        // starts when the application runs and stops on shutdown. Being a singleton, it cannot
        // take the scoped registrations below through its constructor; it would have to create its
        // own scope to use them.
        services.AddHostedService<WatchLogRetentionService>();
    }

    /// <summary>
    /// Requires LoadIoc (or GenerateEndpointDefinitions) to have run first; otherwise
    /// GetRequiredService throws InvalidOperationException. Endpoints are mapped in the order the
    /// assembly scan found the definition types. An empty collection maps nothing and does not
    /// fail.
    /// </summary>
    public static void UseEndpointDefinitions(this WebApplication app)
    {
        // ToList copies the read-only collection into a List only to use List.ForEach. Each
        // definition receives the WebApplication itself so it can call the Map methods on it.
        app.Services.GetRequiredService<IReadOnlyCollection<IEndPointDefinition>>().ToList()
            .ForEach(x => x.DefineEndpoints(app));
    }

    /// <summary>
    /// These calls provide the AspNetCoreRateLimit stores, resolvers and options. Limits take
    /// effect only where the library's IP rate-limit middleware runs in the request pipeline.
    /// </summary>
    public static void ConfigureThrottle(this IServiceCollection services, IConfiguration configuration)
    {
        // AddInMemoryRateLimiting keeps counters and policies in IMemoryCache, so AddMemoryCache
        // has to be registered with it. Counters live in the current process only. They reset on
        // restart, and separate instances of the API each count requests on their own.
        services.AddMemoryCache();
        // The library resolves client IP and client id resolvers through IRateLimitConfiguration,
        // so this singleton is needed for the in-memory processing strategy to work.
        services.AddSingleton<IRateLimitConfiguration, RateLimitConfiguration>();
        services.AddInMemoryRateLimiting();
        // Binds IpRateLimitOptions from the "IpRateLimiting" configuration section. If the section
        // is absent, the options keep the library's defaults instead of throwing.
        services.Configure<IpRateLimitOptions>(configuration.GetSection("IpRateLimiting"));
    }

    /// <summary>
    /// AddDbContext registers SqlServerContext as scoped, so each DI scope (normally each HTTP
    /// request) gets its own context. Anything that resolves it within the same scope shares that
    /// one instance and its change tracker.
    /// </summary>
    internal static void LoadDbContext(this IServiceCollection services, IConfiguration configuration)
    {
        // HttpContextAccessor can be a singleton because it reads the current request's
        // HttpContext through async-local state, not through a field fixed at construction.
        services.AddSingleton<IHttpContextAccessor, HttpContextAccessor>();
        services.AddDbContext<SqlServerContext>((provider, contextBuilder) =>
        {
            provider.GetRequiredService<IHttpContextAccessor>();
            // The colon is the configuration section separator, so this reads ConnectionString
            // inside a Connections section, for example {"Connections": {"ConnectionString":
            // "..."}} in JSON or Connections__ConnectionString as an environment variable. Because
            // the options are scoped by default, this lambda runs again for each scope that builds
            // a context.
            contextBuilder.UseSqlServer(configuration["Connections:ConnectionString"]);
        });
    }

    /// <summary>
    /// Every registration here is scoped except the mapper, so resolved instances live for one
    /// request scope. Resolving any of them from the root provider outside a scope is rejected when
    /// scope validation is on.
    /// </summary>
    internal static void LoadCollectionService(this IServiceCollection services)
    {
        // Registers the concrete class as itself, with no interface, so consumers must request
        // ParametrosGradeTributaria by its class type.
        services.AddScoped(typeof(ParametrosGradeTributaria));

        #region DadosCalculoImposto

        // Three implementations are registered for the same interface, and the order matters.
        // Injecting a single IDadosCalculoImposto yields the last one, the PedidoItemDomain
        // variant. Injecting IEnumerable<IDadosCalculoImposto> yields all three in this order:
        // NotaVenda, Orcamento, Pedido.
        services.AddScoped<IDadosCalculoImposto, DadosCalculoImposto<NotaVendaItemDomain>>();
        services.AddScoped<IDadosCalculoImposto, DadosCalculoImposto<OrcamentoItemDomain>>();
        services.AddScoped<IDadosCalculoImposto, DadosCalculoImposto<PedidoItemDomain>>();
        // The open generic registration lets DadosCalculoImposto<T> be requested directly for any
        // T, closed on demand. For example, DadosCalculoImposto<NotaVendaItemDomain> resolves
        // through this line. It is a separate registration from the interface ones above, so
        // within one scope it yields a different instance from the one injected as
        // IDadosCalculoImposto.
        services.AddScoped(typeof(DadosCalculoImposto<>));

        #endregion

        #region IUnitOfWork

        #region Api.Empresarial.Domain.Empresa

        // Units of work are registered one closed generic at a time, not as an open generic. A new
        // domain type therefore needs its own line here, or resolving IUnitOfWork<ThatType> throws
        // at runtime.
        services.AddScoped<IUnitOfWork<EmpresaDomain>, UnitOfWork<EmpresaDomain>>();
        services.AddScoped<IUnitOfWork<ImpostoDomain>, UnitOfWork<ImpostoDomain>>();
        services.AddScoped<IUnitOfWork<EmpresaFilialDomain>, UnitOfWork<EmpresaFilialDomain>>();

        #endregion

        #region Api.Empresarial.Domain.Licenca

        services.AddScoped<IUnitOfWork<ConfiguracoPersonalizacaoDomain>, UnitOfWork<ConfiguracoPersonalizacaoDomain>>();

        #endregion

        #region Api.Empresarial.Domain.Commom

        services.AddScoped<IUnitOfWork<ConfiguracoPadraoSistemaDomain>, UnitOfWork<ConfiguracoPadraoSistemaDomain>>();
        services.AddScoped<IUnitOfWork<TipoDocumentoDomain>, UnitOfWork<TipoDocumentoDomain>>();

        #endregion

        #region Api.Empresarial.Domain.NotasFiscais

        // The region labels only group the lines for reading. A unit of work registered in any
        // region, such as the Financeiro ones below, is resolvable everywhere with the same scoped
        // lifetime.
        services.AddScoped<IUnitOfWork<NotaVendaDomain>, UnitOfWork<NotaVendaDomain>>();
        services.AddScoped<IUnitOfWork<NotaVendaItemDomain>, UnitOfWork<NotaVendaItemDomain>>();
        services.AddScoped<IUnitOfWork<NotaVendaServicoDomain>, UnitOfWork<NotaVendaServicoDomain>>();
        services.AddScoped<IUnitOfWork<NotaVendaPagamentoDomain>, UnitOfWork<NotaVendaPagamentoDomain>>();
        services.AddScoped<IUnitOfWork<NotaVendaParcelaDomain>, UnitOfWork<NotaVendaParcelaDomain>>();
        services.AddScoped<IUnitOfWork<FinanceiroTituloAReceberDomain>, UnitOfWork<FinanceiroTituloAReceberDomain>>();
        services.AddScoped<IUnitOfWork<FinanceiroTituloAReceberParcelaDomain>, UnitOfWork<FinanceiroTituloAReceberParcelaDomain>>();
        services.AddScoped<IUnitOfWork<FinanceiroTituloAReceberBaixaDomain>, UnitOfWork<FinanceiroTituloAReceberBaixaDomain>>();
        services.AddScoped<IUnitOfWork<FinanceiroTituloAPagarDomain>, UnitOfWork<FinanceiroTituloAPagarDomain>>();
        services.AddScoped<IUnitOfWork<FinanceiroTituloAPagarParcelaDomain>, UnitOfWork<FinanceiroTituloAPagarParcelaDomain>>();
        services.AddScoped<IUnitOfWork<FinanceiroTituloAPagarBaixaDomain>, UnitOfWork<FinanceiroTituloAPagarBaixaDomain>>();
        services.AddScoped<IUnitOfWork<FinanceiroContaCorrenteLancamentoDiarioDomain>, UnitOfWork<FinanceiroContaCorrenteLancamentoDiarioDomain>>();
        services.AddScoped<IUnitOfWork<CustoDesdobradoDomain>, UnitOfWork<CustoDesdobradoDomain>>();
        services.AddScoped<IUnitOfWork<FinanceiroContaCorrenteTransferenciaDomain>, UnitOfWork<FinanceiroContaCorrenteTransferenciaDomain>>();

        services.AddScoped<IUnitOfWork<NotaCompraDomain>, UnitOfWork<NotaCompraDomain>>();
        services.AddScoped<IUnitOfWork<NotaCompraItemDomain>, UnitOfWork<NotaCompraItemDomain>>();
        services.AddScoped<IUnitOfWork<NotaCompraParcelaDomain>, UnitOfWork<NotaCompraParcelaDomain>>();
        services.AddScoped<IUnitOfWork<NotaCompraRetidoDomain>, UnitOfWork<NotaCompraRetidoDomain>>();

        #endregion

        #region Api.Empresarial.Domain.OrdemCompra

        services.AddScoped<IUnitOfWork<OrdemCompraDomain>, UnitOfWork<OrdemCompraDomain>>();
        services.AddScoped<IUnitOfWork<OrdemCompraItemDomain>, UnitOfWork<OrdemCompraItemDomain>>();
        services.AddScoped<IUnitOfWork<OrdemCompraParcelaDomain>, UnitOfWork<OrdemCompraParcelaDomain>>();

        #endregion

        #region Api.Empresarial.Domain.Orcamento

        services.AddScoped<IUnitOfWork<OrcamentoDomain>, UnitOfWork<OrcamentoDomain>>();
        services.AddScoped<IUnitOfWork<OrcamentoItemDomain>, UnitOfWork<OrcamentoItemDomain>>();
        services.AddScoped<IUnitOfWork<OrcamentoServicoDomain>, UnitOfWork<OrcamentoServicoDomain>>();
        services.AddScoped<IUnitOfWork<OrcamentoParcelaDomain>, UnitOfWork<OrcamentoParcelaDomain>>();
        services.AddScoped<IUnitOfWork<OrcamentoFormaPagamentoDomain>, UnitOfWork<OrcamentoFormaPagamentoDomain>>();

        #endregion

        #region Api.Empresarial.Domain.OrdemProducao

        services.AddScoped<IUnitOfWork<OrdemProducaoDomain>, UnitOfWork<OrdemProducaoDomain>>();
        services.AddScoped<IUnitOfWork<OrdemProducaoProdutoProduzidoDomain>, UnitOfWork<OrdemProducaoProdutoProduzidoDomain>>();
        services.AddScoped<IUnitOfWork<OrdemProducaoConsumoDomain>, UnitOfWork<OrdemProducaoConsumoDomain>>();

        #endregion

        #region Api.Empresarial.Domain.Pedido

        services.AddScoped<IUnitOfWork<PedidoDomain>, UnitOfWork<PedidoDomain>>();
        services.AddScoped<IUnitOfWork<PedidoItemDomain>, UnitOfWork<PedidoItemDomain>>();
        services.AddScoped<IUnitOfWork<PedidoServicoDomain>, UnitOfWork<PedidoServicoDomain>>();
        services.AddScoped<IUnitOfWork<PedidoParcelaDomain>, UnitOfWork<PedidoParcelaDomain>>();
        services.AddScoped<IUnitOfWork<PedidoFormaPagamentoDomain>, UnitOfWork<PedidoFormaPagamentoDomain>>();
        services.AddScoped<IUnitOfWork<ConfiguracaoPedidoDomain>, UnitOfWork<ConfiguracaoPedidoDomain>>();

        #endregion

        #region Api.Empresarial.Entidade

        services.AddScoped<IUnitOfWork<EntidadeDomain>, UnitOfWork<EntidadeDomain>>();
        services.AddScoped<IUnitOfWork<EntidadeClassificacaoDomain>, UnitOfWork<EntidadeClassificacaoDomain>>();
        services.AddScoped<IUnitOfWork<EntidadeEnderecoEntregaDomain>, UnitOfWork<EntidadeEnderecoEntregaDomain>>();

        #endregion

        #region Api.Empresarial.Domain.Enderecos

        services.AddScoped<IUnitOfWork<EnderecoCidadeDomain>, UnitOfWork<EnderecoCidadeDomain>>();
        services.AddScoped<IUnitOfWork<EnderecoEstadoDomain>, UnitOfWork<EnderecoEstadoDomain>>();

        #endregion

        #region Api.Empresarial.Material

        services.AddScoped<IUnitOfWork<MaterialDomain>, UnitOfWork<MaterialDomain>>();
        services.AddScoped<IUnitOfWork<AlmoxarifadoDomain>, UnitOfWork<AlmoxarifadoDomain>>();
        services.AddScoped<IUnitOfWork<NaturezaDomain>, UnitOfWork<NaturezaDomain>>();
        services.AddScoped<IUnitOfWork<MaterialSubGrupoDomain>, UnitOfWork<MaterialSubGrupoDomain>>();
        services.AddScoped<IUnitOfWork<GradeTributariaItemDomain>, UnitOfWork<GradeTributariaItemDomain>>();
        services.AddScoped<IUnitOfWork<MateriailAliquotaUfDifalFcpDomain>, UnitOfWork<MateriailAliquotaUfDifalFcpDomain>>();

        #endregion

        #region Views

        // The query types under Views are registered through the same generic UnitOfWork as the
        // other domain types, and follow the same one-line-per-type rule.
        services.AddScoped<IUnitOfWork<ConsultaCidadeDomain>, UnitOfWork<ConsultaCidadeDomain>>();
        services.AddScoped<IUnitOfWork<ConsultaEstoqueDomain>, UnitOfWork<ConsultaEstoqueDomain>>();
        services.AddScoped<IUnitOfWork<ConsultaEntidadeDomain>, UnitOfWork<ConsultaEntidadeDomain>>();
        services.AddScoped<IUnitOfWork<ConsultaMaterialDomain>, UnitOfWork<ConsultaMaterialDomain>>();
        services.AddScoped<IUnitOfWork<ConsultaPedidoDomain>, UnitOfWork<ConsultaPedidoDomain>>();
        services.AddScoped<IUnitOfWork<ConsultaNotaCompraDomain>, UnitOfWork<ConsultaNotaCompraDomain>>();
        services.AddScoped<IUnitOfWork<ConsultaNotaCompraItemDomain>, UnitOfWork<ConsultaNotaCompraItemDomain>>();
        services.AddScoped<IUnitOfWork<ConsultaFinanceiroTituloAReceberPesquisaDomain>, UnitOfWork<ConsultaFinanceiroTituloAReceberPesquisaDomain>>();
        services.AddScoped<IUnitOfWork<ConsultaFinanceiroTituloAPagarPesquisaDomain>, UnitOfWork<ConsultaFinanceiroTituloAPagarPesquisaDomain>>();
        services.AddScoped<IUnitOfWork<ConsultaUfFornecedorOrdemCompraDomain>, UnitOfWork<ConsultaUfFornecedorOrdemCompraDomain>>();
        services.AddScoped<IUnitOfWork<ConsultaGradeTributariaItemDomain>, UnitOfWork<ConsultaGradeTributariaItemDomain>>();

        #endregion

        #endregion

        #region IService

        // Services are scoped like the units of work they sit beside, so they may depend on them.
        // A service registered as a singleton that took one of these would capture a scoped
        // instance, which scope validation rejects.
        services.AddScoped<IServiceEmpresa, ServiceEmpresa>();
        services.AddScoped<IServiceNotaVenda, ServiceNotaVenda>();
        services.AddScoped<IServiceNotaVendaItem, ServiceNotaVendaItem>();
        services.AddScoped<IServiceNotaVendaServico, ServiceNotaVendaServico>();
        services.AddScoped<IServiceNotaVendaPagamento, ServiceNotaVendaPagamento>();
        services.AddScoped<IServiceNotaVendaParcela, ServiceNotaVendaParcela>();
        services.AddScoped<IServiceFinanceiroTituloAReceber, ServiceFinanceiroTituloAReceber>();
        services.AddScoped<IServiceFinanceiroTituloAReceberParcela, ServiceFinanceiroTituloAReceberParcela>();
        services.AddScoped<IServiceFinanceiroTituloAReceberBaixa, ServiceFinanceiroTituloAreceberBaixa>();
        services.AddScoped<IServiceFinanceiroTituloAPagar, ServiceFinanceiroTituloApagar>();
        services.AddScoped<IServiceFinanceiroTituloAPagarParcela, ServiceFinanceiroTituloApagarParcela>();
        services.AddScoped<IServiceFinanceiroTituloAPagarBaixa, ServiceFinanceiroTituloApagarBaixa>();
        services.AddScoped<IServiceFinanceiroContaCorrenteLancamentoDiario, ServiceFinanceiroContaCorrenteLancamentoDiario>();
        services.AddScoped<IServiceCustoDesdobrado, ServiceCustoDesdobrado>();
        services.AddScoped<IServiceFinanceiroContaCorrenteTransferencia, ServiceFinanceiroContaCorrenteTransferencia>();
        services.AddScoped<IServiceNotaCompra, ServiceNotaCompra>();
        services.AddScoped<IServiceNotaCompraItem, ServiceNotaCompraItem>();
        services.AddScoped<IServiceNotaCompraParcela, ServiceNotaCompraParcela>();
        services.AddScoped<IServiceNotaCompraRetido, ServiceNotaCompraRetido>();
        services.AddScoped<IServiceOrdemCompra, ServiceOrdemCompra>();
        services.AddScoped<IServiceOrdemCompraItem, ServiceOrdemCompraItem>();
        services.AddScoped<IServiceOrdemCompraParcela, ServiceOrdemCompraParcela>();
        services.AddScoped<IServiceOrcamento, ServiceOrcamento>();
        services.AddScoped<IServiceOrcamentoItem, ServiceOrcamentoItem>();
        services.AddScoped<IServiceOrcamentoServico, ServiceOrcamentoServico>();
        services.AddScoped<IServiceOrcamentoParcela, ServiceOrcamentoParcela>();
        // The interface and implementation names differ here (Pagamento against FormaPagamento),
        // so callers must inject IServiceOrcamentoPagamento to get ServiceOrcamentoFormaPagamento.
        // The same pattern applies to the Pedido pair below.
        services.AddScoped<IServiceOrcamentoPagamento, ServiceOrcamentoFormaPagamento>();
        services.AddScoped<IServiceOrdemProducao, ServiceOrdemProducao>();
        services.AddScoped<IServiceOrdemProducaoProdutoProduzido, ServiceOrdemProducaoProdutoProduzido>();
        services.AddScoped<IServiceOrdemProducaoConsumo, ServiceOrdemProducaoConsumo>();
        services.AddScoped<IServicePedido, ServicePedido>();
        services.AddScoped<IServicePedidoItem, ServicePedidoItem>();
        services.AddScoped<IServicePedidoServico, ServicePedidoServico>();
        services.AddScoped<IServicePedidoPagamento, ServicePedidoFormaPagamento>();
        services.AddScoped<IServicePedidoParcela, ServicePedidoParcela>();
        services.AddScoped<IServiceEntidade, ServiceEntidade>();
        services.AddScoped<IServiceMaterial, ServiceMaterial>();
        services.AddScoped<IServiceAlmoxarifado, ServiceAlmoxarifado>();
        services.AddScoped<IServiceNatureza, ServiceNatureza>();
        services.AddScoped<IServiceGradeTributariaItem, ServiceGradeTributariaItem>();
        services.AddScoped<IImpostosService, ImpostoService>();
        services.AddScoped<IServiceConsultaCidade, ServiceConsultaCidade>();
        services.AddScoped<IServiceConsultaEstoque, ServiceConsultaEstoque>();
        services.AddScoped<IServiceConsultaEntidade, ServiceConsultaEntidade>();
        services.AddScoped<IServiceConsultaMaterial, ServiceConsultaMaterial>();
        services.AddScoped<IServiceConsultaPedido, ServiceConsultaPedido>();
        services.AddScoped<IServiceConsultaNotaCompra, ServiceConsultaNotaCompra>();
        services.AddScoped<IServiceConsultaNotaCompraItem, ServiceConsultaNotaCompraItem>();
        services.AddScoped<IServiceConsultaFinanceiroTituloAreceberPesquisa, ServiceConsultaFinanceiroTituloAreceberPesquisa>();
        services.AddScoped<IServiceConsultaFinanceiroTituloAPagarPesquisa, ServiceConsultaFinanceiroTituloApagarPesquisa>();
        // The login service and the unit of work for UsuarioAuthenticationDomain are registered
        // together here rather than in the IUnitOfWork region. Both are scoped like the rest.
        services.AddScoped<IServiceLoginAuthentication, ServiceLoginAuthentication>();
        services.AddScoped<IUnitOfWork<UsuarioAuthenticationDomain>, UnitOfWork<UsuarioAuthenticationDomain>>();
        // The mapper is built once, eagerly, while services are being registered, and that single
        // instance serves every request. Because CreateMapper returns IMapper, this generic
        // AddSingleton registers it under IMapper, and consumers must ask for that interface.
        services.AddSingleton(GetMapperConfiguration().CreateMapper());

        #endregion
    }

    private static MapperConfiguration GetMapperConfiguration()
    {
        MapperConfiguration mapperConfiguration = new(mapperConfig =>
        {
            // AddMaps with an assembly name loads that assembly and adds every AutoMapper Profile
            // and attribute-based map it contains, alongside the explicit CreateMap calls that
            // follow.
            mapperConfig.AddMaps("Api.Empresarial.Application");
            //Core
            mapperConfig.CreateMap<EmpresaDomain, EmpresaDto>().ReverseMap();
            // ReverseMap adds the Dto-to-Domain map next to the Domain-to-Dto one, with members
            // matched by name. Each pair below can therefore be mapped in both directions.
            mapperConfig.CreateMap<EmpresaFilialDomain, EmpresaFilialDto>().ReverseMap();
            mapperConfig.CreateMap<ImpostoDomain, ImpostoDto>().ReverseMap();
            mapperConfig.CreateMap<UsuarioAuthenticationDomain, UsuarioAuthenticationDto>().ReverseMap();
            mapperConfig.CreateMap<ConfiguracoPersonalizacaoDomain, ConfiguracoPersonalizacaoDto>().ReverseMap();
            mapperConfig.CreateMap<ConfiguracoPadraoSistemaDomain, ConfiguracoPadraoSistemaDto>().ReverseMap();
            mapperConfig.CreateMap<TipoDocumentoDomain, TipoDocumentoDto>().ReverseMap();

            //Endereco
            mapperConfig.CreateMap<EnderecoCidadeDomain, EnderecoCidadeDto>().ReverseMap();
            mapperConfig.CreateMap<EnderecoEstadoDomain, EnderecoEstadoDto>().ReverseMap();

            //NotaVenda
            mapperConfig.CreateMap<NotaVendaDomain, NotaVendaDto>().ReverseMap();
            mapperConfig.CreateMap<NotaVendaItemDomain, NotaVendaItemDto>().ReverseMap();
            mapperConfig.CreateMap<NotaVendaServicoDomain, NotaVendaServicoDto>().ReverseMap();
            mapperConfig.CreateMap<NotaVendaPagamentoDomain, NotaVendaPagamentoDto>().ReverseMap();
            mapperConfig.CreateMap<NotaVendaParcelaDomain, NotaVendaParcelaDto>().ReverseMap();

            //NotaCompra
            mapperConfig.CreateMap<NotaCompraDomain, NotaCompraDto>().ReverseMap();
            mapperConfig.CreateMap<NotaCompraItemDomain, NotaCompraItemDto>().ReverseMap();
            mapperConfig.CreateMap<NotaCompraParcelaDomain, NotaCompraParcelaDto>().ReverseMap();
            mapperConfig.CreateMap<NotaCompraRetidoDomain, NotaCompraRetidoDto>().ReverseMap();

            //Financeiro
            mapperConfig.CreateMap<FinanceiroTituloAReceberDomain, FinanceiroTituloAReceberDto>().ReverseMap();
            mapperConfig.CreateMap<FinanceiroTituloAReceberParcelaDomain, FinanceiroTituloAReceberParcelaDto>().ReverseMap();
            mapperConfig.CreateMap<FinanceiroTituloAReceberBaixaDomain, FinanceiroTituloAReceberBaixaDto>().ReverseMap();
            mapperConfig.CreateMap<FinanceiroTituloAPagarDomain, FinanceiroTituloAPagarDto>().ReverseMap();
            mapperConfig.CreateMap<FinanceiroTituloAPagarParcelaDomain, FinanceiroTituloAPagarParcelaDto>().ReverseMap();
            mapperConfig.CreateMap<FinanceiroTituloAPagarBaixaDomain, FinanceiroTituloAPagarBaixaDto>().ReverseMap();
            mapperConfig.CreateMap<FinanceiroContaCorrenteLancamentoDiarioDomain, FinanceiroContaCorrenteLancamentoDiarioDto>().ReverseMap();
            mapperConfig.CreateMap<CustoDesdobradoDomain, CustoDesdobradoDto>().ReverseMap();
            mapperConfig.CreateMap<FinanceiroContaCorrenteTransferenciaDomain, FinanceiroContaCorrenteTransferenciaDto>().ReverseMap();

            //OrdemCompra
            mapperConfig.CreateMap<OrdemCompraDomain, OrdemCompraDto>().ReverseMap();
            // ForMember follows ReverseMap, so it configures only the Dto-to-Domain direction, and
            // the source item is the DTO. When a DTO becomes a domain item, ValorTotal is
            // recalculated from the DTO's NumeroQuantidade times ValorUnitario. For example, 3
            // units at 12.50 give 37.50, whatever total the DTO carried. Domain-to-Dto mapping
            // copies ValorTotal unchanged.
            mapperConfig.CreateMap<OrdemCompraItemDomain, OrdemCompraItemDto>()
                .ReverseMap().ForMember(entidade => entidade.ValorTotal, dto => dto.MapFrom(item => item.NumeroQuantidade * item.ValorUnitario));
            mapperConfig.CreateMap<OrdemCompraParcelaDomain, OrdemCompraParcelaDto>().ReverseMap();

            //Orçamento
            mapperConfig.CreateMap<OrcamentoDomain, OrcamentoDto>().ReverseMap();
            mapperConfig.CreateMap<OrcamentoItemDomain, OrcamentoItemDto>().ReverseMap();
            mapperConfig.CreateMap<OrcamentoServicoDomain, OrcamentoServicoDto>().ReverseMap();
            mapperConfig.CreateMap<OrcamentoParcelaDomain, OrcamentoParcelaDto>().ReverseMap();
            mapperConfig.CreateMap<OrcamentoFormaPagamentoDomain, OrcamentoFormaPagamentoDto>().ReverseMap();

            //OrdemProducao
            mapperConfig.CreateMap<OrdemProducaoDomain, OrdemProducaoDto>().ReverseMap();
            mapperConfig.CreateMap<OrdemProducaoProdutoProduzidoDomain, OrdemProducaoProdutoProduzidoDto>().ReverseMap();
            mapperConfig.CreateMap<OrdemProducaoConsumoDomain, OrdemProducaoConsumoDto>().ReverseMap();

            //Pedido
            mapperConfig.CreateMap<PedidoDomain, PedidoDto>().ReverseMap();
            mapperConfig.CreateMap<PedidoItemDomain, PedidoItemDto>().ReverseMap();
            mapperConfig.CreateMap<PedidoServicoDomain, PedidoServicoDto>().ReverseMap();
            mapperConfig.CreateMap<PedidoParcelaDomain, PedidoParcelaDto>().ReverseMap();
            mapperConfig.CreateMap<PedidoFormaPagamentoDomain, PedidoFormaPagamentoDto>().ReverseMap();
            mapperConfig.CreateMap<ConfiguracaoPedidoDomain, ConfiguracaoPedidoDto>().ReverseMap();

            //Entidade
            mapperConfig.CreateMap<EntidadeDomain, EntidadeDto>().ReverseMap();
            mapperConfig.CreateMap<EntidadeClassificacaoDomain, EntidadeClassificacaoDto>().ReverseMap();
            mapperConfig.CreateMap<EntidadeEnderecoEntregaDomain, EntidadeEnderecoEntregaDto>().ReverseMap();

            //Material
            mapperConfig.CreateMap<MaterialDomain, MaterialDto>().ReverseMap();
            mapperConfig.CreateMap<MaterialSubGrupoDomain, MaterialSubGrupoDto>().ReverseMap();
            mapperConfig.CreateMap<AlmoxarifadoDomain, AlmoxarifadoDto>().ReverseMap();
            mapperConfig.CreateMap<NaturezaDomain, NaturezaDto>().ReverseMap();
            mapperConfig.CreateMap<GradeTributariaItemDomain, GradeTributariaItemDto>().ReverseMap();

            //Views
            mapperConfig.CreateMap<ConsultaCidadeDomain, ConsultaCidadeDto>().ReverseMap();
            mapperConfig.CreateMap<ConsultaEstoqueDomain, ConsultaEstoqueDto>().ReverseMap();
            mapperConfig.CreateMap<ConsultaEntidadeDomain, ConsultaEntidadeDto>().ReverseMap();
            mapperConfig.CreateMap<ConsultaMaterialDomain, ConsultaMaterialDto>().ReverseMap();
            mapperConfig.CreateMap<ConsultaPedidoDomain, ConsultaPedidoDto>().ReverseMap();
            mapperConfig.CreateMap<ConsultaNotaCompraDomain, ConsultaNotaCompraDto>().ReverseMap();
            mapperConfig.CreateMap<ConsultaNotaCompraItemDomain, ConsultaNotaCompraItemDto>().ReverseMap();
            mapperConfig.CreateMap<ConsultaFinanceiroTituloAReceberPesquisaDomain, ConsultaFinanceiroTituloAReceberPesquisaDto>().ReverseMap();
            mapperConfig.CreateMap<ConsultaFinanceiroTituloAPagarPesquisaDomain, ConsultaFinanceiroTituloAPagarPesquisaDto>().ReverseMap();
            mapperConfig.CreateMap<ConsultaGradeTributariaItemDomain, ConsultaGradeTributariaItemDto>().ReverseMap();
            mapperConfig.CreateMap<ConsultaUfFornecedorOrdemCompraDomain, ConsultaUfFornecedorOrdemCompraDto>().ReverseMap();

            // A configuration-level value transformer applies to byte[] values in every map of
            // this configuration, in both directions. An empty array (length 0) becomes null. A
            // null value stays null, and a non-empty array passes through the transformer
            // unchanged.
            mapperConfig.ValueTransformers.Add((byte[] x) => x != null && x.Length == 0 ? null : x);
        });

        // The configuration is only built here. Creating the IMapper from it is left to the
        // caller.
        return mapperConfiguration;
    }

    /// <summary>
    /// For each marker type, its assembly's public exported types are scanned. Internal or private
    /// definition classes are skipped. Interfaces and abstract classes are filtered out, so only
    /// concrete classes implementing IEndPointDefinition are created.
    /// </summary>
    internal static void GenerateEndpointDefinitions(this IServiceCollection services, params Type[] scanMarkers)
    {
        // This list is the same object later registered as a singleton and read by
        // UseEndpointDefinitions, so the instances created here are the ones that map the routes.
        List<IEndPointDefinition> endpointDefinitions = new();

        // Activator.CreateInstance needs a public parameterless constructor, or it throws at
        // startup. The instances are built outside the container and cannot receive constructor
        // injection. If two markers come from the same assembly, its definitions are created twice
        // and their endpoints would be mapped twice.
        foreach (Type marker in scanMarkers)
            endpointDefinitions.AddRange(marker.Assembly.ExportedTypes.Where(x =>
                    typeof(IEndPointDefinition).IsAssignableFrom(x) && !x.IsInterface && !x.IsAbstract)
                .Select(Activator.CreateInstance).Cast<IEndPointDefinition>());

        // The list is registered as a ready-made instance under
        // IReadOnlyCollection<IEndPointDefinition>. It must be requested by that exact type;
        // asking for List<IEndPointDefinition> or IEnumerable<IEndPointDefinition> finds no
        // registration.
        services.AddSingleton<IReadOnlyCollection<IEndPointDefinition>>(endpointDefinitions);
    }
}
