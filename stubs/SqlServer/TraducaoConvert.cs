// Stand-in de SQL Server: o provedor SqlServer do EF traduz Convert.ToInt32(texto) nas consultas
// (ImpostoService.ValidarNaturezaFcpIcms); o SQLite não. Aqui vira CAST(texto AS INTEGER).
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Query;
using Microsoft.EntityFrameworkCore.Query.SqlExpressions;
using Microsoft.EntityFrameworkCore.Sqlite.Query.Internal;

namespace SqlServer.StandIn
{
    public sealed class TradutoresSqlServer : SqliteMethodCallTranslatorProvider
    {
        public TradutoresSqlServer(RelationalMethodCallTranslatorProviderDependencies dependencies) : base(dependencies)
            => AddTranslators(new[] { new TradutorConvert(dependencies.SqlExpressionFactory) });
    }

    public sealed class TradutorConvert(ISqlExpressionFactory fabrica) : IMethodCallTranslator
    {
        /// <summary>
        /// Only the string overload is translated here, while the SQL Server provider also
        /// translates Convert.ToInt32 of numeric and bool arguments.
        /// </summary>
        private static readonly MethodInfo ToInt32 = typeof(Convert).GetMethod(nameof(Convert.ToInt32), new[] { typeof(string) })!;

        public SqlExpression? Translate(SqlExpression? instance, MethodInfo method, IReadOnlyList<SqlExpression> arguments, IDiagnosticsLogger<DbLoggerCategory.Query> logger)
            => method == ToInt32 ? fabrica.Convert(arguments[0], typeof(int)) : null;
    }
}
