using System;
using System.Globalization;

namespace Torvivo.Sdk.Client
{
    /// <summary>
    /// Utility functions providing some benefit to API client consumers
    /// </summary>
    public static class ClientUtils
    {
        /// <summary>
        /// Selects the Content-Type header's value from the given content-type list
        /// </summary>
        /// <param name="contentTypes">The content types array to select from</param>
        /// <returns>The Content-Type header to use, or null for an empty list</returns>
        public static string SelectHeaderContentType(string[] contentTypes)
        {
            return SelectJson(contentTypes);
        }

        /// <summary>
        /// Selects the Accept header's value from the given accepts list
        /// </summary>
        /// <param name="accepts">The accepts array to select from</param>
        /// <returns>The Accept header to use, or null for an empty list</returns>
        public static string SelectHeaderAccept(string[] accepts)
        {
            return SelectJson(accepts);
        }

        private static string SelectJson(string[] mediaTypes)
        {
            if (mediaTypes.Length == 0) return null;
            return Array.IndexOf(mediaTypes, "application/json") >= 0 ? "application/json" : mediaTypes[0];
        }

        /// <summary>
        /// Converts a parameter to its text in a URL; a date as ISO 8601 round-trip text
        /// </summary>
        /// <param name="obj">The parameter</param>
        /// <returns>Formatted string</returns>
        public static string ParameterToString(object obj)
        {
            if (obj is DateTimeOffset dateTimeOffset) return dateTimeOffset.ToString("o", CultureInfo.InvariantCulture);
            return Convert.ToString(obj, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Converts a query parameter to a multimap of its name and text
        /// </summary>
        /// <param name="collectionFormat">The collection format (unused for single values)</param>
        /// <param name="name">Key name</param>
        /// <param name="value">Value object</param>
        /// <returns>A multimap of the name and its text</returns>
        public static Multimap<string, string> ParameterToMultiMap(string collectionFormat, string name, object value)
        {
            return new Multimap<string, string> { { name, ParameterToString(value) } };
        }
    }
}
