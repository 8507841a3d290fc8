/*
 * Sends the SDK's HTTP calls through one RestSharp client. The blocking Get, Post and Delete wait
 * on their async twins, and all three async verbs funnel into ExecAsync. ExecAsync binds path,
 * query, header and body values from RequestOptions, and adds a bearer token fetched by the
 * client-credentials grant when the options ask for OAuth. It then copies status, raw content,
 * error text, deserialized data and headers into an ApiResponse. Error statuses are returned here,
 * not thrown; turning them into exceptions is left to callers.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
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
        /// <summary>
        /// Shared by every request, token requests included; its base address is fixed when the
        /// client is built.
        /// </summary>
        private readonly RestClient _client;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiClient" /> class
        /// </summary>
        /// <param name="basePath">The target service's base path in URL format.</param>
        public ApiClient(string basePath)
        {
            _client = new RestClient(basePath);
        }

        /// <inheritdoc />
        public ApiResponse<T> Get<T>(string path, RequestOptions options, IReadableConfiguration configuration = null)
        {
            // Blocks the calling thread until the async call ends; GetAwaiter().GetResult()
            // rethrows the task's own exception rather than an AggregateException.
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
            // Each key fills the matching {key} placeholder in path.
            foreach (KeyValuePair<string, string> pathParameter in options.PathParameters)
                request.AddUrlSegment(pathParameter.Key, pathParameter.Value);
            // A key with several values becomes one parameter per value, so k with a and b gives
            // k=a&k=b.
            foreach (KeyValuePair<string, IList<string>> queryParameter in options.QueryParameters)
                foreach (string value in queryParameter.Value)
                    request.AddQueryParameter(queryParameter.Key, value);
            foreach (KeyValuePair<string, IList<string>> headerParameter in options.HeaderParameters)
                foreach (string value in headerParameter.Value)
                    request.AddHeader(headerParameter.Key, value);
            // Only a non-null Data is sent, serialized as JSON.
            if (options.Data != null)
                request.AddJsonBody(options.Data);
            // A fresh token is requested for each such call, since nothing here keeps one;
            // configuration must then be non-null, because its token URL and credentials are read.
            if (options.OAuth)
                request.AddHeader("Authorization", "Bearer " + await GetOAuthTokenAsync(configuration, cancellationToken).ConfigureAwait(false));

            RestResponse<T> response = await _client.ExecuteAsync<T>(request, cancellationToken).ConfigureAwait(false);
            ApiResponse<T> result = new ApiResponse<T>
            {
                StatusCode = response.StatusCode,
                RawContent = response.Content,
                ErrorText = response.ErrorMessage,
                Data = response.Data
            };
            // Either header collection can be null, for instance when no response arrived, so each
            // falls back to empty; the multimap keeps every value of a repeated header name.
            foreach (HeaderParameter header in (response.Headers ?? []).Concat(response.ContentHeaders ?? []))
                result.Headers.Add(header.Name, header.Value);
            return result;
        }

        // Obtains an access token by the client-credentials grant from the configuration's token endpoint.
        private async Task<string> GetOAuthTokenAsync(IReadableConfiguration configuration, CancellationToken cancellationToken)
        {
            // With no body set, RestSharp sends these POST parameters as form fields.
            RestRequest request = new RestRequest(configuration.OAuthTokenUrl, Method.Post)
                .AddParameter("grant_type", "client_credentials")
                .AddParameter("client_id", configuration.OAuthClientId)
                .AddParameter("client_secret", configuration.OAuthClientSecret);
            RestResponse response = await _client.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
            // The exception carries the status (0 if nothing arrived) and, as its message, the
            // body or else the transport error.
            if (!response.IsSuccessful)
                throw new ApiException((int)response.StatusCode,
                    "Error getting an OAuth access token: " + (response.Content ?? response.ErrorMessage), response.Content);
            // The body must be JSON with an access_token property; if that property is absent,
            // GetProperty throws KeyNotFoundException.
            return JsonDocument.Parse(response.Content).RootElement.GetProperty("access_token").GetString();
        }
    }
}
