// Stand-in for Prism's NavigationContext: the target uri of a navigation and its query parameters.
using System;

namespace Microsoft.Practices.Prism.Regions
{
    public class NavigationContext
    {
        #region Fields
        private readonly Uri uri;
        private readonly UriQuery parameters;
        #endregion

        #region Constructor
        public NavigationContext(Uri uri)
        {
            this.uri = uri;

            // Works on relative uris too ("ViewName?BusinessProcessId=5"), which have no Uri.Query.
            string text = uri.OriginalString;
            int hash = text.IndexOf('#');
            if (hash >= 0)
                text = text.Substring(0, hash);
            int question = text.IndexOf('?');
            this.parameters = new UriQuery(question < 0 ? String.Empty : text.Substring(question + 1));
        }
        #endregion

        #region Properties
        public Uri Uri
        {
            get { return uri; }
        }

        public UriQuery Parameters
        {
            get { return parameters; }
        }
        #endregion
    }
}
