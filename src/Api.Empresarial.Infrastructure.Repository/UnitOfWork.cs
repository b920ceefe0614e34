/*
 * Wraps a SqlServerContext and exposes a repository for T through Registros.
 */
using Api.Empresarial.Domain.Core.Interface.Repository;
using Api.Empresarial.Infrastructure.Database;

namespace Api.Empresarial.Infrastructure.Repository
{
    public class UnitOfWork<T> : IUnitOfWork<T> where T : class
    {
        private readonly SqlServerContext _contexto;

        private RepositoryBase<SqlServerContext, T> _repository;

        public UnitOfWork(SqlServerContext context)
        {
            _contexto = context;
        }

        public IRepositoryBase<T> Registros
        {
            get
            {
                // The repository is created on first access and then reused, so every caller
                // shares it and the same context.
                if (_repository == null)
                    _repository = new RepositoryBase<SqlServerContext, T>(_contexto);

                return _repository;
            }
        }
    }
}
