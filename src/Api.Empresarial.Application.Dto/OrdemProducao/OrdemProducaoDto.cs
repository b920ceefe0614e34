/*
 * Transfers a production order header: company, branch and status, optional links to a customer,
 * order, budget, service order and project, the entry, delivery and completion dates, value,
 * notes, flags and audit stamps. Its consumption and produced-product lines travel in separate
 * DTOs that expose a codigoOrdemProducao JSON field.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Api.Empresarial.Domain.Business.Enumeradores;
using Api.Empresarial.Application.Dto.Interfaces;

namespace Api.Empresarial.Application.Dto.OrdemProducao
{
    public class OrdemProducaoDto : IDto
    {
        [Key]
        [Required]
        public int Codigo { get; private set; }

        [Required]
        public int CodigoUsuario { get; set; }

        [Required]
        public int CodigoUsuarioAt { get; set; }

        public int CodigoEmpresa { get; set; }

        public int CodigoFilial { get; set; }

        /// <summary>
        /// A plain StatusLancamento, so an omitted status becomes the enum's 0 value.
        /// </summary>
        public StatusLancamento CodigoStatus { get; set; }

        public int? CodigoCliente { get; set; }

        public int? CodigoPedido { get; set; }

        public DateTime? DataEntrega { get; set; }

        /// <summary>
        /// DataEntrada is the only non-nullable date without a default, so an omitted value stays
        /// DateTime.MinValue, while DataEntrega and DataFinalizacao stay null.
        /// </summary>
        public DateTime DataEntrada { get; set; }

        [MaxLength(1500)]
        public string? DescricaoObs { get; set; }

        public DateTime DataCadastro { get; set; } = DateTime.Now;

        public DateTime DataAtualizacao { get; set; } = DateTime.Now;

        public decimal ValorOrdemProducao { get; set; }

        [MaxLength(1500)]
        public string? DescricaoComentarios { get; set; }

        public int? CodigoTransportador { get; set; }

        public DateTime? DataFinalizacao { get; set; }

        public int? CodigoOrcamento { get; set; }

        public int? CodigoOrdemServico { get; set; }

        public int? CodigoObra { get; set; }

        public int? CodigoOrigemDados { get; set; }

        public int? CodigoUsuarioEditandoRegistro { get; set; }

        public int? NumeroRegistroBloqueadoEdicao { get; set; }

        public int? CodigoLancamentoOrigem { get; set; }

        public DateTime? DataHoraLcto { get; set; }

        /// <summary>
        /// The boolean options default to false when omitted.
        /// </summary>
        public bool BoolParcial { get; set; }

        public int? CodigoOrdemAnterior { get; set; }

        public bool BoolReprocessamentoMaterial { get; set; }

        public int? CodigoEntradaPai { get; set; }

        public int? CodigoTabelaContabil { get; set; }

        public int? CodigoEntradaPrincipal { get; set; }
    }
}
