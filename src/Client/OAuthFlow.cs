namespace Torvivo.Sdk.Client
{
    /// <summary>
    /// The OAuth 2 flows by which the client obtains an access token
    /// </summary>
    public enum OAuthFlow
    {
        /// <summary>
        /// The client credentials grant
        /// </summary>
        APPLICATION
    }
}
