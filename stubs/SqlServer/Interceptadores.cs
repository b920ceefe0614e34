// Stand-in de SQL Server: interceptadores do EF que fazem, sobre o SQLite, o que o SQL Server do ERP faria:
// ao abrir a conexão, criam o esquema de um banco vazio; ao executar, trocam "EXEC [SP_X] @p" pelo
// SQL SQLite do procedimento de mesmo nome.
using System.Data.Common;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;

namespace SqlServer.StandIn
{
    public sealed class InterceptadorConexao : DbConnectionInterceptor
    {
        public static readonly InterceptadorConexao Instancia = new();

        public override void ConnectionOpened(DbConnection connection, ConnectionEndEventData eventData)
            => CriadorEsquema.Garantir(connection, eventData.Context);

        public override Task ConnectionOpenedAsync(DbConnection connection, ConnectionEndEventData eventData, CancellationToken cancellationToken = default)
        {
            CriadorEsquema.Garantir(connection, eventData.Context);
            return Task.CompletedTask;
        }
    }

    public sealed class InterceptadorComando : DbCommandInterceptor
    {
        public static readonly InterceptadorComando Instancia = new();

        // RepositoryBase.ExecuteProcedureAsync envia o EXEC por ExecuteSqlRawAsync (sem leitor).
        private static void Traduzir(DbCommand command)
        {
            if (TraducaoTSql.EhExec(command.CommandText))
                command.CommandText = TraducaoTSql.Traduzir(command.CommandText);
        }

        /// <summary>
        /// Only non-query commands are translated; an EXEC read through a query reaches SQLite
        /// unchanged, where SQL Server would run it.
        /// </summary>
        public override InterceptionResult<int> NonQueryExecuting(DbCommand command, CommandEventData eventData, InterceptionResult<int> result)
        {
            Traduzir(command);
            return result;
        }

        public override ValueTask<InterceptionResult<int>> NonQueryExecutingAsync(DbCommand command, CommandEventData eventData, InterceptionResult<int> result, CancellationToken cancellationToken = default)
        {
            Traduzir(command);
            return ValueTask.FromResult(result);
        }
    }
}
