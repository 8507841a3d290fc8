using System.Collections.Generic;

namespace Torvivo.Sdk.Client
{
    /// <summary>
    /// A container for generalized request inputs
    /// </summary>
    public class RequestOptions
    {
        /// <summary>
        /// Parameters to be bound to path parts of the request's URL
        /// </summary>
        public Dictionary<string, string> PathParameters { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// Query parameters to be applied to the request
        /// </summary>
        public Multimap<string, string> QueryParameters { get; set; } = new Multimap<string, string>();

        /// <summary>
        /// Header parameters to be applied to the request
        /// </summary>
        public Multimap<string, string> HeaderParameters { get; set; } = new Multimap<string, string>();

        /// <summary>
        /// Any data associated with a request body
        /// </summary>
        public object Data { get; set; }

        /// <summary>
        /// Operation associated with the request
        /// </summary>
        public string Operation { get; set; }

        /// <summary>
        /// Index associated with the operation
        /// </summary>
        public int OperationIndex { get; set; }

        /// <summary>
        /// Whether the client must obtain an OAuth token for the request
        /// </summary>
        public bool OAuth { get; set; }
    }
}
