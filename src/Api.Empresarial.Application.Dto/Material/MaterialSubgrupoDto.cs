/*
 * Holds one material subgroup record as a flat set of settable properties, with DataAnnotations
 * attributes that declare rules but check nothing until a validator is run over an instance. Apart
 * from the five members marked [Required], every value is optional or unconstrained, and no
 * property depends on another.
 */
using Api.Empresarial.Application.Dto.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Api.Empresarial.Application.Dto.Material
{
    public class MaterialSubGrupoDto : IDto
    {
        /// <summary>
        /// Private setter: outside code cannot assign the identifier, so a new instance holds 0,
        /// and [Required] on this int, like on CodigoGrupo and the user codes, accepts 0 because an
        /// int is never null.
        /// </summary>
        [Key, Required] public int Codigo { get; private set; }
        [Required] public int CodigoGrupo { get; set; }
        /// <summary>
        /// The empty default avoids null but fails [Required], so a description of one to 100
        /// characters, not all whitespace, must be supplied before validation passes.
        /// </summary>
        [Required][MaxLength(100)] public string DescricaoSubgrupo { get; set; } = string.Empty;
        [Required] public int CodigoUsuario { get; set; }
        [Required] public int CodigoUsuarioAt { get; set; }
        public decimal ValorMargemMinima { get; set; }
        public decimal NumeroLucroEstimado { get; set; }
        public decimal NumeroLucroMinimoEstimado { get; set; }
        /// <summary>
        /// Has no initializer, so a new subgroup starts inactive (false), the opposite of BoolAtivo
        /// in MaterialDto, which starts as true.
        /// </summary>
        public bool BoolAtivo { get; set; }
        public bool BoolValidaFlex { get; set; }
        public int? CodigoCmeDuf { get; set; }
        public int? CodigoCmeFuf { get; set; }
        [MaxLength(200)] public string? DescricaoObs { get; set; }
        [MaxLength(50)] public string? NumeroOnu { get; set; }
        [MaxLength(50)] public string? NumeroClasseRisco { get; set; }
        [MaxLength(50)] public string? DescricaoGrupoEmbarque { get; set; }
        public int? CodigoContaCtb { get; set; }
        public int? CodigoContaGerencialEntrada { get; set; }
        public int? CodigoContaGerencialSaida { get; set; }
        public int? CodigoContaCtbAprazo { get; set; }
        public int? CodigoCentroCustoCompra { get; set; }
        public int? CodigoCentroCustoVenda { get; set; }
        public int? CodigoGradeTributaria { get; set; }
        public int? CodigoCentroCustoCofinsRetido { get; set; }
        public int? CodigoCentroCustoCsllRetido { get; set; }
        public int? CodigoCentroCustoInssRetido { get; set; }
        public int? CodigoCentroCustoIrrfRetido { get; set; }
        public int? CodigoCentroCustoIssRetido { get; set; }
        public int? CodigoCentroCustoPisRetido { get; set; }
        public int? CodigoContaGerencialCofinsRetido { get; set; }
        public int? CodigoContaGerencialCsllRetido { get; set; }
        public int? CodigoContaGerencialInssRetido { get; set; }
        public int? CodigoContaGerencialIrrfRetido { get; set; }
        public int? CodigoContaGerencialIssRetido { get; set; }
        public int? CodigoContaGerencialPisRetido { get; set; }
        [MaxLength(20)] public string? DescricaoClassificacao { get; set; }
        public int? CodigoCentroCustoVendaCustoMedio { get; set; }
        public int? CodigoContaGerencialVendaCustoMedio { get; set; }
        public int? CodigoContaContabilDebito { get; set; }
        public int? CodigoSubgrupoEcommerce { get; set; }
        /// <summary>
        /// Both timestamps come from the local clock when the instance is constructed, each from
        /// its own DateTime.Now call, and nothing here refreshes them afterwards.
        /// </summary>
        public DateTime DataCadastro { get; set; } = DateTime.Now;
        public DateTime DataAtualizacao { get; set; } = DateTime.Now;
    }
}
