/*
 * Carries one page of reference-type records along with the current page number, page count, page
 * size and total record count.
 */
namespace Api.Empresarial.Domain;

public class PageResultsDomain<T> where T : class
{
    public IReadOnlyCollection<T> Registros { get; set; }
    public int PaginaAtual { get; set; }
    public int QuantidadePaginas { get; set; }
    public int TamanhoPagina { get; set; }
    public int QuantidadeRegistros { get; set; }
}
