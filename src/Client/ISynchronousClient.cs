namespace Torvivo.Sdk.Client
{
    /// <summary>
    /// Contract for synchronous RESTful API interactions
    /// </summary>
    public interface ISynchronousClient
    {
        /// <summary>
        /// Executes a synchronous HTTP GET request
        /// </summary>
        /// <param name="path">The target path (or resource)</param>
        /// <param name="options">The additional request options</param>
        /// <param name="configuration">The per-request configuration</param>
        /// <returns>The response, whatever its status</returns>
        ApiResponse<T> Get<T>(string path, RequestOptions options, IReadableConfiguration configuration = null);

        /// <summary>
        /// Executes a synchronous HTTP POST request
        /// </summary>
        /// <param name="path">The target path (or resource)</param>
        /// <param name="options">The additional request options</param>
        /// <param name="configuration">The per-request configuration</param>
        /// <returns>The response, whatever its status</returns>
        ApiResponse<T> Post<T>(string path, RequestOptions options, IReadableConfiguration configuration = null);

        /// <summary>
        /// Executes a synchronous HTTP DELETE request
        /// </summary>
        /// <param name="path">The target path (or resource)</param>
        /// <param name="options">The additional request options</param>
        /// <param name="configuration">The per-request configuration</param>
        /// <returns>The response, whatever its status</returns>
        ApiResponse<T> Delete<T>(string path, RequestOptions options, IReadableConfiguration configuration = null);
    }
}
