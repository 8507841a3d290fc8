namespace Torvivo.Sdk.Model
{
    /// <summary>
    /// The CDS flow conventions in force at the requested as-at time
    /// </summary>
    public class GetCdsFlowConventionsResponse
    {
        /// <summary>
        /// The convention
        /// </summary>
        public CdsFlowConventions Value { get; set; }
    }
}
