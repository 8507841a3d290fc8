namespace Torvivo.Sdk.Model
{
    /// <summary>
    /// A convention for valuing CDS flows
    /// </summary>
    public class CdsFlowConventions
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
