// Stand-in for Prism's IRegionManager: a region is a ContentControl, a view is made by a named factory.
using System;
using System.Windows.Controls;

namespace Microsoft.Practices.Prism.Regions
{
    public interface IRegionManager
    {
        void RegisterRegion(string regionName, ContentControl regionTarget);
        void RegisterViewFactory(string viewName, Func<object> viewFactory);
        void RequestNavigate(string regionName, string source);
    }
}
