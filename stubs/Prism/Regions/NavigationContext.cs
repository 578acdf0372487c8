// Stand-in for Prism's NavigationContext: the query parameters of a navigation's target.
using System;

namespace Microsoft.Practices.Prism.Regions
{
    public class NavigationContext
    {
        #region Fields
        private readonly UriQuery parameters;
        #endregion

        #region Constructor
        public NavigationContext(string source)
        {
            // source is "ViewName?BusinessProcessId=5".
            int question = source.IndexOf('?');
            this.parameters = new UriQuery(question < 0 ? String.Empty : source.Substring(question + 1));
        }
        #endregion

        #region Properties
        public UriQuery Parameters
        {
            get { return parameters; }
        }
        #endregion
    }
}
