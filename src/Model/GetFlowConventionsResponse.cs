namespace Torvivo.Sdk.Model
{
    /// <summary>
    /// The rates flow conventions in force at the requested as-at time
    /// </summary>
    public class GetFlowConventionsResponse
    {
        /// <summary>
        /// The convention
        /// </summary>
        public FlowConventions Value { get; set; }
    }
}
