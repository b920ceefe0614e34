/*
 * Computes tax values for document items and writes them back through the repositories. The FCP
 * path starts at CalcularImpostos and has two parts. First it derives the FCP-ST amount for one
 * item of an invoice, quote or order, chosen by OrigemLancamento. Then, depending on the client's
 * classification flags, it stores that amount on the item, reruns the document's total and volume
 * procedures, resums the header, and computes and stores the item's FCP on ICMS. ObterAliquotaIcms
 * picks an ICMS rate from the natureza, the client and the filial's state.
 * CalcularImpostosOrdemCompraItem fills the IPI, ICMS, ST, PIS, COFINS, cost and Funrural fields
 * of an IDadosCalculoImposto in a fixed order, because later steps read values set by earlier
 * ones, and then copies them onto the stored purchase order item.
 */
using Api.Empresarial.Domain.Services.Base;
using Api.Empresarial.Domain.Services.Impostos;
using AutoMapper;
using Api.Empresarial.Domain.Core.Interface.Repository;
using Api.Empresarial.Domain.Empresa;
using Api.Empresarial.Domain.Entidade;
using Api.Empresarial.Domain.Enderecos;
using Api.Empresarial.Domain.Impostos;
using Api.Empresarial.Domain.Material;
using Api.Empresarial.Domain.NotasFiscais.NotaVenda;
using Api.Empresarial.Domain.Orcamento;
using Api.Empresarial.Domain.OrdemCompra;
using Api.Empresarial.Domain.Pedido;
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Application.Dto.Entidade;
using Api.Empresarial.Domain.Core.Interface.Service.Impostos;
using Api.Empresarial.Domain.Views;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Configuration;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Api.Empresarial.Domain.Services.Impostos
{
    public partial class ImpostoService : ServiceBase<EntidadeClassificacaoDomain, EntidadeClassificacaoDto>, IImpostosService
    {
        /// <summary>
        /// Each repository is used through its Registros member for queries, Alter and
        /// SaveChangesAsync. Item rows are always found by CodigoLancamento plus CodigoItem, and
        /// header rows by Codigo equal to CodigoLancamento.
        /// </summary>
        private readonly IUnitOfWork<EntidadeClassificacaoDomain> _repositorioEntidadeClassificacao;
        private readonly IUnitOfWork<EntidadeDomain> _repositorioEntidade;
        private readonly IUnitOfWork<EnderecoCidadeDomain> _repositorioCidade;
        private readonly IUnitOfWork<EnderecoEstadoDomain> _repositorioEstado;
        private readonly IUnitOfWork<EmpresaFilialDomain> _repositorioEmpresaFilial;
        private readonly IUnitOfWork<MateriailAliquotaUfDifalFcpDomain> _repositorioMateriailAliquotaUfDifalFcp;
        private readonly IUnitOfWork<MaterialDomain> _repositorioMaterial;
        private readonly IUnitOfWork<NaturezaDomain> _repositorioNatureza;
        private readonly IUnitOfWork<NotaVendaDomain> _repositorioNotaVenda;
        private readonly IUnitOfWork<NotaVendaItemDomain> _repositorioNotaVendaItem;
        private readonly IUnitOfWork<OrcamentoDomain> _repositorioOrcamento;
        private readonly IUnitOfWork<OrcamentoItemDomain> _repositorioOrcamentoItem;
        private readonly IUnitOfWork<PedidoItemDomain> _repositorioPedidoItem;
        private readonly IUnitOfWork<PedidoDomain> _repositorioPedido;
        private readonly IUnitOfWork<EmpresaDomain> _repositorioEmpresa;
        private readonly IUnitOfWork<OrdemCompraItemDomain> _repositorioOrdemCompraItem;
        private readonly IUnitOfWork<ConsultaUfFornecedorOrdemCompraDomain> _repositorioConsultaUfFornecedorOrdemCompra;
        private readonly IUnitOfWork<ConsultaGradeTributariaItemDomain> _repositorioConsultaGradeTributariaItem;

        /// <summary>
        /// Receives one repository per table or view the calculations touch. The classification
        /// repository is also handed to ServiceBase together with the configuration and the mapper.
        /// </summary>
        public ImpostoService(
            IConfiguration configuration,
            IMapper mapper,
            IUnitOfWork<EntidadeClassificacaoDomain> repositorioEntidadeClassificacao,
            IUnitOfWork<EmpresaFilialDomain> repositorioEmpresaFilial,
            IUnitOfWork<EnderecoCidadeDomain> repositorioCidade,
            IUnitOfWork<EnderecoEstadoDomain> repositorioEstado,
            IUnitOfWork<NaturezaDomain> repositorioNatureza,
            IUnitOfWork<MaterialDomain> repositorioMaterial, IUnitOfWork<MateriailAliquotaUfDifalFcpDomain> repositorioMateriailAliquotaUfDifalFcp, IUnitOfWork<EntidadeDomain> repositorioEntidade, IUnitOfWork<NotaVendaItemDomain> repositorioNotaVendaItem, IUnitOfWork<OrcamentoDomain> repositorioOrcamento, IUnitOfWork<OrcamentoItemDomain> repositorioOrcamentoItem, IUnitOfWork<PedidoItemDomain> repositorioPedidoItem, IUnitOfWork<PedidoDomain> repositorioPedido, IUnitOfWork<NotaVendaDomain> repositorioNotaVenda, IUnitOfWork<EmpresaDomain> repositorioEmpresa, IUnitOfWork<OrdemCompraItemDomain> repositorioOrdemCompraItem, IUnitOfWork<ConsultaUfFornecedorOrdemCompraDomain> repositorioConsultaUfFornecedorOrdemCompra, IUnitOfWork<ConsultaGradeTributariaItemDomain> repositorioConsultaGradeTributariaItem)
            : base(configuration, mapper, repositorioEntidadeClassificacao)
        {
            _repositorioEntidadeClassificacao = repositorioEntidadeClassificacao;
            _repositorioEntidade = repositorioEntidade;
            _repositorioCidade = repositorioCidade;
            _repositorioEstado = repositorioEstado;
            _repositorioNatureza = repositorioNatureza;
            _repositorioMaterial = repositorioMaterial;
            _repositorioMateriailAliquotaUfDifalFcp = repositorioMateriailAliquotaUfDifalFcp;
            _repositorioEmpresaFilial = repositorioEmpresaFilial;
            _repositorioNotaVendaItem = repositorioNotaVendaItem;
            _repositorioOrcamento = repositorioOrcamento;
            _repositorioOrcamentoItem = repositorioOrcamentoItem;
            _repositorioPedidoItem = repositorioPedidoItem;
            _repositorioPedido = repositorioPedido;
            _repositorioNotaVenda = repositorioNotaVenda;
            _repositorioEmpresa = repositorioEmpresa;
            _repositorioOrdemCompraItem = repositorioOrdemCompraItem;
            _repositorioConsultaUfFornecedorOrdemCompra = repositorioConsultaUfFornecedorOrdemCompra;
            _repositorioConsultaGradeTributariaItem = repositorioConsultaGradeTributariaItem;
        }

        /// <summary>
        /// Public entry for sales-side items. It runs only the FCP and FCP-ST calculation, which
        /// reads and writes the item and header rows of the document named by OrigemLancamento and
        /// CodigoLancamento.
        /// </summary>
        public async Task CalcularImpostos(IDadosCalculoImposto dadosCalculoImposto)
        {
            await CalcularImpostosFcpAsync(dadosCalculoImposto);
        }

        /// <summary>
        /// Derives FCP-ST, then decides from the client's classification which of the two storage
        /// steps run. A client with a classification code runs each step only when its own flag is
        /// set. A client without a code runs both steps. An unknown client runs neither.
        /// </summary>
        private async Task CalcularImpostosFcpAsync(IDadosCalculoImposto dadosCalculoImposto)
        {
            // ValorFcpSt must be set before CalcularFcpSt, which copies it unchanged onto the
            // item. This lookup can also write AliquotaFcpSt to the item, so that write happens
            // even when the client is not found below.
            dadosCalculoImposto.ValorFcpSt = await ObterFcpStNfe4Async(dadosCalculoImposto);
            var entidade = _repositorioEntidade.Registros.GetAll(x => x.Codigo == dadosCalculoImposto.CodigoCliente).FirstOrDefault();

            // With no client row the method stops after the FCP-ST derivation. Nothing is copied
            // to the item, the totals are not rerun and FCP on ICMS is not computed.
            if (entidade == null)
            {
                return;
            }

            if (entidade?.CodigoClassificacao != null)
            {
                var classificacao = _repositorioEntidadeClassificacao.Registros.GetAll(x => x.Codigo == (entidade.CodigoClassificacao)).FirstOrDefault();

                // The two flags are independent. With BoolCalcularFcpSt true and BoolCalcularFcp
                // false, the item gets ValorFcpSt and the totals are rerun, but ValorFcpIcms keeps
                // its stored value.
                bool boolCalcularFcpSt = classificacao.BoolCalcularFcpSt;
                bool boolCalcularFcp = classificacao.BoolCalcularFcp;
                if (boolCalcularFcpSt)
                {
                    await CalcularFcpSt(dadosCalculoImposto);
                }
                if (boolCalcularFcp)
                {
                    await CalcularFcpAsync(dadosCalculoImposto);
                }
            }
            else
            {
                // Without a classification both steps run, FCP-ST first, so the totals procedures
                // run before ValorFcpIcms is written.
                await CalcularFcpSt(dadosCalculoImposto);

                await CalcularFcpAsync(dadosCalculoImposto);
            }
        }

        /// <summary>
        /// Returns the FCP-ST on the substitution base minus the item's FCP on ICMS. It returns 0
        /// when any gate fails: no natureza code, no material/natureza pair, material not flagged,
        /// tax situation outside the list, no client state, no rate, or a zero ST base. Once a rate
        /// is found, it stores that rate, rounded, in the item's AliquotaFcpSt.
        /// </summary>
        private async Task<decimal> ObterFcpStNfe4Async(IDadosCalculoImposto dadosCalculoImposto)
        {
            if (dadosCalculoImposto.CodigoNatureza == 0)
            {
                return 0;
            }

            // The natureza's DescricaoSittributaria, parsed as an integer, must be one of these
            // codes for FCP-ST to apply.
            int[] codigoNaturezasValidas = new int[] { 10, 30, 70, 90, 201, 202, 203, 900 };

            // The join key compares the request's CodigoNatureza with each natureza. The query
            // therefore pairs the requested material with the requested natureza and yields null
            // if either row is missing.
            var materialNatureza = (from m in _repositorioMaterial.Registros.GetAll()
                                    join c in _repositorioNatureza.Registros.GetAll() on dadosCalculoImposto.CodigoNatureza equals c.Codigo
                                    where m.Codigo == dadosCalculoImposto.CodigoMaterial
                                    select new
                                    {
                                        m.Codigo,
                                        m.BoolCalculaFcpSt,
                                        c.DescricaoSittributaria
                                    }).FirstOrDefault();

            if (materialNatureza == null)
            {
                return 0;
            }

            // DescricaoSittributaria must hold numeric text here, since int.Parse throws a
            // FormatException on blank or non-numeric text instead of giving 0.
            if (!materialNatureza.BoolCalculaFcpSt || !codigoNaturezasValidas.Contains(int.Parse(materialNatureza.DescricaoSittributaria)))
            {
                return 0;
            }

            // The client's state comes from the client's city. FirstOrDefault on an int gives 0
            // when the client or its city is missing, and the next check treats that 0 as no
            // state.
            int estadoCliente = (from e in this._repositorioEntidade.Registros.GetAll()
                                 join c in this._repositorioCidade.Registros.GetAll() on e.CodigoCidade equals c.Codigo
                                 where e.Codigo == (dadosCalculoImposto.CodigoCliente)
                                 select c.CodigoEstado).FirstOrDefault();

            if (estadoCliente == 0)
            {
                return 0;
            }

            // Rate precedence: the per-material rate for the client's state wins, and the state's
            // general PorcentagemFcp is used only when that rate is zero or absent. Example: a
            // material row of 1.5 with a state rate of 2 gives 1.5; no material row with a state
            // rate of 2 gives 2.
            decimal aliquota = this._repositorioMateriailAliquotaUfDifalFcp.Registros.GetAll(x => x.CodigoMaterial == dadosCalculoImposto.CodigoMaterial && x.CodigoUf == estadoCliente)
                .Select(x => x.PorcentagemFcpMaterial)
                .FirstOrDefault();

            if (aliquota == decimal.Zero)
            {
                aliquota = this._repositorioEstado.Registros.GetAll(x => x.Codigo == estadoCliente).Select(x => x.PorcentagemFcp).FirstOrDefault();
            }

            if (aliquota == decimal.Zero)
            {
                return 0;
            }

            // The ST base is read from the item table that matches the document type. The same
            // item row is then loaded again, tracked, to store the rate.
            decimal valorBaseIcmsSt = 0;

            switch (dadosCalculoImposto.OrigemLancamento)
            {
                case EOrigemLancamento.NotaFaturamento:
                    {
                        valorBaseIcmsSt = this._repositorioNotaVendaItem
                            .Registros
                            .GetAll(x => x.CodigoLancamento == dadosCalculoImposto.CodigoLancamento
                            && x.CodigoItem == dadosCalculoImposto.CodigoItem)
                            .Select(x => x.ValorBaseIcmsSubst)
                            .FirstOrDefault();

                        NotaVendaItemDomain notaVendaItem = this._repositorioNotaVendaItem
                            .Registros
                            .GetAll(x => x.CodigoLancamento == dadosCalculoImposto.CodigoLancamento
                            && x.CodigoItem == dadosCalculoImposto.CodigoItem)
                            .FirstOrDefault();
                        if (notaVendaItem != null)
                        {
                            // Rounding to two places affects only the stored rate. The amount
                            // below uses the unrounded aliquota, so a rate of 1.234 is stored as
                            // 1.23 but the calculation still uses 1.234.
                            notaVendaItem.AliquotaFcpSt = Math.Round(aliquota, 2);
                            this._repositorioNotaVendaItem.Registros.Alter(notaVendaItem);
                            await this._repositorioNotaVendaItem.Registros.SaveChangesAsync();
                        }
                        break;
                    }
                case EOrigemLancamento.Orcamento:
                    {
                        valorBaseIcmsSt = this._repositorioOrcamentoItem
                            .Registros
                            .GetAll(x => x.CodigoLancamento == dadosCalculoImposto.CodigoLancamento
                            && x.CodigoItem == dadosCalculoImposto.CodigoItem)
                            .Select(x => x.ValorBaseIcmsSubst)
                            .FirstOrDefault();

                        OrcamentoItemDomain itemOrcamento = this._repositorioOrcamentoItem
                            .Registros
                            .GetAll(x => x.CodigoLancamento == dadosCalculoImposto.CodigoLancamento
                            && x.CodigoItem == dadosCalculoImposto.CodigoItem)
                            .FirstOrDefault();
                        if (itemOrcamento != null)
                        {
                            itemOrcamento.AliquotaFcpSt = Math.Round(aliquota, 2);
                            this._repositorioOrcamentoItem.Registros.Alter(itemOrcamento);
                            this._repositorioOrcamentoItem.Registros.SaveChangesAsync().Wait();
                        }
                        break;
                    }
                case EOrigemLancamento.Pedido:
                    {
                        valorBaseIcmsSt = this._repositorioPedidoItem
                            .Registros
                            .GetAll(x => x.CodigoLancamento == dadosCalculoImposto.CodigoLancamento
                            && x.CodigoItem == dadosCalculoImposto.CodigoItem)
                            .Select(x => x.ValorBaseIcmsSubst)
                            .FirstOrDefault();

                        PedidoItemDomain itemPedido = this._repositorioPedidoItem
                            .Registros
                            .GetAll(x => x.CodigoLancamento == dadosCalculoImposto.CodigoLancamento
                            && x.CodigoItem == dadosCalculoImposto.CodigoItem)
                            .FirstOrDefault();
                        if (itemPedido != null)
                        {
                            itemPedido.AliquotaFcpSt = Math.Round(aliquota, 2);
                            this._repositorioPedidoItem.Registros.Alter(itemPedido);
                            this._repositorioPedidoItem.Registros.SaveChangesAsync().Wait();
                        }
                        break;
                    }
                default:
                    // Any other OrigemLancamento throws, after the earlier lookups have already
                    // run. Callers must set it to one of the three handled values.
                    throw new Exception("Origem de lançamento não reconhecida.");
            }

            // A zero ST base returns 0 even though AliquotaFcpSt was already saved above.
            if (valorBaseIcmsSt == decimal.Zero)
            {
                return 0;
            }

            // Example: an ST base of 1000 at rate 2 gives 20. If CalcularFcpIcmsAsync returns 16
            // (an ICMS base of 800 at 2%), the method returns 4. The result is negative when the
            // FCP on ICMS exceeds the FCP-ST.
            decimal valorFcpSt = valorBaseIcmsSt * (aliquota / 100);
            // CalcularFcpIcmsAsync applies its own gates and also writes AliquotaFcp on the same
            // item.
            decimal valorFcpIcms = await CalcularFcpIcmsAsync(dadosCalculoImposto);

            return valorFcpSt - valorFcpIcms;
        }

        /// <summary>
        /// Copies the precomputed ValorFcpSt onto the item and saves it. It then runs the stored
        /// procedure that recomputes the document totals, and runs the volumes procedure only for
        /// item-level calls (Cabecalho false). Next it calls RollBack on the item repository.
        /// Finally it rewrites the header ValorFcpSt as the sum over the document's items.
        /// </summary>
        private async Task CalcularFcpSt(IDadosCalculoImposto dadosCalculoImpostoFcp)
        {
            switch (dadosCalculoImpostoFcp.OrigemLancamento)
            {
                case EOrigemLancamento.NotaFaturamento:
                    {
                        NotaVendaItemDomain notaVendaItem = this._repositorioNotaVendaItem
                            .Registros
                            .GetAll(x => x.CodigoLancamento == dadosCalculoImpostoFcp.CodigoLancamento
                            && x.CodigoItem == dadosCalculoImpostoFcp.CodigoItem)
                            .FirstOrDefault();
                        // A missing item is skipped without error, but the procedures and the
                        // header resum still run for the document.
                        if (notaVendaItem != null)
                        {
                            notaVendaItem.ValorFcpSt = dadosCalculoImpostoFcp.ValorFcpSt;
                            this._repositorioNotaVendaItem.Registros.Alter(notaVendaItem);
                            await this._repositorioNotaVendaItem.Registros.SaveChangesAsync();
                        }

                        // Each procedure gets its own parameter array. The totals procedure takes
                        // only the document code; the volumes procedure also takes the company
                        // code.
                        var parametros = new SqlParameter[]
                        {
                            new SqlParameter("@CD_LANCAMENTO", dadosCalculoImpostoFcp.CodigoLancamento)
                        };
                        var parametrosVolumeNotaVenda = new SqlParameter[]
                        {
                            new SqlParameter("@CD_LANCAMENTO", dadosCalculoImpostoFcp.CodigoLancamento),
                            new SqlParameter("@CD_EMPRESA", dadosCalculoImpostoFcp.CodigoEmpresa)


                        };
                        await this._repositorioNotaVendaItem.Registros.ExecuteProcedureAsync("SP_TOTAL_NOTAS_FATURAMENTO", parametros);

                        // Cabecalho true marks a header-level call, so the volumes are left as
                        // they are.
                        if (!dadosCalculoImpostoFcp.Cabecalho)
                            await this._repositorioNotaVendaItem.Registros.ExecuteProcedureAsync("SP_CALCULA_VOLUMES_NOTAS_FATURAMENTO", parametrosVolumeNotaVenda);
                        // RollBack is called on the item repository only, after both procedures
                        // and before the header resum.
                        this._repositorioNotaVendaItem.Registros.RollBack();

                        // This runs after the item save so that the stored ValorFcpSt is part of
                        // the header sum.
                        await this.AlterarFcpStNotaVenda(dadosCalculoImpostoFcp);
                        break;
                    }
                case EOrigemLancamento.Orcamento:
                    {
                        OrcamentoItemDomain orcamentoItem = this._repositorioOrcamentoItem
                            .Registros
                            .GetAll(x => x.CodigoLancamento == dadosCalculoImpostoFcp.CodigoLancamento
                            && x.CodigoItem == dadosCalculoImpostoFcp.CodigoItem)
                            .FirstOrDefault();
                        if (orcamentoItem != null)
                        {
                            orcamentoItem.ValorFcpSt = dadosCalculoImpostoFcp.ValorFcpSt;
                            this._repositorioOrcamentoItem.Registros.Alter(orcamentoItem);
                            await this._repositorioOrcamentoItem.Registros.SaveChangesAsync();
                        }

                        // For quotes, both procedures take only @CD_ORCAMENTO. For orders, as for
                        // invoices, the volumes procedure also takes @CD_EMPRESA.
                        var parametros = new SqlParameter[]
                        {
                        new SqlParameter("@CD_ORCAMENTO", dadosCalculoImpostoFcp.CodigoLancamento)

                        };
                        var parametrosVolumeOrcamento = new SqlParameter[]
                        {
                        new SqlParameter("@CD_ORCAMENTO", dadosCalculoImpostoFcp.CodigoLancamento)

                        };
                        await this._repositorioOrcamentoItem.Registros.ExecuteProcedureAsync("SP_TOTAL_ORCAMENTOS", parametros);

                        if (!dadosCalculoImpostoFcp.Cabecalho) await this._repositorioOrcamentoItem.Registros.ExecuteProcedureAsync("SP_CALCULA_VOLUMES_ORCAMENTOS", parametrosVolumeOrcamento);
                        this._repositorioOrcamentoItem.Registros.RollBack();
                        await this.AlterarFcpStOrcamento(dadosCalculoImpostoFcp.CodigoLancamento);
                        break;
                    }
                case EOrigemLancamento.Pedido:
                    {
                        PedidoItemDomain pedidoItem = this._repositorioPedidoItem
                            .Registros
                            .GetAll(x => x.CodigoLancamento == dadosCalculoImpostoFcp.CodigoLancamento
                            && x.CodigoItem == dadosCalculoImpostoFcp.CodigoItem)
                            .FirstOrDefault();
                        if (pedidoItem != null)
                        {
                            pedidoItem.ValorFcpSt = dadosCalculoImpostoFcp.ValorFcpSt;
                            this._repositorioPedidoItem.Registros.Alter(pedidoItem);
                            await this._repositorioPedidoItem.Registros.SaveChangesAsync();
                        }

                        var parametros = new SqlParameter[]
                        {
                        new SqlParameter("@CD_PEDIDO", dadosCalculoImpostoFcp.CodigoLancamento)

                        };
                        var parametrosVolumePedidos = new SqlParameter[]
                        {
                        new SqlParameter("@CD_PEDIDO", dadosCalculoImpostoFcp.CodigoLancamento),
                        new SqlParameter("@CD_EMPRESA", dadosCalculoImpostoFcp.CodigoEmpresa)
                        };
                        await this._repositorioPedidoItem.Registros.ExecuteProcedureAsync("SP_TOTAL_PEDIDOS", parametros);

                        if (!dadosCalculoImpostoFcp.Cabecalho) await this._repositorioPedidoItem.Registros.ExecuteProcedureAsync("SP_CALCULA_VOLUMES_PEDIDOS", parametrosVolumePedidos);
                        this._repositorioPedidoItem.Registros.RollBack();
                        await this.AlterarFcpStPedido(dadosCalculoImpostoFcp.CodigoLancamento);
                        break;
                    }
                default:
                    throw new Exception("Origem de lançamento não reconhecida.");
            }
        }

        /// <summary>
        /// Sets the invoice header's ValorFcpSt to the sum of ValorFcpSt over all its items. A null
        /// sum becomes 0. Example: items holding 4, 6 and null give 10. If the header is missing,
        /// nothing is saved.
        /// </summary>
        private async Task AlterarFcpStNotaVenda(IDadosCalculoImposto dadosCalculoImpostoFcp)
        {
            var notaVenda = this._repositorioNotaVenda.Registros.GetAll(x => x.Codigo == dadosCalculoImpostoFcp.CodigoLancamento).FirstOrDefault();
            if (notaVenda == null)
            {
                return;
            }
            notaVenda.ValorFcpSt = this._repositorioNotaVendaItem.Registros.GetAll().Where(w => w.CodigoLancamento == dadosCalculoImpostoFcp.CodigoLancamento).Sum(s => s.ValorFcpSt) ?? 0;
            this._repositorioNotaVenda.Registros.Alter(notaVenda);
            await this._repositorioNotaVenda.Registros.SaveChangesAsync();
        }

        private async Task AlterarFcpStOrcamento(int codigoLancamento)
        {
            // The items are summed before the header is loaded. GetValueOrDefault below turns a
            // null total into 0, matching the invoice variant.
            decimal? totalFcpStItens = this._repositorioOrcamentoItem
                .Registros
                .GetAll()
                .Where(w => w.CodigoLancamento == codigoLancamento)
                .Sum(s => s.ValorFcpSt);

            var orcamento = this._repositorioOrcamento.Registros.GetAll(w => w.Codigo == codigoLancamento).FirstOrDefault();
            if (orcamento != null)
            {
                orcamento.ValorFcpSt = totalFcpStItens.GetValueOrDefault();
                this._repositorioOrcamento.Registros.Alter(orcamento);
                await this._repositorioOrcamento.Registros.SaveChangesAsync();
            }
        }

        /// <summary>
        /// Same rule as the quote variant, applied to the order items and the order header.
        /// </summary>
        private async Task AlterarFcpStPedido(int codigoLancamento)
        {
            var totalFcpStItens = this._repositorioPedidoItem
                .Registros
                .GetAll()
                .Where(w => w.CodigoLancamento == codigoLancamento)
                .Sum(s => s.ValorFcpSt);

            var pedido = _repositorioPedido.Registros.GetAll(w => w.Codigo == codigoLancamento).FirstOrDefault();
            if (pedido != null)
            {
                pedido.ValorFcpSt = totalFcpStItens.GetValueOrDefault();
                _repositorioPedido.Registros.Alter(pedido);
                await _repositorioPedido.Registros.SaveChangesAsync();
            }
        }

        /// <summary>
        /// Gets the item's FCP on ICMS from RetornarValorFcpIcmsMaterialAsync, which may also store
        /// AliquotaFcp, then writes that amount to ValorFcpIcms on the matching item. A 0 from any
        /// gate overwrites a previous value with 0.
        /// </summary>
        private async Task CalcularFcpAsync(IDadosCalculoImposto dadosCalculoImpostoFcp)
        {
            decimal valorFcpIcms = await RetornarValorFcpIcmsMaterialAsync(dadosCalculoImpostoFcp);
            switch (dadosCalculoImpostoFcp.OrigemLancamento)
            {
                case EOrigemLancamento.NotaFaturamento:
                    {
                        NotaVendaItemDomain notaVendaItem = this._repositorioNotaVendaItem
                            .Registros
                            .GetAll(x => x.CodigoLancamento == dadosCalculoImpostoFcp.CodigoLancamento
                            && x.CodigoItem == dadosCalculoImpostoFcp.CodigoItem)
                            .FirstOrDefault();
                        if (notaVendaItem != null)
                        {
                            notaVendaItem.ValorFcpIcms = valorFcpIcms;
                            this._repositorioNotaVendaItem.Registros.Alter(notaVendaItem);
                            await this._repositorioNotaVendaItem.Registros.SaveChangesAsync();
                        }
                        break;
                    }
                case EOrigemLancamento.Orcamento:
                    {
                        OrcamentoItemDomain orcamentoItem = this._repositorioOrcamentoItem
                            .Registros
                            .GetAll(x => x.CodigoLancamento == dadosCalculoImpostoFcp.CodigoLancamento
                            && x.CodigoItem == dadosCalculoImpostoFcp.CodigoItem)
                            .FirstOrDefault();
                        if (orcamentoItem != null)
                        {
                            orcamentoItem.ValorFcpIcms = valorFcpIcms;
                            this._repositorioOrcamentoItem.Registros.Alter(orcamentoItem);
                            await this._repositorioOrcamentoItem.Registros.SaveChangesAsync();
                        }
                        break;
                    }
                case EOrigemLancamento.Pedido:
                    {
                        PedidoItemDomain itemPedido = this._repositorioPedidoItem
                            .Registros
                            .GetAll(x => x.CodigoLancamento == dadosCalculoImpostoFcp.CodigoLancamento
                            && x.CodigoItem == dadosCalculoImpostoFcp.CodigoItem)
                            .FirstOrDefault();

                        if (itemPedido != null)
                        {
                            itemPedido.ValorFcpIcms = valorFcpIcms;
                            this._repositorioPedidoItem.Registros.Alter(itemPedido);
                            await this._repositorioPedidoItem.Registros.SaveChangesAsync();
                        }
                        break;
                    }
                default:
                    throw new Exception("Origem de lançamento não reconhecida.");
            }
        }

        //NFE5 Retorna o valor do icms do Material
        private async Task<decimal> RetornarValorFcpIcmsMaterialAsync(IDadosCalculoImposto dadosCalculoImpostoFcp)
        {
            // Gets the FCP rate first. It returns 0 unless the material exists with
            // BoolCalculaFcp, the rate is positive and the natureza passes ValidarNaturezaFcpIcms.
            // Otherwise it stores the rounded rate in the item's AliquotaFcp and returns ICMS base
            // × rate / 100; for example, 500 × 2 / 100 = 10. A missing item leaves the base at 0,
            // so the result is 0.
            decimal porcentagemFcp = BuscarAliquotaFCP(dadosCalculoImpostoFcp);

            //NFE5 - Verifica se o material calcula o icms ou não.

            MaterialDomain material = this._repositorioMaterial.Registros.GetAll(x => x.Codigo == dadosCalculoImpostoFcp.CodigoMaterial).FirstOrDefault();

            // BuscarAliquotaFCP returns 0 when the state rules exclude the client, so the method
            // stops here before any write.
            if (material == null || !material.BoolCalculaFcp || porcentagemFcp <= 0)
            {
                return 0;
            }

            if (!this.ValidarNaturezaFcpIcms(dadosCalculoImpostoFcp))
            {
                return 0;
            }

            decimal valorBaseIcms = 0;

            switch (dadosCalculoImpostoFcp.OrigemLancamento)
            {
                case EOrigemLancamento.NotaFaturamento:
                    {
                        NotaVendaItemDomain notaVendaItem = this._repositorioNotaVendaItem
                            .Registros
                            .GetAll(x => x.CodigoLancamento == dadosCalculoImpostoFcp.CodigoLancamento
                            && x.CodigoItem == dadosCalculoImpostoFcp.CodigoItem)
                            .FirstOrDefault();
                        if (notaVendaItem != null)
                        {
                            // The base is taken from the tracked row before the rate is stored on
                            // it, so both come from the same read.
                            valorBaseIcms = notaVendaItem.ValorBaseIcms;
                            notaVendaItem.AliquotaFcp = Math.Round(porcentagemFcp, 2);
                            this._repositorioNotaVendaItem.Registros.Alter(notaVendaItem);
                            await this._repositorioNotaVendaItem.Registros.SaveChangesAsync();
                        }
                        break;
                    }
                case EOrigemLancamento.Orcamento:
                    {
                        OrcamentoItemDomain itemOrcamento = this._repositorioOrcamentoItem
                            .Registros
                            .GetAll(x => x.CodigoLancamento == dadosCalculoImpostoFcp.CodigoLancamento
                            && x.CodigoItem == dadosCalculoImpostoFcp.CodigoItem)
                            .FirstOrDefault();
                        if (itemOrcamento != null)
                        {
                            valorBaseIcms = itemOrcamento.ValorBaseIcms;
                            itemOrcamento.AliquotaFcp = Math.Round(porcentagemFcp, 2);
                            this._repositorioOrcamentoItem.Registros.Alter(itemOrcamento);
                            await this._repositorioOrcamentoItem.Registros.SaveChangesAsync();
                        }
                        break;
                    }
                case EOrigemLancamento.Pedido:
                    {
                        PedidoItemDomain itemPedido = this._repositorioPedidoItem
                            .Registros
                            .GetAll(x => x.CodigoLancamento == dadosCalculoImpostoFcp.CodigoLancamento
                            && x.CodigoItem == dadosCalculoImpostoFcp.CodigoItem)
                            .FirstOrDefault();

                        var itemPedido2 = (await this._repositorioPedidoItem
                            .Registros
                            .GetSingle(x => x.CodigoLancamento == dadosCalculoImpostoFcp.CodigoLancamento
                            && x.CodigoItem == dadosCalculoImpostoFcp.CodigoItem));

                        var itemPedido3 = this._repositorioPedidoItem
                            .Registros
                            .GetAllNoTracking(x => x.CodigoLancamento == dadosCalculoImpostoFcp.CodigoLancamento
                            && x.CodigoItem == dadosCalculoImpostoFcp.CodigoItem)
                            .FirstOrDefault();

                        if (itemPedido != null)
                        {
                            valorBaseIcms = itemPedido.ValorBaseIcms;
                            itemPedido.AliquotaFcp = Math.Round(porcentagemFcp, 2);
                            this._repositorioPedidoItem.Registros.Alter(itemPedido);
                            await this._repositorioPedidoItem.Registros.SaveChangesAsync();
                        }
                        break;
                    }
                default:
                    throw new Exception("Origem de lançamento não reconhecida.");

            }

            return valorBaseIcms * porcentagemFcp / 100;
        }
        /// <summary>
        /// Returns a rate in two cases: the filial and the client are in the same state, or they
        /// are in different states and the client is classified CONSUMIDORFINAL with IE indicator
        /// ISENTO. Otherwise it returns 0. When a rate applies, the per-material rate for the
        /// client's state wins if positive; otherwise the state's PorcentagemFcp is used.
        /// </summary>
        private decimal BuscarAliquotaFCP(IDadosCalculoImposto dadosCalculoImpostoFcp)
        {
            int codigoEstadoFilial = ObterEstadoFilialFcp(dadosCalculoImpostoFcp.CodigoFilial);
            int codigoEstadoCliente = ObterEstadoClienteFcp(dadosCalculoImpostoFcp.CodigoCliente);

            // In the interstate case this check accepts only ISENTO, while CalcularFcpIcmsAsync
            // also accepts NAOCONTRIBUINTE. Both state lookups return 0 when nothing is found, so
            // a client and a filial that both lack a state count as the same state.
            if (codigoEstadoCliente == codigoEstadoFilial ||
                (codigoEstadoFilial != codigoEstadoCliente &&
                 ObterClassificacaoEntidade(dadosCalculoImpostoFcp.CodigoCliente) == ETipoClassificacaoEntidade.CONSUMIDORFINAL &&
                 ObterIndicadorIE(dadosCalculoImpostoFcp.CodigoCliente) == ETipoIndicadorInscricaoEstadual.ISENTO))
            {
                decimal porcentagemFcpMaterial = _repositorioMateriailAliquotaUfDifalFcp.Registros.GetAll()
                    .Where(aliquota =>
                        aliquota.CodigoMaterial == dadosCalculoImpostoFcp.CodigoMaterial &&
                        aliquota.CodigoUf == codigoEstadoCliente)
                    .Select(aliquota => aliquota.PorcentagemFcpMaterial)
                    .FirstOrDefault();

                if (porcentagemFcpMaterial > 0)
                {
                    return porcentagemFcpMaterial;
                }

                // Returns 0 when the client's state has no row.
                return _repositorioEstado.Registros.GetAll()
                    .Where(estado => estado.Codigo == codigoEstadoCliente)
                    .Select(estado => estado.PorcentagemFcp)
                    .FirstOrDefault();
            }

            return 0;
        }
        /// <summary>
        /// Maps a client to its city's CodigoEstado through an inner join. Returns 0 when the
        /// client or its city is missing.
        /// </summary>
        private int ObterEstadoClienteFcp(int codigoCliente)
        {
            return this._repositorioEntidade
                .Registros
                .GetAll()
                .Join(
                    this._repositorioCidade
                    .Registros
                    .GetAll(),
                    entidade => entidade.CodigoCidade,
                    cidade => cidade.Codigo,
                    (entidade, cidade) => new { entidade, cidade }
                )
                .Where(x => x.entidade.Codigo == codigoCliente)
                .Select(x => x.cidade.CodigoEstado)
                .FirstOrDefault();
        }

        /// <summary>
        /// Casts the stored indicator number to the enum. A missing client yields the enum value
        /// for 0.
        /// </summary>
        private ETipoIndicadorInscricaoEstadual ObterIndicadorIE(int codigoCliente)
        {
            return (ETipoIndicadorInscricaoEstadual)this._repositorioEntidade
                .Registros
                .GetAll()
                .Where(entidade => entidade.Codigo == codigoCliente)
                .Select(entidade => entidade.NumeroIndicadorInscEstadual)
                .FirstOrDefault();
        }
        /// <summary>
        /// Uses an inner join with the classifications, so a client without a matching
        /// classification yields the enum value for 0 rather than throwing.
        /// </summary>
        private ETipoClassificacaoEntidade ObterClassificacaoEntidade(int codigoCliente)
        {
            return (ETipoClassificacaoEntidade)this._repositorioEntidade
                .Registros
                .GetAll()
                .Join(
                    this._repositorioEntidadeClassificacao
                    .Registros
                    .GetAll(),
                    entidade => entidade.CodigoClassificacao,
                    classificacao => classificacao.Codigo,
                    (entidade, classificacao) => new { entidade, classificacao })
                .Where(x => x.entidade.Codigo == codigoCliente)
                .Select(x => x.classificacao.NumeroTipoClassficacao)
                .FirstOrDefault();
        }
        /// <summary>
        /// True when the natureza with the request's code has a DescricaoSittributaria whose
        /// integer value is in the list. Any other natureza, or none at all, gives false.
        /// </summary>
        private bool ValidarNaturezaFcpIcms(IDadosCalculoImposto dadosCalculoImpostoFcp)
        {
            var codigosValidos = new[] { 00, 10, 20, 51, 70, 90 };

            return this._repositorioNatureza.Registros
                .GetAll(x => codigosValidos
                    .Contains(Convert.ToInt32(x.DescricaoSittributaria)) &&
                    x.Codigo == dadosCalculoImpostoFcp.CodigoNatureza)
                .Any();
        }

        /// <summary>
        /// Returns the FCP on ICMS for one item; ObterFcpStNfe4Async uses it as its deduction. The
        /// material must be flagged BoolCalculaFcp and the natureza's code must be in the list.
        /// Either client and filial share a state, or the client is a CONSUMIDORFINAL with IE
        /// ISENTO or NAOCONTRIBUINTE. When these hold, it stores the rounded rate as the item's
        /// AliquotaFcp and returns ICMS base × rate / 100.
        /// </summary>
        private async Task<decimal> CalcularFcpIcmsAsync(IDadosCalculoImposto dadosCalculoImposto)
        {
            // Same code list as ValidarNaturezaFcpIcms.
            var listaFcpValida = new int[] { 00, 10, 20, 51, 70, 90 };

            var materialNatureza = (from m in _repositorioMaterial.Registros.GetAll()
                                       join c in _repositorioNatureza.Registros.GetAll() on dadosCalculoImposto.CodigoNatureza equals c.Codigo
                                       where m.Codigo == dadosCalculoImposto.CodigoMaterial
                                       select new { m.Codigo, m.BoolCalculaFcp, c.DescricaoSittributaria }).FirstOrDefault();

            if (materialNatureza == null || !materialNatureza.BoolCalculaFcp || !listaFcpValida.Contains(int.Parse(materialNatureza.DescricaoSittributaria)))
            {
                return 0;
            }

            var estadoCliente = ObterEstadoClienteFcp(dadosCalculoImposto.CodigoCliente);
            var estadoFilial = ObterEstadoFilialFcp(dadosCalculoImposto.CodigoFilial);

            // The negation lets the method continue in exactly two cases: equal states, or an
            // interstate sale to a final consumer who is exempt or a non-contributor.
            if (!((estadoCliente == estadoFilial) ||
                  (estadoCliente != estadoFilial &&
                   this.ObterClassificacaoEntidade(dadosCalculoImposto.CodigoCliente) == ETipoClassificacaoEntidade.CONSUMIDORFINAL &&
                   (this.ObterIndicadorIE(dadosCalculoImposto.CodigoCliente) == ETipoIndicadorInscricaoEstadual.ISENTO ||
                    this.ObterIndicadorIE(dadosCalculoImposto.CodigoCliente) == ETipoIndicadorInscricaoEstadual.NAOCONTRIBUINTE))))
            {
                return 0;
            }

            // With percentualFcp true, ObterPercentualFcpSt returns nonzero only when the states
            // are equal and the client is a final consumer who is ISENTO or NAOCONTRIBUINTE. Every
            // other case that passed the gate above takes its rate from the fallback below.
            // Example: same state but a contributor client gives 0 here, so the state's
            // PorcentagemFcp, say 2, is used.
            decimal porcentagemFcp = this.ObterPercentualFcpSt(dadosCalculoImposto, percentualFcp: true);

            if (porcentagemFcp == decimal.Zero)
            {
                // estadoCliente 0 matches no state, which leaves the rate at 0 and ends the
                // method.
                porcentagemFcp = this._repositorioEstado.Registros.GetAll(x => x.Codigo == estadoCliente).Select(x => x.PorcentagemFcp).FirstOrDefault();
            }

            if (porcentagemFcp == decimal.Zero)
            {
                return 0;
            }

            // As in ObterFcpStNfe4Async, the base is read by a projection and the row is loaded
            // again, tracked, to store the rate.
            decimal valorBaseIcms = 0;

            switch (dadosCalculoImposto.OrigemLancamento)
            {
                case EOrigemLancamento.NotaFaturamento:
                    {
                        valorBaseIcms = this._repositorioNotaVendaItem
                            .Registros
                            .GetAll(x => x.CodigoLancamento == dadosCalculoImposto.CodigoLancamento
                            && x.CodigoItem == dadosCalculoImposto.CodigoItem)
                            .Select(x => x.ValorBaseIcms)
                            .FirstOrDefault();

                        NotaVendaItemDomain notaVendaItem = this._repositorioNotaVendaItem
                            .Registros
                            .GetAll(x => x.CodigoLancamento == dadosCalculoImposto.CodigoLancamento
                            && x.CodigoItem == dadosCalculoImposto.CodigoItem)
                            .FirstOrDefault();
                        if (notaVendaItem != null)
                        {
                            notaVendaItem.AliquotaFcp = Math.Round(porcentagemFcp, 2);
                            this._repositorioNotaVendaItem.Registros.Alter(notaVendaItem);
                            await this._repositorioNotaVendaItem.Registros.SaveChangesAsync();
                        }
                        break;
                    }
                case EOrigemLancamento.Orcamento:
                    {
                        valorBaseIcms = this._repositorioOrcamentoItem
                            .Registros
                            .GetAll(x => x.CodigoLancamento == dadosCalculoImposto.CodigoLancamento
                            && x.CodigoItem == dadosCalculoImposto.CodigoItem)
                            .Select(x => x.ValorBaseIcms)
                            .FirstOrDefault();

                        OrcamentoItemDomain itemOrcamento = this._repositorioOrcamentoItem
                            .Registros
                            .GetAll(x => x.CodigoLancamento == dadosCalculoImposto.CodigoLancamento
                            && x.CodigoItem == dadosCalculoImposto.CodigoItem)
                            .FirstOrDefault();
                        if (itemOrcamento != null)
                        {
                            itemOrcamento.AliquotaFcp = Math.Round(porcentagemFcp, 2);
                            this._repositorioOrcamentoItem.Registros.Alter(itemOrcamento);
                            await this._repositorioOrcamentoItem.Registros.SaveChangesAsync();
                        }
                        break;
                    }
                case EOrigemLancamento.Pedido:
                    {
                        valorBaseIcms = this._repositorioPedidoItem
                            .Registros
                            .GetAll(x => x.CodigoLancamento == dadosCalculoImposto.CodigoLancamento
                            && x.CodigoItem == dadosCalculoImposto.CodigoItem)
                            .Select(x => x.ValorBaseIcms)
                            .FirstOrDefault();

                        PedidoItemDomain itemPedido = this._repositorioPedidoItem
                            .Registros
                            .GetAll(x => x.CodigoLancamento == dadosCalculoImposto.CodigoLancamento
                            && x.CodigoItem == dadosCalculoImposto.CodigoItem)
                            .FirstOrDefault();
                        if (itemPedido != null)
                        {
                            itemPedido.AliquotaFcp = Math.Round(porcentagemFcp, 2);
                            this._repositorioPedidoItem.Registros.Alter(itemPedido);
                            await this._repositorioPedidoItem.Registros.SaveChangesAsync();
                        }
                        break;
                    }
                default:
                    throw new Exception("Origem de lançamento não reconhecida.");
            }

            // Example: an ICMS base of 800 at 2% gives 16.
            return valorBaseIcms * (porcentagemFcp / 100);
        }

        /// <summary>
        /// Returns a rate for the item's material in the client's state after a flag check. With
        /// percentualFcp false, only BoolCalculaFcpSt is checked and the filial's state is not
        /// read. With percentualFcp true, the material must be flagged BoolCalculaFcp, the filial
        /// and client states must match, and the client must be a CONSUMIDORFINAL whose IE
        /// indicator is ISENTO or NAOCONTRIBUINTE. The rate is the per-material one, else the
        /// state's PorcentagemFcp, else 0.
        /// </summary>
        private decimal ObterPercentualFcpSt(IDadosCalculoImposto dadosCalculoImposto, bool percentualFcp = false)
        {
            // The 0 is only a placeholder; the filial's state is compared only in the
            // percentualFcp branch.
            int estadoFilial = percentualFcp ? ObterEstadoFilialFcp(dadosCalculoImposto.CodigoFilial) : 0;
            int estadoCliente = ObterEstadoClienteFcp(dadosCalculoImposto.CodigoCliente);

            var materialNatureza = (from m in _repositorioMaterial.Registros.GetAll()
                                    join c in _repositorioNatureza.Registros.GetAll() on dadosCalculoImposto.CodigoNatureza equals c.Codigo
                                    where m.Codigo == dadosCalculoImposto.CodigoMaterial
                                    select new
                                    {
                                        m.Codigo,
                                        m.BoolCalculaFcp,
                                        m.BoolCalculaFcpSt,
                                        c.DescricaoSittributaria
                                    }).FirstOrDefault();

            if (materialNatureza == null)
            {
                return 0;
            }

            if (percentualFcp)
            {
                if (!materialNatureza.BoolCalculaFcp ||
                    !estadoFilial.Equals(estadoCliente) ||
                    this.ObterClassificacaoEntidade(dadosCalculoImposto.CodigoCliente) != ETipoClassificacaoEntidade.CONSUMIDORFINAL ||
                    (this.ObterIndicadorIE(dadosCalculoImposto.CodigoCliente) != ETipoIndicadorInscricaoEstadual.ISENTO &&
                     this.ObterIndicadorIE(dadosCalculoImposto.CodigoCliente) != ETipoIndicadorInscricaoEstadual.NAOCONTRIBUINTE))
                {
                    return 0;
                }
            }
            else if (!materialNatureza.BoolCalculaFcpSt)
            {
                return 0;
            }

            // Both lookups use the client's state, never the filial's.
            decimal aliquota = this._repositorioMateriailAliquotaUfDifalFcp.Registros.GetAll(x => x.CodigoMaterial == dadosCalculoImposto.CodigoMaterial && x.CodigoUf == estadoCliente)
                .Select(x => x.PorcentagemFcpMaterial)
                .FirstOrDefault();

            if (aliquota == decimal.Zero)
            {
                aliquota = this._repositorioEstado.Registros.GetAll(x => x.Codigo == estadoCliente).Select(x => x.PorcentagemFcp).FirstOrDefault();
            }

            return aliquota;
        }

        /// <summary>
        /// Chooses the ICMS rate for an item. A NumeroIe of exactly "ISENTO" selects the natureza's
        /// BoolIcmsNaoContribuinte flag; any other value selects BoolIcmsContribuinte. If that flag
        /// is false, the per-state lookup runs with true as its last argument. If it is true and
        /// both cities share DescricaoUf, the material's nonzero AliquotaIcmsDentroUf is returned.
        /// Every other case uses the per-state lookup with false.
        /// </summary>
        public async Task<decimal> ObterAliquotaIcms(IDadosCalculoImposto dadosCalculoImposto)
        {
            NaturezaDomain natureza = await _repositorioNatureza.Registros.GetNoTracking(dadosCalculoImposto.CodigoNatureza);
            EntidadeDomain entidade = await _repositorioEntidade.Registros.GetNoTracking(dadosCalculoImposto.CodigoCliente);
            if (natureza == null || entidade == null)
            {
                return 0;
            }

            // The comparison is exact and case-sensitive, so "isento" or " ISENTO" selects the
            // contributor flag.
            bool indContribuintel = entidade.NumeroIe != "ISENTO" ? natureza.BoolIcmsContribuinte : natureza.BoolIcmsNaoContribuinte;
            if (!indContribuintel)
            {
                return ObterAliquotaIcmsPorEstado(dadosCalculoImposto.CodigoLancamento, entidade.CodigoCidade, dadosCalculoImposto.CodigoFilial, true);
            }

            EnderecoCidadeDomain cidade = await _repositorioCidade.Registros.GetNoTracking(entidade.CodigoCidade);
            EnderecoCidadeDomain cidadeFilial = this.ObterCidadeFilial(dadosCalculoImposto.CodigoFilial);
            // Compares the state text of the client's city and the filial's city, not state codes.
            if (cidade.DescricaoUf == cidadeFilial.DescricaoUf)
            {
                var material = await _repositorioMaterial.Registros.GetNoTracking(dadosCalculoImposto.CodigoMaterial);
                if (material == null || material.AliquotaIcmsDentroUf == 0)
                {
                    return ObterAliquotaIcmsPorEstado(dadosCalculoImposto.CodigoLancamento, entidade.CodigoCidade, dadosCalculoImposto.CodigoFilial, false);
                }

                return material.AliquotaIcmsDentroUf;
            }

            return ObterAliquotaIcmsPorEstado(dadosCalculoImposto.CodigoLancamento, entidade.CodigoCidade, dadosCalculoImposto.CodigoFilial, false);
        }

        /// <summary>
        /// Runs the purchase order item calculation. It loads the company and the natureza, fills
        /// the tax fields of itemImposto through the with-natureza or without-natureza path, then
        /// writes them to the stored order item.
        /// </summary>
        public async Task CalcularImpostosOrdemCompraItem(IDadosCalculoImposto itemImposto)
        {
            try
            {
                EmpresaDomain empresa = await this.ObterEmpresa(itemImposto.CodigoEmpresa);
                NaturezaDomain natureza = await this.ObterNatureza(itemImposto.CodigoNatureza);

                // ObterNatureza returns null for codes of 0 or below, and natureza?.Codigo > 0 is
                // false for null. Both cases therefore take the path without natureza.
                bool existeNatureza = natureza?.Codigo > 0;
                if (existeNatureza)
                {
                    await CalcularImpostosOrdemCompraItemComNatureza(itemImposto, empresa, natureza);
                }
                else
                {
                    CalcularImpostosOrdemCompraItemSemNatureza(itemImposto, empresa);
                }

                // Runs after either path and copies every computed field, including those a step
                // left as received.
                await this.AtualizarImpostosOrdemCompraItem(itemImposto);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Order matters. IPI comes first because the ICMS, ST, PIS and COFINS bases may add
        /// ValorIpi. ICMS precedes ST because the ST base grows from ValorBaseIcms and may deduct
        /// ValorIcms. The cost step comes after all taxes because it reads each of them. Funrural
        /// reads only the gross value.
        /// </summary>
        private async Task CalcularImpostosOrdemCompraItemComNatureza(IDadosCalculoImposto itemImposto, EmpresaDomain empresa, NaturezaDomain natureza)
        {
            this.CalcularIpiOrdemCompraItemComNatureza(itemImposto, natureza);
            this.CalcularIcmsOrdemCompraItemComNatureza(itemImposto, natureza);
            this.CalcularIcmsSubstituicaoTributariaOrdemCompraItemComNatureza(itemImposto, natureza);
            await this.CalcularIcmsSubstituicaoTributariaAjustavelOrdemCompraItemComNatureza(itemImposto, natureza);
            this.CalcularPisOrdemCompraItemComNatureza(itemImposto, natureza);
            this.CalcularCofinsOrdemCompraItemComNatureza(itemImposto, natureza);
            this.CalcularValorCustoOperacaoOrdemCompraItem(itemImposto, empresa);
            this.CalcularImpostoFunruralOrdemCompraItem(itemImposto);
        }

        /// <summary>
        /// Without a natureza, the rates on the input decide. IPI, ICMS and ST run only for
        /// positive rates; PIS and COFINS always run. ST comes after PIS and COFINS here, which do
        /// not read it, so only its place after IPI and ICMS matters.
        /// </summary>
        private void CalcularImpostosOrdemCompraItemSemNatureza(IDadosCalculoImposto itemImposto, EmpresaDomain empresa)
        {
            this.CalcularIpiOrdemCompraItemSemNatureza(itemImposto);
            this.CalcularIcmsOrdemCompraItemSemNatureza(itemImposto);
            this.CalcularPisOrdemCompraItemSemNatureza(itemImposto);
            this.CalcularCofinsOrdemCompraItemSemNatureza(itemImposto);
            this.CalcularIcmsSubstituicaoTributariaOrdemCompraItemSemNatureza(itemImposto);
            this.CalcularValorCustoOperacaoOrdemCompraItem(itemImposto, empresa);
            this.CalcularImpostoFunruralOrdemCompraItem(itemImposto);
        }

        /// <summary>
        /// Loads the tracked order item by CodigoLancamento and CodigoItem and copies the computed
        /// values. Some names differ between the two types: AliquotaIcmsSt maps to
        /// AliquotaIcmsSubst, AliquotaMargemAjustavelSt to NumeroMargemSituacaoTributaria, and
        /// ValorCustoOperacao to ValorCusto.
        /// </summary>
        private async Task AtualizarImpostosOrdemCompraItem(IDadosCalculoImposto itemImposto)
        {
            OrdemCompraItemDomain ordemCompraItem = this._repositorioOrdemCompraItem.Registros.GetAll(x => x.CodigoLancamento == itemImposto.CodigoLancamento && x.CodigoItem == itemImposto.CodigoItem).FirstOrDefault();

            ordemCompraItem.AliquotaIpi = itemImposto.AliquotaIpi;
            ordemCompraItem.ValorBaseIpi = itemImposto.ValorBaseIpi;
            ordemCompraItem.ValorIpi = itemImposto.ValorIpi;
            ordemCompraItem.AliquotaIcms = itemImposto.AliquotaIcms;
            ordemCompraItem.ValorBaseIcms = itemImposto.ValorBaseIcms;
            ordemCompraItem.ValorIcms = itemImposto.ValorIcms;
            ordemCompraItem.AliquotaIcmsSubst = itemImposto.AliquotaIcmsSt;
            ordemCompraItem.ValorBaseIcmsSubst = itemImposto.ValorBaseIcmsSt;
            ordemCompraItem.ValorIcmsSubst = itemImposto.ValorIcmsSt;
            ordemCompraItem.NumeroMargemSituacaoTributaria = itemImposto.AliquotaMargemAjustavelSt;
            ordemCompraItem.PorcentagemPis = itemImposto.AliquotaPis;
            ordemCompraItem.ValorBasePis = itemImposto.ValorBasePis;
            ordemCompraItem.ValorPis = itemImposto.ValorPis;
            ordemCompraItem.PorcentagemCofins = itemImposto.AliquotaCofins;
            ordemCompraItem.ValorBaseCofins = itemImposto.ValorBaseCofins;
            ordemCompraItem.ValorCofins = itemImposto.ValorCofins;
            ordemCompraItem.ValorCusto = itemImposto.ValorCustoOperacao;
            ordemCompraItem.ValorFunrural = itemImposto.ValorFunrural;

            this._repositorioOrdemCompraItem.Registros.Alter(ordemCompraItem);
            await this._repositorioOrdemCompraItem.Registros.SaveChangesAsync();
        }

        /// <summary>
        /// IPI runs only with a positive rate and a natureza flagged BoolIpi; otherwise only the
        /// rate is zeroed and any incoming base and value stay. Example: gross 1000, item discount
        /// 50, discount 20 and freight AP 30 with BoolFreteBaseIpi give a base of 960, and at 10%
        /// an IPI of 96.
        /// </summary>
        private void CalcularIpiOrdemCompraItemComNatureza(IDadosCalculoImposto itemImposto, NaturezaDomain natureza)
        {
            bool calcularIpi = itemImposto.AliquotaIpi > 0 && (natureza?.BoolIpi ?? false);
            if (!calcularIpi)
            {
                itemImposto.AliquotaIpi = 0;
                return;
            }

            // Freight AP joins the base only when BoolFreteBaseIpi is set. The general discount
            // ValorDesconto is subtracted here, unlike in the path without natureza.
            decimal valorFrete = natureza.BoolFreteBaseIpi ? itemImposto.ValorFreteAP : 0;
            itemImposto.ValorBaseIpi = itemImposto.ValorTotalBruto - itemImposto.ValorDescontoItem - itemImposto.ValorDesconto + valorFrete;
            itemImposto.ValorIpi = itemImposto.ValorBaseIpi * (itemImposto.AliquotaIpi / 100);
        }

        /// <summary>
        /// Without a natureza, the value is computed first from gross minus item discount, and the
        /// base is set to that same amount only when the value is positive. The general discount is
        /// not subtracted. Example: gross 1000, item discount 50 and rate 5 give 47.50 on a base of
        /// 950.
        /// </summary>
        private void CalcularIpiOrdemCompraItemSemNatureza(IDadosCalculoImposto itemImposto)
        {
            bool calcularIpi = itemImposto.AliquotaIpi > 0;
            if (!calcularIpi)
            {
                itemImposto.AliquotaIpi = 0;
                return;
            }

            itemImposto.ValorIpi = this.CalcularValorIpiOrdemCompraItemComum(itemImposto);
            itemImposto.ValorBaseIpi = itemImposto.ValorIpi <= 0 ? 0 : itemImposto.ValorTotalBruto - itemImposto.ValorDescontoItem;
        }

        private decimal CalcularValorIpiOrdemCompraItemComum(IDadosCalculoImposto itemImposto)
        {
            return (itemImposto.ValorTotalBruto - itemImposto.ValorDescontoItem) * (itemImposto.AliquotaIpi / 100);
        }

        /// <summary>
        /// ICMS with natureza. A natureza not flagged for contributors clears the rate, base and
        /// value. A blank DescricaoRegraBaseIcms builds the base here; a filled one keeps the
        /// incoming base. A blank DescricaoRegraValorIcms computes the value; a filled one keeps
        /// the incoming value.
        /// </summary>
        private void CalcularIcmsOrdemCompraItemComNatureza(IDadosCalculoImposto itemImposto, NaturezaDomain natureza)
        {
            if (!natureza.BoolIcmsContribuinte)
            {
                this.LimparValoresIcms(itemImposto);
                return;
            }

            if (string.IsNullOrWhiteSpace(natureza.DescricaoRegraBaseIcms))
            {
                itemImposto.ValorBaseIcms = 0;
                decimal valorFrete = natureza.BoolFreteBicms ? itemImposto.ValorFreteAP : 0;

                // The base starts from ValorIpi when the natureza includes IPI, or from 0
                // otherwise. It then adds gross and freight and subtracts both discounts. Example:
                // IPI 96, gross 1000, freight AP 30 and discounts 20 and 50 give 1056.
                if (natureza.BoolValorIpiBaseIcms)
                {
                    itemImposto.ValorBaseIcms = itemImposto.ValorIpi;
                }
                itemImposto.ValorBaseIcms += itemImposto.ValorTotalBruto + valorFrete - itemImposto.ValorDesconto - itemImposto.ValorDescontoItem;

                // The reduction applies to the base that already includes IPI: 10% off 1056 leaves
                // 950.40.
                if (natureza.BoolRedicms)
                {
                    itemImposto.ValorBaseIcms -= (itemImposto.PercentualReducaoBaseIcms / 100) * itemImposto.ValorBaseIcms;
                }
            }

            // A filled value rule ends the method here, after the base may have been rebuilt,
            // leaving ValorIcms as received.
            if (!string.IsNullOrWhiteSpace(natureza.DescricaoRegraValorIcms))
            {
                return;
            }

            decimal valorIcms = (itemImposto.AliquotaIcms / 100) * itemImposto.ValorBaseIcms;
            // NumeroPercentualDiferidoIcms is the deferred share. With 40 the factor is (100 − 40)
            // / 100 = 0.6, so 18% of 950.40, which is 171.072, becomes 102.6432. With 0 or less
            // the full value is kept.
            decimal operacoesDiferidas = natureza.NumeroPercentualDiferidoIcms > 0 ? (100 - natureza.NumeroPercentualDiferidoIcms) / 100 : 0;
            itemImposto.ValorIcms = natureza.NumeroPercentualDiferidoIcms > 0 ? valorIcms * operacoesDiferidas : valorIcms;
        }

        /// <summary>
        /// Without a natureza, ICMS needs a positive rate. The base is gross plus freight plus
        /// other costs minus item discount, less the reduction share. Example: gross 1000, freight
        /// 50, other 10 and item discount 60 give 1000; a 20% reduction leaves 800, and at 12% the
        /// ICMS is 96.
        /// </summary>
        private void CalcularIcmsOrdemCompraItemSemNatureza(IDadosCalculoImposto itemImposto)
        {
            if (itemImposto.AliquotaIcms <= 0)
            {
                this.LimparValoresIcms(itemImposto);
                return;
            }

            decimal valorTotalProdutos = itemImposto.ValorTotalBruto + itemImposto.ValorFrete + itemImposto.ValorOutras - itemImposto.ValorDescontoItem;
            decimal valorReducaoBase = itemImposto.PercentualReducaoBaseIcms > 0 ? (itemImposto.PercentualReducaoBaseIcms / 100) * valorTotalProdutos : 0;
            itemImposto.ValorBaseIcms = valorTotalProdutos - valorReducaoBase;
            itemImposto.ValorIcms = (itemImposto.AliquotaIcms / 100) * itemImposto.ValorBaseIcms;
        }

        /// <summary>
        /// Zeroes the rate, base and value so the stored item carries no ICMS.
        /// </summary>
        private void LimparValoresIcms(IDadosCalculoImposto item)
        {
            item.AliquotaIcms = 0;
            item.ValorBaseIcms = 0;
            item.ValorIcms = 0;
        }

        /// <summary>
        /// ST with natureza. Without BoolSittributaria the ST rate, base and value are zeroed. With
        /// it and a blank DescricaoRegraBaseIcmsSt, the base is the ICMS base raised by
        /// NumeroMargemSt percent, plus IPI when flagged, and the value is base × ST rate minus the
        /// deduction. With a rule text, the incoming values stay.
        /// </summary>
        private void CalcularIcmsSubstituicaoTributariaOrdemCompraItemComNatureza(IDadosCalculoImposto itemImposto, NaturezaDomain natureza)
        {
            if (!natureza.BoolSittributaria)
            {
                this.LimparValoresIcmsSubstituicaoTributaria(itemImposto);
                return;
            }

            if (string.IsNullOrWhiteSpace(natureza.DescricaoRegraBaseIcmsSt))
            {
                decimal valorIpi = natureza.BoolValorIpiBaseIcmsSt ? itemImposto.ValorIpi : 0;
                // The normal ICMS is deducted only when both BoolZeraBaseValorIcms and
                // BoolDeduzirIcmsNormalZeraBaseValorIcms are set. Example: an ICMS base of 1000,
                // margin 40 and no IPI give an ST base of 1400; at 18% that is 252, and deducting
                // ICMS 180 leaves 72.
                decimal valorDeducao = natureza.BoolZeraBaseValorIcms && natureza.BoolDeduzirIcmsNormalZeraBaseValorIcms ? itemImposto.ValorIcms : 0;
                itemImposto.ValorBaseIcmsSt = valorIpi + (itemImposto.ValorBaseIcms * (1 + (itemImposto.NumeroMargemSt / 100)));
                itemImposto.ValorIcmsSt = this.CalcularValorIcmsStOrdemCompraItemComum(itemImposto, valorDeducao);
            }
        }

        /// <summary>
        /// Without a natureza, ST needs a positive ST rate. The base always adds ValorIpi and the
        /// value always deducts ValorIcms. The result is not clamped at 0, so a deduction larger
        /// than the ST amount leaves a negative value.
        /// </summary>
        private void CalcularIcmsSubstituicaoTributariaOrdemCompraItemSemNatureza(IDadosCalculoImposto itemImposto)
        {
            if (itemImposto.AliquotaIcmsSt <= 0)
            {
                this.LimparValoresIcmsSubstituicaoTributaria(itemImposto);
                return;
            }

            itemImposto.ValorBaseIcmsSt = itemImposto.ValorIpi + (itemImposto.ValorBaseIcms * (1 + (itemImposto.NumeroMargemSt / 100)));
            itemImposto.ValorIcmsSt = this.CalcularValorIcmsStOrdemCompraItemComum(itemImposto, itemImposto.ValorIcms);
        }

        private decimal CalcularValorIcmsStOrdemCompraItemComum(IDadosCalculoImposto itemImposto, decimal valorIcmsDeducao)
        {
            return (itemImposto.ValorBaseIcmsSt * (itemImposto.AliquotaIcmsSt / 100)) - valorIcmsDeducao;
        }

        /// <summary>
        /// Looks up an adjustable margin from the tax grade. When it is positive,
        /// ValorBaseIcmsStGrade becomes the ICMS base plus IPI (when flagged), raised by that
        /// margin; for example, (1000 + 0) × (1 + 30/100) = 1300. A zero margin leaves the grade
        /// fields unchanged.
        /// </summary>
        private async Task CalcularIcmsSubstituicaoTributariaAjustavelOrdemCompraItemComNatureza(IDadosCalculoImposto itemImposto, NaturezaDomain natureza)
        {
            // This call may change AliquotaMargemAjustavelSt, which the next line reads.
            await this.BuscarMargemSituacaoTributariaAjustavel(itemImposto);
            if (itemImposto.AliquotaMargemAjustavelSt <= 0)
            {
                return;
            }

            decimal valorIpi = natureza.BoolValorIpiBaseIcmsSt ? itemImposto.ValorIpi : 0;
            decimal valorDeducao = natureza.BoolZeraBaseValorIcms && natureza.BoolDeduzirIcmsNormalZeraBaseValorIcms ? itemImposto.ValorIcms : 0;
            itemImposto.ValorBaseIcmsStGrade = (itemImposto.ValorBaseIcms + valorIpi) * (1 + (itemImposto.AliquotaMargemAjustavelSt / 100));
            itemImposto.ValorIcmsStGrade += valorDeducao;
        }

        /// <summary>
        /// The material must have a positive CodigoGradeTributaria and the order's supplier must
        /// have a UF. If either is missing, the method returns and AliquotaMargemAjustavelSt keeps
        /// its incoming value. Once both exist, a missing grade row sets the margin to 0.
        /// </summary>
        private async Task BuscarMargemSituacaoTributariaAjustavel(IDadosCalculoImposto itemImposto)
        {
            int codigoGradeTributariaMaterial = (await this.ObterMaterial(itemImposto.CodigoMaterial))?.CodigoGradeTributaria ?? 0;
            if (codigoGradeTributariaMaterial <= 0)
            {
                return;
            }

            // CodigoLancamento serves as the purchase order code when looking up the supplier's
            // UF.
            string descricaoUfFornecedor = this.ObterUfFornecedorOrdemCompra(itemImposto.CodigoLancamento)?.DescricaoUf;
            if (string.IsNullOrWhiteSpace(descricaoUfFornecedor))
            {
                return;
            }

            // The classification code is null when the client is missing or its code is 0 or
            // below, and it is compared as is in the grade filter.
            Int32? codigoClassificacao = (await this.ObterEntidade(itemImposto.CodigoCliente))?.CodigoClassificacao;
            // The grade row must match the company, filial and grade, the UF compared in upper
            // case, and the client's classification. It also needs a null CodigoTipoDocumento and
            // a positive CodigoNaturezaEntrada. The first match is used.
            var itemGradeTributaria = this._repositorioConsultaGradeTributariaItem.Registros.GetAllNoTracking(x => x.CodigoEmpresa == itemImposto.CodigoEmpresa &&
                                                                                                                    x.CodigoFilial == itemImposto.CodigoFilial && x.CodigoGrade == codigoGradeTributariaMaterial && x.DescricaoUf.ToUpper() == descricaoUfFornecedor.ToUpper() &&
                                                                                                                    x.CodigoClassificacao == codigoClassificacao &&
                                                                                                                    x.CodigoTipoDocumento == null && x.CodigoNaturezaEntrada > 0).FirstOrDefault();
            itemImposto.AliquotaMargemAjustavelSt = itemGradeTributaria?.NumeroMargemSituacaoTributariaAjustavel ?? 0;
        }

        /// <summary>
        /// Zeroes the ST rate, base and value so the stored item carries no substitution.
        /// </summary>
        private void LimparValoresIcmsSubstituicaoTributaria(IDadosCalculoImposto itemImposto)
        {
            itemImposto.AliquotaIcmsSt = 0;
            itemImposto.ValorBaseIcmsSt = 0;
            itemImposto.ValorIcmsSt = 0;
        }

        /// <summary>
        /// PIS with natureza; without BoolPis the incoming values stay. With
        /// BoolPisCofinsPorQuantidade the base is the quantity and the rate is an amount per unit,
        /// not a percentage: 10 units at 0.5 give 5. Otherwise the base is gross plus flagged IPI
        /// and freight minus both discounts, and the rate is a percentage: 1000 + 96 − 70 at 1.65%
        /// gives 16.929.
        /// </summary>
        private void CalcularPisOrdemCompraItemComNatureza(IDadosCalculoImposto itemImposto, NaturezaDomain natureza)
        {
            if (!natureza.BoolPis)
            {
                return;
            }

            if (natureza.BoolPisCofinsPorQuantidade)
            {
                itemImposto.ValorBasePis = itemImposto.Quantidade;
                itemImposto.ValorPis = itemImposto.ValorBasePis * itemImposto.AliquotaPis;

                return;
            }

            decimal valorIpi = natureza.BoolIpiBasePis ? itemImposto.ValorIpi : 0;
            decimal valorFrete = natureza.BoolFreteBasePis ? itemImposto.ValorFreteAP : 0;
            itemImposto.ValorBasePis = itemImposto.ValorTotalBruto + valorIpi + valorFrete - itemImposto.ValorDesconto - itemImposto.ValorDescontoItem;
            itemImposto.ValorPis = itemImposto.ValorBasePis * (itemImposto.AliquotaPis / 100);
        }

        /// <summary>
        /// Without a natureza only ValorPis is set, from gross minus both discounts; ValorBasePis
        /// keeps its incoming value. Example: 1000 − 20 − 50 at 1.65% gives 15.345.
        /// </summary>
        private void CalcularPisOrdemCompraItemSemNatureza(IDadosCalculoImposto itemImposto)
        {
            itemImposto.ValorPis = (itemImposto.ValorTotalBruto - itemImposto.ValorDesconto - itemImposto.ValorDescontoItem) * (itemImposto.AliquotaPis / 100);
        }

        /// <summary>
        /// Same rules as PIS, with the COFINS flags and rate. The rate is per unit when
        /// BoolPisCofinsPorQuantidade is set; otherwise it is a percentage of gross plus flagged
        /// IPI and freight minus both discounts. Example: a base of 1026 at 7.6% gives 77.976.
        /// </summary>
        private void CalcularCofinsOrdemCompraItemComNatureza(IDadosCalculoImposto itemImposto, NaturezaDomain natureza)
        {
            if (!natureza.BoolCofins)
            {
                return;
            }

            if (natureza.BoolPisCofinsPorQuantidade)
            {
                itemImposto.ValorBaseCofins = itemImposto.Quantidade;
                itemImposto.ValorCofins = itemImposto.ValorBaseCofins * itemImposto.AliquotaCofins;

                return;
            }

            decimal valorIpi = natureza.BoolIpiBaseCofins ? itemImposto.ValorIpi : 0;
            decimal valorFrete = natureza.BoolFreteBaseCofins ? itemImposto.ValorFreteAP : 0;
            itemImposto.ValorBaseCofins = itemImposto.ValorTotalBruto + valorIpi + valorFrete - itemImposto.ValorDesconto - itemImposto.ValorDescontoItem;
            itemImposto.ValorCofins = itemImposto.ValorBaseCofins * (itemImposto.AliquotaCofins / 100);
        }

        /// <summary>
        /// Only ValorCofins is set and the base stays as received: 930 at 7.6% gives 70.68.
        /// </summary>
        private void CalcularCofinsOrdemCompraItemSemNatureza(IDadosCalculoImposto itemImposto)
        {
            itemImposto.ValorCofins = (itemImposto.ValorTotalBruto - itemImposto.ValorDesconto - itemImposto.ValorDescontoItem) * (itemImposto.AliquotaCofins / 100);
        }

        /// <summary>
        /// Unit cost. It adds gross, IPI, ST, freight, freight AP and other costs. It subtracts
        /// ICMS, both discounts, PIS, COFINS, and the ICMS, PIS and COFINS on freight AP. The
        /// result is divided by Quantidade, which must be nonzero because decimal division by zero
        /// throws DivideByZeroException.
        /// </summary>
        private void CalcularValorCustoOperacaoOrdemCompraItem(IDadosCalculoImposto itemImposto, EmpresaDomain empresa)
        {
            var tributacoesEmpresaExcetoIpi = new[] { TipoTributacaoEmpresa.ISENTO, TipoTributacaoEmpresa.IMUNE };
            // IPI counts as cost unless the company's taxation is ISENTO or IMUNE. A missing
            // company maps to Nenhum, so its IPI is included.
            decimal valorIpi = tributacoesEmpresaExcetoIpi.Contains(empresa?.CodigoTributacao ?? TipoTributacaoEmpresa.Nenhum) ? 0 : itemImposto.ValorIpi;
            decimal somaProdutosImpostos = itemImposto.ValorTotalBruto +
                                            valorIpi +
                                           itemImposto.ValorIcmsSt +
                                           itemImposto.ValorFrete +
                                            itemImposto.ValorFreteAP +
                                            itemImposto.ValorOutras;


            decimal somaImpostos = -itemImposto.ValorIcms -
                                    itemImposto.ValorDesconto -
                                    itemImposto.ValorDescontoItem -
                                    itemImposto.ValorPis -
                                    itemImposto.ValorCofins -
                                    itemImposto.ValorFreteApIcms -
                                    itemImposto.ValorFreteApPis -
                                    itemImposto.ValorFreteApCofins;
            // Example: gross 1000, IPI 50, ICMS 120, PIS 16.5 and COFINS 76, with no ST, freight
            // or discounts, give 837.5. For 10 units the cost is 83.75.
            decimal valorTotalLiquido = somaProdutosImpostos + somaImpostos;
            itemImposto.ValorCustoOperacao = valorTotalLiquido / itemImposto.Quantidade;
        }

        /// <summary>
        /// Funrural is a percentage of the gross value only: 1000 at 1.5% gives 15.
        /// </summary>
        private void CalcularImpostoFunruralOrdemCompraItem(IDadosCalculoImposto itemImposto)
        {
            itemImposto.ValorFunrural = itemImposto.ValorTotalBruto * (itemImposto.AliquotaFunrural / 100);
        }

        /// <summary>
        /// Codes of 0 or below return null without a query; otherwise the row is read without
        /// tracking. The three loaders below follow the same rule.
        /// </summary>
        private async Task<EmpresaDomain> ObterEmpresa(int codigoEmpresa)
        {
            return codigoEmpresa > 0 ? await this._repositorioEmpresa.Registros.GetNoTracking(codigoEmpresa) : null;
        }

        private async Task<NaturezaDomain> ObterNatureza(int codigoNatureza)
        {
            return codigoNatureza > 0 ? await this._repositorioNatureza.Registros.GetNoTracking(codigoNatureza) : null;
        }

        /// <summary>
        /// Returns null for codes of 0 or below. Otherwise it returns the first view row for that
        /// purchase order, or null when none exists.
        /// </summary>
        private ConsultaUfFornecedorOrdemCompraDomain ObterUfFornecedorOrdemCompra(int codigoOrdemCompra)
        {
            return codigoOrdemCompra <= 0 ? null : this._repositorioConsultaUfFornecedorOrdemCompra.Registros.GetAllNoTracking(x => x.Codigo == codigoOrdemCompra).FirstOrDefault();
        }

        private async Task<EntidadeDomain> ObterEntidade(int codigoEntidade)
        {
            return codigoEntidade > 0 ? await this._repositorioEntidade.Registros.GetNoTracking(codigoEntidade) : null;
        }

        private async Task<MaterialDomain> ObterMaterial(int codigoMaterial)
        {
            return codigoMaterial > 0 ? await this._repositorioMaterial.Registros.GetNoTracking(codigoMaterial) : null;
        }
    }
}
