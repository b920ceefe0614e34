/*
 * Status values run from one to five, so the default zero matches no member.
 */
namespace Api.Empresarial.Domain.Business.Enumeradores
{
    public enum StatusNfse
    {
        Pendente = 1,
        Processando = 2,
        Erro = 3,
        Processado = 4,
        Cancelado = 5,
    }
}
