// Stand-in for Prism's IConfirmNavigationRequest: only the member this module calls.
using System;

namespace Microsoft.Practices.Prism.Regions
{
    public interface IConfirmNavigationRequest : INavigationAware
    {
        void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback);
    }
}
