// Stand-in de SQL Server: substitui, de Microsoft.Data.SqlClient, os membros que o código chama
// (SqlConnection, SqlCommand, SqlParameter), entregando o trabalho ao SQLite (Microsoft.Data.Sqlite).
// A cadeia de conexão é a de um arquivo SQLite (ex.: "Data Source=/tmp/x.db").
using Microsoft.Data.Sqlite;
using SqlServer.StandIn;

namespace Microsoft.Data.SqlClient
{
    public class SqlConnection : SqliteConnection
    {
        public SqlConnection(string connectionString) : base(connectionString) { }

        // OpenAsync (de DbConnection) chama Open.
        public override void Open()
        {
            base.Open();
            CriadorEsquema.CriarTabelasWatchDog(this);
        }

        public override SqlCommand CreateCommand()
            => new SqlCommand { Connection = this, CommandTimeout = DefaultTimeout };
    }

    // Traduz o T-SQL que o código envia (DELETE TOP, EXEC, [colchetes]) antes de executar.
    // ExecuteNonQueryAsync (de DbCommand) chama a versão síncrona.
    public class SqlCommand : SqliteCommand
    {
        public override int ExecuteNonQuery()
        {
            Traduzir();
            return base.ExecuteNonQuery();
        }

        private void Traduzir() => CommandText = TraducaoTSql.Traduzir(CommandText);
    }

    public class SqlParameter : SqliteParameter
    {
        public SqlParameter(string parameterName, object? value) : base(parameterName, value ?? DBNull.Value) { }
    }
}
