/*
 * Defines the generic data-access contract over Entity Framework Core entities, and
 * implementations are disposable. Reads come back either as IQueryable, which stays deferred and
 * composable, or as awaited results. Writes hand back change-tracker entries, and SaveChangesAsync
 * and RollBack are separate calls.
 */
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.Data.SqlClient;

namespace Api.Empresarial.Domain.Core.Interface.Repository;

public interface IRepositoryBase<T> : IDisposable where T : class
{
    Task<T> GetSingle(Expression<Func<T, bool>> predicate);
    IQueryable<T> GetAllNoTracking(Expression<Func<T, bool>> predicate = null);
    IQueryable<T> GetAll(Expression<Func<T, bool>> predicate = null);
    Task<int> GetCount(Expression<Func<T, bool>> predicate = null);
    Task<int> GetMax(Expression<Func<T, int>> selector);
    /// <summary>
    /// The result is an IQueryable, so nothing executes until it is enumerated, and callers can
    /// still add operators before that.
    /// </summary>
    IQueryable<T> GetPaged(int skip, int quantityPage, Expression<Func<T, bool>> predicate = null);
    Task<T> GetNoTracking(int id);
    Task<List<T>> GetNoTracking(Expression<Func<T, bool>> predicate);
    ValueTask<T> Get(int id);
    IQueryable<T> Get(Expression<Func<T, bool>> predicate);
    ValueTask<EntityEntry<T>> Add(T objeto);
    EntityEntry<T> Alter(T objeto);
    EntityEntry<T> Delete(T objeto);
    Task<int> SaveChangesAsync();
    void RollBack();
    Task<int> ExecuteProcedureAsync(string procedureName, params SqlParameter[] parameters);
}
