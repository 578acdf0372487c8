// Stand-in for Prism's UriQuery: the parsed query of a navigation uri, read by key.
using System;
using System.Collections.Generic;
using System.Net;

namespace Microsoft.Practices.Prism.Regions
{
    /// <summary>
    /// The name/value pairs of a query string such as "a=1&amp;b=2", with keys and values URL-decoded.
    /// </summary>
    public class UriQuery
    {
        #region Fields
        private readonly Dictionary<string, string> entries = new Dictionary<string, string>(StringComparer.Ordinal);
        #endregion

        #region Constructor
        public UriQuery(string query)
        {
            if (String.IsNullOrEmpty(query))
                return;

            if (query.StartsWith("?", StringComparison.Ordinal))
                query = query.Substring(1);

            foreach (string pair in query.Split(new char[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int equals = pair.IndexOf('=');
                string key = WebUtility.UrlDecode(equals < 0 ? pair : pair.Substring(0, equals));
                string value = equals < 0 ? String.Empty : WebUtility.UrlDecode(pair.Substring(equals + 1));

                // The first occurrence of a key wins.
                if (!entries.ContainsKey(key))
                    entries.Add(key, value);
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
                if (key != null && entries.TryGetValue(key, out value))
                    return value;
                return null;
            }
        }
        #endregion
    }
}
