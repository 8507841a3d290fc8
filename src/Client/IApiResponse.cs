using System.Net;

namespace Torvivo.Sdk.Client
{
    /// <summary>
    /// Provides a non-generic contract for the ApiResponse wrapper
    /// </summary>
    public interface IApiResponse
    {
        /// <summary>
        /// Gets the status code (0 when no response arrived)
        /// </summary>
        HttpStatusCode StatusCode { get; }

        /// <summary>
        /// Gets the HTTP headers
        /// </summary>
        Multimap<string, string> Headers { get; }

        /// <summary>
        /// Gets the raw content of the response
        /// </summary>
        string RawContent { get; }

        /// <summary>
        /// Gets the error text when the request did not complete
        /// </summary>
        string ErrorText { get; }
    }
}
