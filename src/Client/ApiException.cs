using System;

namespace Torvivo.Sdk.Client
{
    /// <summary>
    /// API Exception
    /// </summary>
    public class ApiException : Exception
    {
        /// <summary>
        /// Gets the error code (HTTP status code)
        /// </summary>
        public int ErrorCode { get; }

        /// <summary>
        /// Gets the error content (body of the response)
        /// </summary>
        public object ErrorContent { get; }

        /// <summary>
        /// Gets the HTTP headers of the response
        /// </summary>
        public Multimap<string, string> Headers { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiException"/> class
        /// </summary>
        /// <param name="errorCode">HTTP status code</param>
        /// <param name="message">Error message</param>
        /// <param name="errorContent">Error content</param>
        /// <param name="headers">HTTP headers</param>
        public ApiException(int errorCode, string message, object errorContent = null, Multimap<string, string> headers = null) : base(message)
        {
            ErrorCode = errorCode;
            ErrorContent = errorContent;
            Headers = headers;
        }
    }
}
