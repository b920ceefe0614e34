// Stand-in de SQL Server: guarda o banco do ERP num arquivo SQLite. Na primeira abertura de um banco
// vazio cria as tabelas a partir do próprio modelo do contexto (como o script de criação do EF), exceto as
// SEL_*, que no banco do ERP são visões: estas viram visões SQLite sobre as tabelas (Views/SEL_*.sql).
// Cria também as tabelas do WatchDog que o WatchLogRetentionService limpa.
using System.Data.Common;
using System.Text.RegularExpressions;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;

namespace SqlServer.StandIn
{
    public static class CriadorEsquema
    {
        private static readonly object Trava = new();

        [ThreadStatic]
        private static bool _criando;

        private static readonly string[] TabelasWatchDog = { "WatchDog_WatchLog", "WatchDog_WatchExceptionLog" };

        private const string SqlWatchDog = """
            CREATE TABLE IF NOT EXISTS "WatchDog_WatchLog" (
                "Id" INTEGER PRIMARY KEY AUTOINCREMENT, "ResponseBody" TEXT, "ResponseStatus" INTEGER, "RequestBody" TEXT,
                "QueryString" TEXT, "Path" TEXT, "RequestHeaders" TEXT, "ResponseHeaders" TEXT, "Method" TEXT, "Host" TEXT,
                "IpAddress" TEXT, "TimeSpent" TEXT, "StartTime" TEXT, "EndTime" TEXT);
            CREATE TABLE IF NOT EXISTS "WatchDog_WatchExceptionLog" (
                "Id" INTEGER PRIMARY KEY AUTOINCREMENT, "Message" TEXT, "StackTrace" TEXT, "TypeOf" TEXT, "Source" TEXT,
                "Path" TEXT, "Method" TEXT, "QueryString" TEXT, "RequestBody" TEXT, "EncounteredAt" TEXT);
            """;

        public static void CriarTabelasWatchDog(DbConnection conexao)
        {
            lock (Trava)
                Executar(conexao, null, SqlWatchDog);
        }

        // Chamado a cada conexão aberta pelo EF: cria o que falta (tabelas do modelo, visões, WatchDog).
        public static void Garantir(DbConnection conexao, DbContext? contexto)
        {
            if (contexto == null || _criando)
                return;

            lock (Trava)
            {
                _criando = true;
                try
                {
                    Criar(conexao, contexto);
                }
                finally
                {
                    _criando = false;
                }
            }
        }

        private static void Criar(DbConnection conexao, DbContext contexto)
        {
            IModel modelo = contexto.GetService<IDesignTimeModel>().Model;
            IRelationalModel relacional = modelo.GetRelationalModel();
            HashSet<string> existentes = NomesExistentes(conexao);

            var tabelasFaltando = relacional.Tables
                .Where(t => !EhVisao(t.Name) && !existentes.Contains(t.Name))
                .Select(t => t.Name)
                .ToHashSet(StringComparer.OrdinalIgnoreCase);
            var visoesFaltando = relacional.Tables.Where(t => EhVisao(t.Name) && !existentes.Contains(t.Name)).ToList();

            if (tabelasFaltando.Count == 0 && visoesFaltando.Count == 0 && TabelasWatchDog.All(existentes.Contains))
                return;

            using DbTransaction transacao = conexao.BeginTransaction();
            Executar(conexao, transacao, SqlWatchDog);

            if (tabelasFaltando.Count > 0)
            {
                // O mesmo caminho de GenerateCreateScript, só com as tabelas que faltam.
                var operacoes = contexto.GetService<IMigrationsModelDiffer>()
                    .GetDifferences(null, relacional)
                    .Where(op => op switch
                    {
                        CreateTableOperation tabela => tabelasFaltando.Contains(tabela.Name),
                        CreateIndexOperation indice => tabelasFaltando.Contains(indice.Table),
                        _ => false
                    })
                    .ToList();

                foreach (CreateTableOperation tabela in operacoes.OfType<CreateTableOperation>())
                    tabela.ForeignKeys.RemoveAll(fk => EhVisao(fk.PrincipalTable));

                foreach (MigrationCommand comando in contexto.GetService<IMigrationsSqlGenerator>().Generate(operacoes, modelo))
                    Executar(conexao, transacao, comando.CommandText);
            }

            foreach (ITable visao in visoesFaltando)
            {
                string? sql = MontarVisao(visao, relacional);
                try
                {
                    if (sql != null)
                        Executar(conexao, transacao, sql);
                }
                catch (DbException e)
                {
                    throw new InvalidOperationException($"Stand-in de SQL Server: a visão {visao.Name} (Views/{visao.Name}.sql) não pôde ser criada: {e.Message}", e);
                }
            }

            transacao.Commit();
        }

