/*
 * Exposes one repository for a single entity type through the Registros property.
 */
namespace Api.Empresarial.Domain.Core.Interface.Repository;

public interface IUnitOfWork<T> where T : class
{
    public IRepositoryBase<T> Registros { get; }
}
