/*
 * Generic Entity Framework Core repository over the context's set of T. Query methods return
 * either deferred IQueryable objects or awaited results. Add and Delete only stage changes until
 * SaveChangesAsync is called, while Alter saves at once. The repository owns the context and
 * disposes it.
 */
using Api.Empresarial.Domain.Core.Interface.Repository;
using Api.Empresarial.Infrastructure.Database;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using System.Data;
using System.Data.Common;
using System.Linq.Expressions;

namespace Api.Empresarial.Infrastructure.Repository
{
    public class RepositoryBase<Context, T> : IRepositoryBase<T>, IDisposable where T : class where Context : DbContext
    {
        /// <summary>
        /// Every operation shares this one context, so pending changes staged by any method are
        /// visible to, and saved by, the others.
        /// </summary>
        public readonly Context _contexto;

        private bool _disposed;
        public RepositoryBase(Context contexto)
        {
            _contexto = contexto;
        }

        public virtual Task<T> GetSingle(Expression<Func<T, bool>> predicate)
        {
            return _contexto.Set<T>().FirstOrDefaultAsync(predicate);
        }

        /// <summary>
        /// Entities from this query are not tracked, so changing them does nothing on
        /// SaveChangesAsync unless they are attached first.
        /// </summary>
        public virtual IQueryable<T> GetAllNoTracking(Expression<Func<T, bool>>? predicate = null)
        {
            if (predicate == null)
                return _contexto.Set<T>().AsNoTracking();

            return _contexto.Set<T>().AsNoTracking().Where(predicate);
        }

        public virtual IQueryable<T> GetAll(Expression<Func<T, bool>>? predicate = null)
        {
            if (predicate == null)
                return _contexto.Set<T>();

            return _contexto.Set<T>().Where(predicate);
        }

        public virtual Task<int> GetCount(Expression<Func<T, bool>>? predicate = null)
        {
            if (predicate == null)
                return _contexto.Set<T>().CountAsync();

            return _contexto.Set<T>().Where(predicate).CountAsync();
        }

        public virtual async Task<int> GetMax(Expression<Func<T, int>> selector)
        {
            // The cast to int? makes MaxAsync return null on an empty set instead of throwing, and
            // ?? turns that into 0, so an empty table gives 0.
            return await _contexto.Set<T>().Select(selector).MaxAsync(x => (int?)x) ?? 0;
        }
        
        /// <summary>
        /// Rows are skipped, then up to quantityPage are taken; skip 20 and quantityPage 10 yields
        /// the 21st to 30th rows of the sequence.
        /// </summary>
        public virtual IQueryable<T> GetPaged(int skip, int quantityPage, Expression<Func<T, bool>>? predicate = null)
        {
            if (predicate == null)
                return _contexto.Set<T>().Skip(skip).Take(quantityPage);

            return _contexto.Set<T>().Where(predicate).Skip(skip).Take(quantityPage);
        }

        public virtual ValueTask<T?> Get(int id)
        {
            return _contexto.Set<T>().FindAsync(id);
        }

        public virtual async Task<T?> GetNoTracking(int id)
        {
            // FindAsync returns an entity already tracked by the context before it queries the
            // database.
            var result = await _contexto.Set<T>().FindAsync(id);
            if (result != null)
                _contexto.Entry(result).State = EntityState.Detached;
            return result;
        }

        public virtual async Task<List<T>> GetNoTracking(Expression<Func<T, bool>> predicate)
        {
            return await _contexto.Set<T>().AsNoTracking().Where(predicate).ToListAsync();
        }

        public virtual IQueryable<T> Get(Expression<Func<T, bool>> predicate)
        {
            return _contexto.Set<T>().Where(predicate);
        }

        public ValueTask<Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry<T>> Add(T objeto)
        {
            return _contexto.AddAsync(objeto);
        }

        public Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry<T> Alter(T objeto)
        {
            // Marking the entry Modified sends every property in the update. The next SaveChanges
            // also writes all other pending changes in the context.
            var entry = _contexto.Entry(objeto);
            entry.State = EntityState.Modified;
            _contexto.SaveChanges();
            // Reloading copies database-generated or trigger-changed values back into the entity.
            entry.Reload();
            return entry;
        }
        
        public Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry<T> Delete(T objeto)
        {
            // Remove only marks the entity Deleted; the row goes away on the next save.
            return _contexto.Remove(objeto);
        }

        public Task<int> SaveChangesAsync()
        {
            return _contexto.SaveChangesAsync();
        }

        public void RollBack()
        {
            // The entries are copied to a list before reloading, and each reload overwrites
            // unsaved in-memory values with the database values.
            _contexto.ChangeTracker.Entries().ToList().ForEach(x => x.Reload());
        }

        public async Task<int> ExecuteProcedureAsync(string procedureName, SqlParameter[] parameters)
        {
            // For "dbo.MyProc" with a parameter named @id, this builds "EXEC [dbo].[MyProc] @id",
            // and the values travel as SQL parameters.
            string sql = $"EXEC {QuoteProcedureName(procedureName)} {string.Join(", ", parameters.Select(p => p.ParameterName))}";
            return await _contexto.Database.ExecuteSqlRawAsync(sql, parameters);
        }

        private static string QuoteProcedureName(string procedureName)
        {
            if (string.IsNullOrEmpty(procedureName))
                return procedureName;

            // Each dot-separated part loses any outer brackets, has inner "]" doubled and is
            // rewrapped, so "dbo.[x]" becomes "[dbo].[x]".
            return string.Join(".", procedureName.Split('.').Select(part => "[" + part.Trim('[', ']').Replace("]", "]]") + "]"));
        }

        public void Dispose()
        {
            // The flag stops a second Dispose from disposing the context again.
            if (!_disposed)
            {
                _contexto.Dispose();
                _disposed = true;
            }

            GC.SuppressFinalize(this);
        }
    }
}
