using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RestSharp;

namespace Torvivo.Sdk.Client
{
    /// <summary>
    /// Provides a default implementation of an Api client (both synchronous and asynchronous implementations),
    /// on RestSharp and its JSON serializer.
    /// </summary>
    public class ApiClient : ISynchronousClient, IAsynchronousClient
    {
        private readonly string _baseUrl;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiClient" /> class
        /// </summary>
        /// <param name="basePath">The target service's base path in URL format.</param>
        public ApiClient(string basePath)
        {
            _baseUrl = basePath;
        }

        /// <inheritdoc />
        public ApiResponse<T> Get<T>(string path, RequestOptions options, IReadableConfiguration configuration = null)
        {
            return GetAsync<T>(path, options, configuration).GetAwaiter().GetResult();
        }

        /// <inheritdoc />
        public ApiResponse<T> Post<T>(string path, RequestOptions options, IReadableConfiguration configuration = null)
        {
            return PostAsync<T>(path, options, configuration).GetAwaiter().GetResult();
        }

        /// <inheritdoc />
        public ApiResponse<T> Delete<T>(string path, RequestOptions options, IReadableConfiguration configuration = null)
        {
            return DeleteAsync<T>(path, options, configuration).GetAwaiter().GetResult();
        }

        /// <inheritdoc />
        public Task<ApiResponse<T>> GetAsync<T>(string path, RequestOptions options, IReadableConfiguration configuration = null, CancellationToken cancellationToken = default)
        {
            return ExecAsync<T>(Method.Get, path, options, configuration, cancellationToken);
        }

        /// <inheritdoc />
        public Task<ApiResponse<T>> PostAsync<T>(string path, RequestOptions options, IReadableConfiguration configuration = null, CancellationToken cancellationToken = default)
        {
            return ExecAsync<T>(Method.Post, path, options, configuration, cancellationToken);
        }

        /// <inheritdoc />
        public Task<ApiResponse<T>> DeleteAsync<T>(string path, RequestOptions options, IReadableConfiguration configuration = null, CancellationToken cancellationToken = default)
        {
            return ExecAsync<T>(Method.Delete, path, options, configuration, cancellationToken);
        }

        private async Task<ApiResponse<T>> ExecAsync<T>(Method method, string path, RequestOptions options, IReadableConfiguration configuration, CancellationToken cancellationToken)
        {
            RestRequest request = new RestRequest(path, method);
            foreach (KeyValuePair<string, string> pathParameter in options.PathParameters)
                request.AddUrlSegment(pathParameter.Key, pathParameter.Value);
            foreach (KeyValuePair<string, IList<string>> queryParameter in options.QueryParameters)
                foreach (string value in queryParameter.Value)
                    request.AddQueryParameter(queryParameter.Key, value);
            foreach (KeyValuePair<string, IList<string>> headerParameter in options.HeaderParameters)
                foreach (string value in headerParameter.Value)
                    request.AddHeader(headerParameter.Key, value);
            if (options.Data != null)
                request.AddJsonBody(options.Data);

            using RestClient client = new RestClient(_baseUrl);
            RestResponse<T> response = await client.ExecuteAsync<T>(request, cancellationToken).ConfigureAwait(false);
            ApiResponse<T> result = new ApiResponse<T>
            {
                StatusCode = response.StatusCode,
                RawContent = response.Content,
                ErrorText = response.ErrorMessage,
                Data = response.Data
            };
            foreach (HeaderParameter header in (response.Headers ?? []).Concat(response.ContentHeaders ?? []))
                result.Headers.Add(header.Name, header.Value);
            return result;
        }
    }
}