        private static bool EhVisao(string nome) => nome.StartsWith("SEL_", StringComparison.OrdinalIgnoreCase);

        private static HashSet<string> NomesExistentes(DbConnection conexao)
        {
            var nomes = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using DbCommand comando = conexao.CreateCommand();
            comando.CommandText = "SELECT name FROM sqlite_master WHERE type IN ('table', 'view')";
            using DbDataReader leitor = comando.ExecuteReader();
            while (leitor.Read())
                nomes.Add(leitor.GetString(0));
            return nomes;
        }

        private static void Executar(DbConnection conexao, DbTransaction? transacao, string sql)
        {
            using DbCommand comando = conexao.CreateCommand();
            comando.Transaction = transacao;
            comando.CommandText = sql;
            comando.ExecuteNonQuery();
        }

        #region Visões

        // Views/SEL_X.sql traz o FROM/JOIN da visão (com aliases) e, após a linha "-- colunas", as colunas
        // cujo nome difere do da tabela de origem ("COLUNA = expressão"). As colunas da visão são as da
        // classe SEL_X do modelo; cada uma sai do primeiro alias (na ordem do FROM) cuja tabela tem uma
        // coluna de mesmo nome; sem origem, NULL (ou 0 / '' / data mínima se a propriedade não aceita nulo).
        private static readonly Regex Alias = new(@"\b(?:FROM|JOIN)\s+""?(\w+)""?\s+(?:AS\s+)?(\w+)", RegexOptions.IgnoreCase);

        private static string? MontarVisao(ITable visao, IRelationalModel relacional)
        {
            string? texto = TraducaoTSql.LerRecurso("Views." + visao.Name + ".sql");
            if (texto == null)
                return null;

            var linhasFrom = new List<string>();
            var substituicoes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            bool colunas = false;
            foreach (string bruta in texto.Split('\n'))
            {
                string linha = bruta.Trim();
                if (linha.Equals("-- colunas", StringComparison.OrdinalIgnoreCase))
                    colunas = true;
                else if (linha.Length == 0 || linha.StartsWith("--"))
                    continue;
                else if (!colunas)
                    linhasFrom.Add(linha);
                else
                {
                    int igual = linha.IndexOf('=');
                    substituicoes[linha[..igual].Trim()] = linha[(igual + 1)..].Trim();
                }
            }

            string from = string.Join("\n", linhasFrom);
            var aliases = new List<(string Alias, ITable Tabela)>();
            foreach (Match m in Alias.Matches(from))
            {
                // Só os aliases do nível de fora (não os de subconsultas entre parênteses).
                if (from[..m.Index].Count(c => c == '(') != from[..m.Index].Count(c => c == ')'))
                    continue;
                ITable? tabela = relacional.Tables.FirstOrDefault(t => t.Name.Equals(m.Groups[1].Value, StringComparison.OrdinalIgnoreCase));
                if (tabela != null)
                    aliases.Add((m.Groups[2].Value, tabela));
            }

            var selecao = visao.Columns.Select(coluna =>
            {
                string? expressao = substituicoes.GetValueOrDefault(coluna.Name);
                if (expressao == null)
                {
                    var origem = aliases.FirstOrDefault(a => a.Tabela.Columns.Any(c => c.Name.Equals(coluna.Name, StringComparison.OrdinalIgnoreCase)));
                    expressao = origem.Alias == null ? "NULL" : $"{origem.Alias}.\"{coluna.Name}\"";
                }

                string padrao = Padrao(coluna.ProviderClrType);
                // Non-nullable view columns are wrapped with Padrao's value, e.g. an int column
                // gives COALESCE(expr, 0), so these views never return null where the model
                // forbids it.
                if (!coluna.IsNullable && padrao != "NULL")
                    expressao = expressao == "NULL" ? padrao : $"COALESCE({expressao}, {padrao})";

                return $"{expressao} AS \"{coluna.Name}\"";
            });

            return $"CREATE VIEW IF NOT EXISTS \"{visao.Name}\" AS SELECT\n  {string.Join(",\n  ", selecao)}\n{from}";
        }

        private static string Padrao(Type tipo)
        {
            tipo = Nullable.GetUnderlyingType(tipo) ?? tipo;
            if (tipo == typeof(string)) return "''";
            if (tipo == typeof(DateTime) || tipo == typeof(DateTimeOffset)) return "'0001-01-01 00:00:00'";
            if (tipo == typeof(TimeSpan)) return "'00:00:00'";
            if (tipo == typeof(byte[])) return "X''";
            if (tipo.IsPrimitive || tipo.IsEnum || tipo == typeof(decimal)) return "0";
            return "NULL";
        }

        #endregion
    }
}
