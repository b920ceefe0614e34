/*
 * Maps rows of TBL_USUARIOS, keyed by CD_CODUSUARIO, to a user object holding name, login and the
 * DS_SENHA value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
 
namespace Api.Empresarial.Domain;
 
[Table("TBL_USUARIOS")]
public class UsuarioAuthenticationDomain
{
    [Key, Column("CD_CODUSUARIO")]
    public int CodigoUsuario { get; set; }
 
    [Column("DS_USUARIO")]
    public string? Usuario { get; set; }
 
    [Column("DS_LOGIN")]
    public string? Login { get; set; }
 
    [Column("DS_SENHA")]
    public string? Senha { get; set; }
 
    /// <summary>
    /// NotMapped keeps Token out of the table, and the private setter leaves SetToken as the only
    /// way to assign it.
    /// </summary>
    [NotMapped]
    public string? Token { get; private set; }
 
    public void SetToken(string token)
    {
       Token = token;
    }
}
