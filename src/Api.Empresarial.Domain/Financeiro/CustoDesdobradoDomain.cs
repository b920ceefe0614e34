/*
 * Maps one row of TBL_CUSTOS_DESDOBRADOS to an entity through data annotations, with one property
 * per column. It has no logic of its own. Its row identity is CodigoId, and the dates, percentage
 * and value fields are stored as given.
 */
using Api.Empresarial.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Api.Empresarial.Domain.Financeiro
{
    [Table("TBL_CUSTOS_DESDOBRADOS")]
    public class CustoDesdobradoDomain : IDomain
    {
        /// <summary>
        /// Codigo maps CD_LANCAMENTO but is not the entity key, so nothing here makes it unique
        /// across rows. The key is CodigoId below.
        /// </summary>
        [Column("CD_LANCAMENTO")]
        public int Codigo { get; set; }
        [Column("CD_ORIGEM")]
        public int CodigoOrigem { get; set; }
        [Column("CD_ITEM")]
        public int CodigoItem { get; set; }
        /// <summary>
        /// CodigoUsuario and CodigoUsuarioAt are non-nullable ints, so both default to 0 on a new
        /// instance unless assigned.
        /// </summary>
        [Column("CD_USUARIO")]
        [ForeignKey("UsuarioDomain")]
        public int CodigoUsuario { get; set; }
        [Column("CD_USUARIOAT")]
        [ForeignKey("UsuarioDomain")]
        public int CodigoUsuarioAt { get; set; }
        [Column("CD_EMPRESA")]
        [ForeignKey("EmpresaDomain")]
        public int CodigoEmpresa { get; set; }
        /// <summary>
        /// The cost centre is optional. A null here means no centre is linked, unlike
        /// CodigoEmpresa, which always holds a number.
        /// </summary>
        [Column("CD_CENTRO_CUSTO")]
        public int? CodigoCentroCusto { get; set; }
        [Column("DT_LANCAMENTO")]
        public DateTime DataLancamento { get; set; }
        /// <summary>
        /// No range is enforced on the percentage or on ValorCusto. Any decimal, including
        /// negatives, passes these annotations.
        /// </summary>
        [Column("NR_PERCENTUAL")]
        public decimal NumeroPercentual { get; set; }
        [Column("VL_CUSTO")]
        public decimal ValorCusto { get; set; }
        [Column("DT_ATUALIZACAO")]
        public DateTime DataAtualizacao { get; set; }
        [Column("DT_CADASTRO")]
        public DateTime DataCadastro { get; set; }
        [Key]
        [Column("CD_ID")]
        public int CodigoId { get; set; }
        [Column("CD_CONTA_GERENCIAL")]
        [ForeignKey("ContabilPlanoContaGerencialDomain")]
        public int? CodigoContaGerencial { get; set; }
        [Column("DT_PAGAMENTO")]
        public DateTime? DataPagamento { get; set; }
        [Column("CD_CONTA_CORRENTE")]
        public int? CodigoContaCorrente { get; set; }
        [Column("CD_ITEM_PARCELA")]
        public int? CodigoItemParcela { get; set; }
        /// <summary>
        /// MaxLength(500) limits validation and the mapped column length. Longer text fails
        /// annotation validation rather than being cut.
        /// </summary>
        [Column("DS_OBS")]
        [MaxLength(500)]
        public string? DescricaoObs { get; set; }
        [Column("DT_EMISSAO")]
        public DateTime? DataEmissao { get; set; }
        [Column("DT_VENCIMENTO")]
        public DateTime? DataVencimento { get; set; }
        [Column("NR_PARCELA")]
        public int? NumeroParcela { get; set; }
        [Column("NR_PARCELAS")]
        public int? NumeroParcelas { get; set; }
        [Column("CD_ITEM_NF")]
        public int? CodigoItemNf { get; set; }
        [Column("CD_VEICULO")]
        [ForeignKey("EntidadeVeiculoDomain")]
        public int? CodigoVeiculo { get; set; }
        [Column("CD_OBRA")]
        [ForeignKey("ObraDomain")]
        public int? CodigoObra { get; set; }
        [Column("CD_ENTIDADE")]
        [ForeignKey("EntidadeDomain")]
        public int? CodigoEntidade { get; set; }
        [Column("CD_FILIAL")]
        [ForeignKey("EmpresaFiliaiDomain")]
        public int? CodigoFilial { get; set; }
        /// <summary>
        /// Initialised to an empty string so a new instance never holds null in this non-nullable
        /// column.
        /// </summary>
        [Column("DS_NOME_FORMULARIO")]
        [MaxLength(50)]
        public string DescricaoNomeFormulario { get; set; } = string.Empty;
        [Column("X_OPERACAO")]
        public bool BoolOperacao { get; set; }
        /// <summary>
        /// The competence value is kept as text of up to 50 characters, not as a DateTime, and no
        /// format is checked here.
        /// </summary>
        [Column("DT_COMPETENCIA")]
        [MaxLength(50)]
        public string DataCompetencia { get; set; } = string.Empty;
        /// <summary>
        /// BoolServico is nullable and has three states, while BoolOperacao defaults to false when
        /// unset.
        /// </summary>
        [Column("X_SERVICO")]
        public bool? BoolServico { get; set; }
    }
}
