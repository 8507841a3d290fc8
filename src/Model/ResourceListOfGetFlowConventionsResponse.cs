namespace Torvivo.Sdk.Model
{
    /// <summary>
    /// The rates flow conventions of every scope and code in force at the requested as-at time
    /// </summary>
    public class ResourceListOfGetFlowConventionsResponse
    {
        /// <summary>
        /// The entries of the list
        /// </summary>
        public System.Collections.Generic.List<GetFlowConventionsResponse> Values { get; set; }
    }
}
