// Stand-in de SQL Server: traduz para SQLite o T-SQL que o próprio código envia ao SQL Server:
// "DELETE TOP (n) FROM [t] WHERE ..." (no máximo n linhas), "EXEC [SP_X] @a, @b" (o SQL SQLite do
// procedimento, em Procedures/SP_X.sql, com os mesmos parâmetros) e os [colchetes] de nomes.
using System.Reflection;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServer.StandIn
{
    public static class TraducaoTSql
    {
        private static readonly Regex Exec = new(@"^\s*EXEC(?:UTE)?\s+((?:\[[^\]]+\]|\w+)(?:\.(?:\[[^\]]+\]|\w+))*)",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private static readonly Regex DeleteTop = new(@"^\s*DELETE\s+TOP\s*\(\s*(\d+)\s*\)\s+FROM\s+(\S+)\s+WHERE\s+(.*?)\s*;?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private static readonly Regex Colchetes = new(@"\[((?:[^\]]|\]\])*)\]");

        public static bool EhExec(string? sql) => sql != null && Exec.IsMatch(sql);

        public static string Traduzir(string? sql)
        {
            if (string.IsNullOrWhiteSpace(sql))
                return sql ?? string.Empty;

            Match exec = Exec.Match(sql);
            if (exec.Success)
            {
                // Nome sem esquema e sem colchetes: [dbo].[SP_X] -> SP_X
                string nome = exec.Groups[1].Value.Split('.').Last().Trim('[', ']');
                return LerRecurso("Procedures." + nome + ".sql")
                    ?? throw new SqliteException($"Could not find stored procedure '{nome}'.", 1);
            }

            sql = Colchetes.Replace(sql, m => "\"" + m.Groups[1].Value.Replace("]]", "]").Replace("\"", "\"\"") + "\"");

            Match delete = DeleteTop.Match(sql);
            if (delete.Success)
            {
                string limite = delete.Groups[1].Value, tabela = delete.Groups[2].Value, condicao = delete.Groups[3].Value;
                return $"DELETE FROM {tabela} WHERE rowid IN (SELECT rowid FROM {tabela} WHERE {condicao} LIMIT {limite});";
            }

            return sql;
        }

        // Recursos embutidos (Views/*.sql, Procedures/*.sql); nomes sem distinção de caixa, como no SQL Server.
        internal static string? LerRecurso(string nome)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            string? encontrado = assembly.GetManifestResourceNames().FirstOrDefault(n => string.Equals(n, nome, StringComparison.OrdinalIgnoreCase));
            if (encontrado == null)
                return null;
            using Stream stream = assembly.GetManifestResourceStream(encontrado)!;
            using var leitor = new StreamReader(stream);
            return leitor.ReadToEnd();
        }
    }
}
