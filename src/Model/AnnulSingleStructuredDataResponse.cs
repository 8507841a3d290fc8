namespace Torvivo.Sdk.Model
{
    /// <summary>
    /// The result of a delete
    /// </summary>
    public class AnnulSingleStructuredDataResponse
    {
        /// <summary>
        /// The as-at time at which the convention was deleted
        /// </summary>
        public System.DateTimeOffset? Value { get; set; }
    }
}
