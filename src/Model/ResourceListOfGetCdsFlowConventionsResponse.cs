namespace Torvivo.Sdk.Model
{
    /// <summary>
    /// The CDS flow conventions of every scope and code in force at the requested as-at time
    /// </summary>
    public class ResourceListOfGetCdsFlowConventionsResponse
    {
        /// <summary>
        /// The entries of the list
        /// </summary>
        public System.Collections.Generic.List<GetCdsFlowConventionsResponse> Values { get; set; }
    }
}
