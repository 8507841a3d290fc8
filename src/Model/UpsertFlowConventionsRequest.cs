namespace Torvivo.Sdk.Model
{
    /// <summary>
    /// The body of an upsert of rates flow conventions; it alone names the scope and code written
    /// </summary>
    public class UpsertFlowConventionsRequest
    {
        /// <summary>
        /// The convention to store
        /// </summary>
        public FlowConventions FlowConventions { get; set; }
    }
}
