using System.Collections.Generic;

namespace Torvivo.Sdk.Client
{
    /// <summary>
    /// A dictionary in which one key has many values
    /// </summary>
    /// <typeparam name="TKey">The type of the key</typeparam>
    /// <typeparam name="TValue">The type of the values</typeparam>
    public class Multimap<TKey, TValue> : Dictionary<TKey, IList<TValue>>
    {
        /// <summary>
        /// Adds a value under a key, beside the values it already has
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="value">The value</param>
        public void Add(TKey key, TValue value)
        {
            if (TryGetValue(key, out IList<TValue> values))
                values.Add(value);
            else
                base.Add(key, new List<TValue> { value });
        }

        /// <summary>
        /// Adds every value of another multimap
        /// </summary>
        /// <param name="other">The multimap to add</param>
        public void Add(Multimap<TKey, TValue> other)
        {
            foreach (KeyValuePair<TKey, IList<TValue>> pair in other)
                foreach (TValue value in pair.Value)
                    Add(pair.Key, value);
        }
    }
}
