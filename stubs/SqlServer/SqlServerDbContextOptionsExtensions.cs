// Stand-in de SQL Server: substitui UseSqlServer do provedor Microsoft.EntityFrameworkCore.SqlServer,
// configurando o provedor SQLite e os interceptadores que fazem o papel do servidor
// (criação do esquema, visões SEL_*, procedimentos SP_* e o T-SQL que o código envia).
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore.Query;
using SqlServer.StandIn;

namespace Microsoft.EntityFrameworkCore
{
    public static class SqlServerDbContextOptionsExtensions
    {
        /// <summary>
        /// Null throws here; the provider's own UseSqlServer accepts null.
        /// </summary>
        public static DbContextOptionsBuilder UseSqlServer(this DbContextOptionsBuilder optionsBuilder, string? connectionString)
            => optionsBuilder
                .UseSqlite(connectionString ?? throw new ArgumentNullException(nameof(connectionString)))
                .AddInterceptors(InterceptadorConexao.Instancia, InterceptadorComando.Instancia)
                .ReplaceService<IMethodCallTranslatorProvider, TradutoresSqlServer>();
    }
}
