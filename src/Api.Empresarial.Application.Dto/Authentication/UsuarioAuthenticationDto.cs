/*
 * Carries a user's code, name, login and token; the key code has a private setter, so outside code
 * cannot assign it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Api.Empresarial.Application.Dto.Interfaces;

namespace Api.Empresarial.Application.Dto.Authentication
{
    public class UsuarioAuthenticationDto : IDto
    {
        [Key]
        [Required]
        public int CodigoUsuario { get; private set; }

        public string? Usuario { get; set; }

        public string? Login { get; set; }

        public string? Token { get; set; }
    }
}
