namespace Torvivo.Sdk.Model
{
    /// <summary>
    /// The body of an upsert of CDS flow conventions; it alone names the scope and code written
    /// </summary>
    public class UpsertCdsFlowConventionsRequest
    {
        /// <summary>
        /// The convention to store
        /// </summary>
        public CdsFlowConventions CdsFlowConventions { get; set; }
    }
}
