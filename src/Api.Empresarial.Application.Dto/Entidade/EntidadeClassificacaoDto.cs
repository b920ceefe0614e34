using Api.Empresarial.Application.Dto.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;

namespace Api.Empresarial.Application.Dto.Entidade
{
    /// <summary>
    /// Modelo de Transferência de dados para a <see cref="Api.Empresarial.Domain.Business.Entidade.EntidadeClassificacao"/>
    /// </summary>
    public class EntidadeClassificacaoDto : IDto
    {
        #region Chaves Múltiplas

        /// <summary>
        /// Chave Primária Composta único da Entidade Classificação, criada com a junção dos campos
        /// CodigoId (herdado da Entidade Base) e DescricaoClassificacao
        /// </summary>
        [Key]
        [Required]
        public int Codigo { get; private set; }

        /// <summary>
        /// Descrição do Tipo de Classificação
        /// </summary>
        [Required]
        [MaxLength(60)]
        public string DescricaoClassificacao { get; set; } = string.Empty;

        #endregion

        #region Propriedades de auditoria.

        /// <summary>
        /// Código do usuário responsável pela inclusão do registro.
        /// </summary>
        /// <remarks>
        /// ATENÇÃO: esta propriedade devem possuir exatamente o mesmo comportamento na base de dados.
        /// Confira as seguintes classes System.Annotations: [Key], [ForeingKey] [NotMapped], [MaxLength], [Required]
        /// </remarks>
        [Required]
        public int CodigoUsuario { get; set; }

        /// <summary>
        /// Código do último usuário responsável pela atualização do registro.
        /// </summary>
        [Required]
        public int CodigoUsuarioAt { get; set; }

        /// <summary>
        /// Data e tempo em que o layout é originalmente cadastrado no sistema.
        /// </summary>
        public DateTime DataCadastro { get; set; } = DateTime.Now;

        /// <summary>
        /// Data e tempo em que o registro é atualizado no sistema.
        /// </summary>
        [Required]
        public DateTime DataAtualizacao { get; set; } = DateTime.Now;

        #endregion

        #region Campos Complementares

        /// <summary>
        /// Flag que indica se a classificação é válida para a Grade Tributária
        /// </summary>
        public bool BoolGradeTributaria { get; set; }

        /// <summary>
        /// Código tipo da classificação
        /// </summary>
        public int NumeroTipoClassficacao { get; set; }

        /// <summary>
        /// Campo boolean indicando se a classificação é Contribuinte
        /// </summary>
        public bool BoolContribuinte { get; set; }

        /// <summary>
        /// Campo boolean indicando se a classificação deve gerar grupo de Destinatários para NFC-e
        /// </summary>
        public bool BoolGeraGrupoDestinatarioNfce { get; set; }

        /// <remarks>
        /// Flag que indica se a classificação deve possuir receber DIFAL na NFC-e
        /// </remarks>
        public bool BoolGerarGrupoDifalNfe { get; set; }

        /// <summary>
        /// Flag que identifica se a Classificação calculará o FCP (DIFAL)
        /// </summary>
        public bool BoolCalcularFcp { get; set; }

        /// <summary>
        /// Flag que identifica se a Classificação calculará o FCP ST (DIFAL)
        /// </summary>
        public bool BoolCalcularFcpSt { get; set; }

        /// <summary>
        /// Campo de texto para indicação de alguma observação sobre a classificação.
        /// </summary>
        [MaxLength(100)]
        public string? DescricaoObs { get; set; }

        #endregion
    }
}
