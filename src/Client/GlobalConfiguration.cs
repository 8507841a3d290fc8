namespace Torvivo.Sdk.Client
{
    /// <summary>
    /// The process-wide configuration that <c>new ConventionsApi(basePath)</c> starts from
    /// </summary>
    public static class GlobalConfiguration
    {
        /// <summary>
        /// Gets or sets the process-wide configuration
        /// </summary>
        public static IReadableConfiguration Instance { get; set; } = new Configuration();
    }
}
