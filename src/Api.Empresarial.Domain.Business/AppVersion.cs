internal static class AppVersion
{
    public const string Version = "26.9.0.0";
    private const string _ano = "2026";
    public const string Company = "Mivorio Sistemas";
    public const string Product = "Api Empresarial";
    public const string Title = "Api Empresarial";
    /// <summary>
    /// Built at compile time from _ano and Company, so both must stay const.
    /// </summary>
    public const string Copyright = $"Copyright © {_ano} {Company}";
    public const string Configuration = "Release";
}
