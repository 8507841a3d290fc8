namespace Torvivo.Sdk.Model
{
    /// <summary>
    /// The index conventions of every scope and code in force at the requested as-at time
    /// </summary>
    public class ResourceListOfGetIndexConventionResponse
    {
        /// <summary>
        /// The entries of the list
        /// </summary>
        public System.Collections.Generic.List<GetIndexConventionResponse> Values { get; set; }
    }
}
