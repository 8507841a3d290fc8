namespace Torvivo.Sdk.Model
{
    /// <summary>
    /// The index convention in force at the requested as-at time
    /// </summary>
    public class GetIndexConventionResponse
    {
        /// <summary>
        /// The convention
        /// </summary>
        public IndexConvention Value { get; set; }
    }
}
