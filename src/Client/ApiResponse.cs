using System.Net;

namespace Torvivo.Sdk.Client
{
    /// <summary>
    /// API Response
    /// </summary>
    /// <typeparam name="T">The type of the data</typeparam>
    public class ApiResponse<T> : IApiResponse
    {
        /// <summary>
        /// Gets or sets the status code (0 when no response arrived)
        /// </summary>
        public HttpStatusCode StatusCode { get; set; }

        /// <summary>
        /// Gets or sets the HTTP headers
        /// </summary>
        public Multimap<string, string> Headers { get; set; } = new Multimap<string, string>();

        /// <summary>
        /// Gets or sets the raw content of the response
        /// </summary>
        public string RawContent { get; set; }

        /// <summary>
        /// Gets or sets the error text when the request did not complete
        /// </summary>
        public string ErrorText { get; set; }

        /// <summary>
        /// Gets or sets the data read from the response
        /// </summary>
        public T Data { get; set; }
    }
}
