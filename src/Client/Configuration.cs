using System;

namespace Torvivo.Sdk.Client
{
    /// <summary>
    /// Represents a set of configuration settings
    /// </summary>
    public class Configuration : IReadableConfiguration
    {
        /// <summary>
        /// Default creation of exceptions for a given method name and response object
        /// </summary>
        public static readonly ExceptionFactory DefaultExceptionFactory = (methodName, response) =>
        {
            int status = (int)response.StatusCode;
            if (status >= 400)
            {
                return new ApiException(status,
                    string.Format("Error calling {0}: {1}", methodName, response.RawContent),
                    response.RawContent, response.Headers);
            }
            if (status == 0)
            {
                return new ApiException(status,
                    string.Format("Error calling {0}: {1}", methodName, response.ErrorText), response.ErrorText);
            }
            return null;
        };

        /// <summary>
        /// Gets or sets the base path of the API
        /// </summary>
        public virtual string BasePath { get; set; } = "http://localhost";

        /// <summary>
        /// Gets or sets the bearer access token
        /// </summary>
        public virtual string AccessToken { get; set; }

        /// <summary>
        /// Gets or sets the OAuth token endpoint
        /// </summary>
        public virtual string OAuthTokenUrl { get; set; }

        /// <summary>
        /// Gets or sets the OAuth client id
        /// </summary>
        public virtual string OAuthClientId { get; set; }

        /// <summary>
        /// Gets or sets the OAuth client secret
        /// </summary>
        public virtual string OAuthClientSecret { get; set; }

        /// <summary>
        /// Gets or sets the OAuth flow
        /// </summary>
        public virtual OAuthFlow? OAuthFlow { get; set; }

        /// <summary>
        /// Merges two configurations: every setting is the second's where the second sets it, else the first's
        /// </summary>
        /// <param name="first">The configuration whose settings are taken where the second leaves them unset</param>
        /// <param name="second">The configuration whose settings win</param>
        /// <returns>A new configuration</returns>
        public static Configuration MergeConfigurations(IReadableConfiguration first, IReadableConfiguration second)
        {
            return new Configuration
            {
                BasePath = second.BasePath ?? first.BasePath,
                AccessToken = second.AccessToken ?? first.AccessToken,
                OAuthTokenUrl = second.OAuthTokenUrl ?? first.OAuthTokenUrl,
                OAuthClientId = second.OAuthClientId ?? first.OAuthClientId,
                OAuthClientSecret = second.OAuthClientSecret ?? first.OAuthClientSecret,
                OAuthFlow = second.OAuthFlow ?? first.OAuthFlow
            };
        }
    }
}
