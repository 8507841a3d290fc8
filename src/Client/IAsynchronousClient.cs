using System.Threading;
using System.Threading.Tasks;

namespace Torvivo.Sdk.Client
{
    /// <summary>
    /// Contract for asynchronous RESTful API interactions
    /// </summary>
    public interface IAsynchronousClient
    {
        /// <summary>
        /// Executes an asynchronous HTTP GET request
        /// </summary>
        /// <param name="path">The target path (or resource)</param>
        /// <param name="options">The additional request options</param>
        /// <param name="configuration">The per-request configuration</param>
        /// <param name="cancellationToken">Token that enables callers to cancel the request</param>
        /// <returns>A task of the response, whatever its status</returns>
        Task<ApiResponse<T>> GetAsync<T>(string path, RequestOptions options, IReadableConfiguration configuration = null, CancellationToken cancellationToken = default);

        /// <summary>
        /// Executes an asynchronous HTTP POST request
        /// </summary>
        /// <param name="path">The target path (or resource)</param>
        /// <param name="options">The additional request options</param>
        /// <param name="configuration">The per-request configuration</param>
        /// <param name="cancellationToken">Token that enables callers to cancel the request</param>
        /// <returns>A task of the response, whatever its status</returns>
        Task<ApiResponse<T>> PostAsync<T>(string path, RequestOptions options, IReadableConfiguration configuration = null, CancellationToken cancellationToken = default);

        /// <summary>
        /// Executes an asynchronous HTTP DELETE request
        /// </summary>
        /// <param name="path">The target path (or resource)</param>
        /// <param name="options">The additional request options</param>
        /// <param name="configuration">The per-request configuration</param>
        /// <param name="cancellationToken">Token that enables callers to cancel the request</param>
        /// <returns>A task of the response, whatever its status</returns>
        Task<ApiResponse<T>> DeleteAsync<T>(string path, RequestOptions options, IReadableConfiguration configuration = null, CancellationToken cancellationToken = default);
    }
}
