/*
 * Pairs a document type's key code, which can only be assigned inside the class, with an optional
 * description of up to 50 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Api.Empresarial.Application.Dto.Interfaces;

namespace Api.Empresarial.Application.Dto.Commom
{
    public class TipoDocumentoDto : IDto
    {
        [Key]
        [Required]
        public int Codigo { get; private set; }

        [MaxLength(50)]
        public string? Descricao { get; set; }
    }
}
