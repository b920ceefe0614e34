// Stand-in de SQL Server: interceptadores do EF que fazem, sobre o SQLite, o que o SQL Server do ERP faria:
// ao abrir a conexão, criam o esquema de um banco vazio; ao executar, trocam "EXEC [SP_X] @p" pelo
// SQL SQLite do procedimento de mesmo nome. Se o próprio EF criar o esquema (EnsureCreated), as tabelas
// e índices que já existem (e as visões SEL_*) ficam como estão: CREATE ... IF NOT EXISTS.
using System.Data.Common;
using System.Text.RegularExpressions;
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

        private static readonly Regex Criacao = new(@"^(\s*CREATE\s+(?:UNIQUE\s+)?(?:TABLE|INDEX))\s+(?!IF\s)", RegexOptions.IgnoreCase | RegexOptions.Multiline);

        private static void Traduzir(DbCommand command, CommandEventData eventData)
        {
            if (TraducaoTSql.EhExec(command.CommandText))
                command.CommandText = TraducaoTSql.Traduzir(command.CommandText);
            else if (eventData.CommandSource == CommandSource.Migrations)
                command.CommandText = Criacao.Replace(command.CommandText, "$1 IF NOT EXISTS ");
        }

        public override InterceptionResult<int> NonQueryExecuting(DbCommand command, CommandEventData eventData, InterceptionResult<int> result)
        {
            Traduzir(command, eventData);
            return result;
        }

        public override ValueTask<InterceptionResult<int>> NonQueryExecutingAsync(DbCommand command, CommandEventData eventData, InterceptionResult<int> result, CancellationToken cancellationToken = default)
        {
            Traduzir(command, eventData);
            return ValueTask.FromResult(result);
        }

        public override InterceptionResult<DbDataReader> ReaderExecuting(DbCommand command, CommandEventData eventData, InterceptionResult<DbDataReader> result)
        {
            Traduzir(command, eventData);
            return result;
        }

        public override ValueTask<InterceptionResult<DbDataReader>> ReaderExecutingAsync(DbCommand command, CommandEventData eventData, InterceptionResult<DbDataReader> result, CancellationToken cancellationToken = default)
        {
            Traduzir(command, eventData);
            return ValueTask.FromResult(result);
        }
    }
}
