/*
 * Typed shape of the application settings, where ApiSettings groups three sections. Each section
 * is created empty by default, so a section missing from the configuration leaves its values at
 * false or zero instead of null.
 */
namespace Api.Empresarial.SharedLibraryClasses.AppSettings
{
    /// <summary>
    /// Seções do appsettings.json lidas pela aplicação
    /// </summary>
    public class ApiSettings
    {
        /// <summary>
        /// ConnectionString is the only nullable member here; it stays null when the section lacks
        /// it.
        /// </summary>
        public Connections Connections { get; set; } = new();
        public KestrelSettings KestrelSettings { get; set; } = new();
        public WatchDogRetention WatchDogRetention { get; set; } = new();
    }

    public class Connections
    {
        public string? ConnectionString { get; set; }
    }

    public class KestrelSettings
    {
        public bool EnableHttp { get; set; }
        public int HttpPort { get; set; }
        public bool EnableHttps { get; set; }
        public int HttpsPort { get; set; }
    }

    public class WatchDogRetention
    {
        public bool Enabled { get; set; }
        public int RetentionDays { get; set; }
        public int IntervalHours { get; set; }
        public int IntervalMinutes { get; set; }
        public bool CleanExceptionLog { get; set; }
    }
}
