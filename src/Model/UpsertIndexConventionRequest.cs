namespace Torvivo.Sdk.Model
{
    /// <summary>
    /// The body of an upsert of an index convention; it alone names the scope and code written
    /// </summary>
    public class UpsertIndexConventionRequest
    {
        /// <summary>
        /// The convention to store
        /// </summary>
        public IndexConvention IndexConvention { get; set; }
    }
}
