namespace Torvivo.Sdk.Model
{
    /// <summary>
    /// The result of an upsert
    /// </summary>
    public class UpsertSingleStructuredDataResponse
    {
        /// <summary>
        /// The as-at time at which the convention was stored
        /// </summary>
        public System.DateTimeOffset? Value { get; set; }
    }
}
