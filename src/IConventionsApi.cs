namespace Torvivo.Sdk.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the conventions API endpoints
    /// </summary>
    public interface IConventionsApi
    {
    }
}
