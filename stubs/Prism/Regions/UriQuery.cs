// Stand-in for Prism's UriQuery: the parsed query of a navigation uri, read by key.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.Prism.Regions
{
    /// <summary>
    /// The name/value pairs of a query string such as "a=1&amp;b=2".
    /// </summary>
    public class UriQuery
    {
        #region Fields
        private readonly Dictionary<string, string> entries = new Dictionary<string, string>(StringComparer.Ordinal);
        #endregion

        #region Constructor
        public UriQuery(string query)
        {
            foreach (string pair in query.Split(new char[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int equals = pair.IndexOf('=');
                entries[equals < 0 ? pair : pair.Substring(0, equals)] = equals < 0 ? String.Empty : pair.Substring(equals + 1);
            }
        }
        #endregion

        #region Indexer
        /// <summary>
        /// The value for the key, or null when the query does not have it.
        /// </summary>
        public string this[string key]
        {
            get
            {
                string value;
                if (entries.TryGetValue(key, out value))
                    return value;
                return null;
            }
        }
        #endregion
    }
}
