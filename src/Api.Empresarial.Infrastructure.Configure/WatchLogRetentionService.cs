using Api.Empresarial.SharedLibraryClasses;
using Api.Empresarial.SharedLibraryClasses.AppSettings;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Api.Empresarial.Infrastructure.Configure
{
    /// <summary>
    ///   Rotina de retenção dos logs de auditoria do WatchDog (<c>WatchDog_*</c>).
    /// </summary>
    /// <remarks>
    ///   Este servico executa a limpeza dentro do ciclo de
    ///   vida normal do host (<see cref="BackgroundService"/>). O corte é
    ///   recalculado em toda execução a partir do relógio do POD, sem estado em
    ///   memória.
    ///
    ///   Os registros removidos aqui são apagados em lotes (<c>DELETE TOP (N)</c>
    ///   repetido ate o batch vir incompleto) para nunca manter um unico
    ///   <c>DELETE</c> longo.
    /// </remarks>
    public class WatchLogRetentionService : BackgroundService
    {
        /// <summary>
        ///   Registros removidos por lote. Pequeno o bastante para cada
        ///   <c>DELETE</c> ser concluido rapidamente e liberar locks assim que
        ///   termina, sem longas transacoes abertas.
        /// </summary>
        private const int TamanhoLote = 5000;

        private readonly ILogger<WatchLogRetentionService> _logger;

        public WatchLogRetentionService(ILogger<WatchLogRetentionService> logger)
        {
            _logger = logger;
        }

        /// <inheritdoc />
        /// <remarks>
        ///   Sem try/catch na borda: <see cref="ExecutarLimpezaAsync"/> jã captura
        ///   qualquer falha de execucao (logando-a) sem derrubar o laço - errar a
        ///   limpeza nao pode impactar a captura de logs da propria API.
        /// </remarks>
        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            // Settings are read once at startup and the same instance is reused by every run, so
            // changes need a host restart.
            WatchDogRetention? config = AppSettingsService.AppSettings?.WatchDogRetention;

            _logger.LogInformation(
                "WatchLogRetentionService iniciado. Enabled={Enabled}, RetentionDays={RetentionDays}, IntervalHours={IntervalHours}, CleanExceptionLog={CleanExceptionLog}.",
                config?.Enabled,
                config?.RetentionDays,
                config?.IntervalHours,
                config?.CleanExceptionLog);

            if (config is null || !config.Enabled)
            {
                _logger.LogInformation("Rotina de retenção do WatchDog desabilitada. Serviço não será agendado.");
                return;
            }

            // IntervalMinutes takes precedence over IntervalHours. When both are zero or negative,
            // the interval falls back to 24 hours. Example: IntervalMinutes 0 and IntervalHours 6
            // give a run every 6 hours.
            TimeSpan intervalo = config.IntervalMinutes > 0
                ? TimeSpan.FromMinutes(config.IntervalMinutes)
                : TimeSpan.FromHours(config.IntervalHours > 0 ? config.IntervalHours : 24);

            // Limpeza imediata na inicializacao: garante que um pod que sobe apos
            // alguns dias ja remova o que ficou acumulado sem esperar o proximo tick.
            await ExecutarLimpezaAsync(config, stoppingToken);

            using var timer = new PeriodicTimer(intervalo);
            // PeriodicTimer holds at most one pending tick, so a cleanup that outlasts the
            // interval is followed by one run, not a backlog. On cancellation the wait throws and
            // ends ExecuteAsync.
            while (await timer.WaitForNextTickAsync(stoppingToken))
            {
                await ExecutarLimpezaAsync(config, stoppingToken);
            }
        }

        /// <summary>
        ///   Uma execucao da rotina: calcula o corte pela data atual do POD e
        ///   remove os registros mais antigos em lotes. Qualquer falha e apenas
        ///   registrada em log, para a proxima iteracao tentar novamente.
        /// </summary>
        private async Task ExecutarLimpezaAsync(WatchDogRetention config, CancellationToken stoppingToken)
        {
            string? connectionString = AppSettingsService.AppSettings?.Connections?.ConnectionString;
            if (string.IsNullOrWhiteSpace(connectionString))
            {
                _logger.LogWarning("Connection string não configurada. Limpeza do WatchDog ignorada.");
                return;
            }

            // Zero or negative RetentionDays falls back to 60. The cutoff uses the pod's local
            // clock and keeps the time of day, so with 60 days a row is removed once it is older
            // than 60×24 hours.
            int diasRetencao = config.RetentionDays > 0 ? config.RetentionDays : 60;
            DateTime dataCorte = DateTime.Now.AddDays(-diasRetencao);

            try
            {
                // One connection serves both tables and is disposed even when a batch fails.
                await using var conexao = new SqlConnection(connectionString);
                await conexao.OpenAsync(stoppingToken);

                int totalWatchLog = await ExcluirEmLotesAsync(conexao, "WatchDog_WatchLog", "StartTime", dataCorte, stoppingToken);
                _logger.LogInformation(
                    "Retenção WatchDog: {Total} registro(s) removido(s) de WatchDog_WatchLog (anteriores a {DataCorte:yyyy-MM-dd}).",
                    totalWatchLog,
                    dataCorte);

                // Exception log rows are removed only when CleanExceptionLog is set, using the
                // same cutoff.
                if (config.CleanExceptionLog)
                {
                    int totalExceptionLog = await ExcluirEmLotesAsync(conexao, "WatchDog_WatchExceptionLog", "EncounteredAt", dataCorte, stoppingToken);
                    _logger.LogInformation(
                        "Retenção WatchDog: {Total} registro(s) removido(s) de WatchDog_WatchExceptionLog (anteriores a {DataCorte:yyyy-MM-dd}).",
                        totalExceptionLog,
                        dataCorte);
                }
            }
            catch (OperationCanceledException)
            {
                // Encerramento/reinicio do host: a proxima execucao ou o proximo
                // startup retoma de onde parou - nada a registrar.
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Falha ao executar a rotina de retenção dos logs do WatchDog.");
            }
        }

        /// <summary>
        ///   Apaga registros anteriores a <paramref name="dataCorte"/> em lotes de
        ///   <see cref="TamanhoLote"/>, repetindo até que um lote venha incompleto
        ///   (sinal de que não restam mais registros elegíveis).
        /// </summary>
        private static async Task<int> ExcluirEmLotesAsync(
            SqlConnection conexao,
            string tabela,
            string colunaData,
            DateTime dataCorte,
            CancellationToken stoppingToken)
        {
            int totalRemovido = 0;
            int removidoNoLote;

            // Table and column names cannot be SQL parameters, so they are bracket-quoted with any
            // ] doubled. Only the cutoff travels as a parameter.
            string tabelaSegura = "[" + tabela.Replace("]", "]]") + "]";
            string colunaSegura = "[" + colunaData.Replace("]", "]]") + "]";

            do
            {
                using SqlCommand comando = conexao.CreateCommand();
                comando.CommandText = $"DELETE TOP ({TamanhoLote}) FROM {tabelaSegura} WHERE {colunaSegura} < @dataCorte;";
                comando.Parameters.Add(new SqlParameter("@dataCorte", dataCorte));

                removidoNoLote = await comando.ExecuteNonQueryAsync(stoppingToken);
                totalRemovido += removidoNoLote;
            }
            while (removidoNoLote == TamanhoLote && !stoppingToken.IsCancellationRequested);

            return totalRemovido;
        }
    }
}
