namespace Torvivo.Sdk.Client
{
    /// <summary>
    /// Represents a readable-only configuration contract
    /// </summary>
    public interface IReadableConfiguration
    {
        /// <summary>
        /// Gets the base path of the API
        /// </summary>
        string BasePath { get; }

        /// <summary>
        /// Gets the bearer access token
        /// </summary>
        string AccessToken { get; }

        /// <summary>
        /// Gets the OAuth token endpoint
        /// </summary>
        string OAuthTokenUrl { get; }

        /// <summary>
        /// Gets the OAuth client id
        /// </summary>
        string OAuthClientId { get; }

        /// <summary>
        /// Gets the OAuth client secret
        /// </summary>
        string OAuthClientSecret { get; }

        /// <summary>
        /// Gets the OAuth flow
        /// </summary>
        OAuthFlow? OAuthFlow { get; }
    }
}
