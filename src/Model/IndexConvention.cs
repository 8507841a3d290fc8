namespace Torvivo.Sdk.Model
{
    /// <summary>
    /// A convention of a rates index
    /// </summary>
    public class IndexConvention
    {
        /// <summary>
        /// The scope of the convention
        /// </summary>
        public string Scope { get; set; }

        /// <summary>
        /// The code of the convention within its scope
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// The currency of the convention
        /// </summary>
        public string Currency { get; set; }
    }
}
