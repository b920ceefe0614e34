/*
 * Holds the inputs and results of a tax calculation for one launch item. These include prices,
 * quantity, discounts, freight and the rates, bases and values of each tax. Its only behaviour is
 * classifying its origin from the generic item type when it is constructed, and computing a gross
 * total. The fields are plain settable values for a calculator to fill and read.
 */
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Domain.Interfaces;

namespace Api.Empresarial.Domain.Impostos
{
    /// <summary>
    /// TItemLancamento is used only for its type name when choosing OrigemLancamento. No instance
    /// of it is created here, despite the new() constraint.
    /// </summary>
    public class DadosCalculoImposto<TItemLancamento> : IDadosCalculoImposto where TItemLancamento : IDomain, new()
    {
        public DadosCalculoImposto()
        {
            // OrigemLancamento is get-only, so it is fixed once at construction and cannot change
            // for the instance's lifetime.
            this.OrigemLancamento = this.DefinirOrigemLancamento();
        }

        public int CodigoLancamento { get; set; }
        public int CodigoItem { get; set; }
        public EOrigemLancamento OrigemLancamento { get; }
        public bool Cabecalho { get; set; }
        public int CodigoCliente { get; set; }
        public int CodigoNatureza { get; set; }
        public int CodigoFilial { get; set; }
        public int CodigoEmpresa { get; set; }
        public int CodigoMaterial { get; set; }

        public decimal ValorUnitario { get; set; }
        public decimal Quantidade { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorDescontoItem { get; set; }
        /// <summary>
        /// Computed on every read from the current unit price and quantity, with no discount,
        /// freight or tax applied. For example, 12.50 × 4 gives 50.00.
        /// </summary>
        public decimal ValorTotalBruto => this.ValorUnitario * this.Quantidade;
        public decimal ValorFrete { get; set; }
        public decimal ValorOutras { get; set; }
        public decimal ValorFreteAP { get; set; }

        public decimal AliquotaIpi { get; set; }
        public decimal ValorBaseIpi { get; set; }
        public decimal ValorIpi { get; set; }
        public decimal AliquotaIcms { get; set; }
        public decimal ValorBaseIcms { get; set; }
        public decimal PercentualReducaoBaseIcms { get; set; }
        public decimal ValorIcms { get; set; }
        public decimal AliquotaIcmsSt { get; set; }
        public decimal ValorBaseIcmsSt { get; set; }
        public decimal NumeroMargemSt { get; set; }
        public decimal ValorIcmsSt { get; set; }
        public decimal AliquotaMargemAjustavelSt { get; set; }
        public decimal ValorBaseIcmsStGrade { get; set; }
        public decimal ValorIcmsStGrade { get; set; }
        public decimal AliquotaPis { get; set; }
        public decimal ValorBasePis { get; set; }
        public decimal ValorPis { get; set; }
        public decimal AliquotaCofins { get; set; }
        public decimal ValorBaseCofins { get; set; }
        public decimal ValorCofins { get; set; }
        public decimal ValorCustoOperacao { get; set; }
        public decimal AliquotaFunrural { get; set; }
        public decimal ValorFunrural { get; set; }
        public decimal ValorFcp { get; set; }
        public decimal ValorFcpSt { get; set; }
        public decimal ValorFreteApIcms { get; set; }
        public decimal ValorFreteApPis { get; set; }
        public decimal ValorFreteApCofins { get; set; }

        /// <summary>
        /// Matches only the simple type name, without the namespace. Any class named, for example,
        /// "PedidoItemDomain" yields Pedido, and any other name falls to Indefinido.
        /// </summary>
        private EOrigemLancamento DefinirOrigemLancamento()
        {
            EOrigemLancamento origem;

            switch (typeof(TItemLancamento).Name)
            {
                case "NotaVendaItemDomain":
                    origem = EOrigemLancamento.NotaVenda;
                    break;
                case "OrcamentoItemDomain":
                    origem = EOrigemLancamento.Orcamento;
                    break;
                case "PedidoItemDomain":
                    origem = EOrigemLancamento.Pedido;
                    break;
                case "OrdemCompraItemDomain":
                    origem = EOrigemLancamento.OrdemCompraItem;
                    break;
                default:
                    origem = EOrigemLancamento.Indefinido;
                    break;
            }

            return origem;
        }
    }
}
