// Stand-in for Prism's RegionManager: navigation of a named region (a ContentControl) between views
// made by named factories, with the confirm / from / reuse-or-create / to steps the view models rely on.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Microsoft.Practices.Prism.Regions
{
    public class RegionManager : IRegionManager
    {
        #region Fields
        private readonly Dictionary<string, ContentControl> regions = new Dictionary<string, ContentControl>();
        private readonly Dictionary<string, Func<object>> viewFactories = new Dictionary<string, Func<object>>();

        // Views created so far, by region name and then by view name.
        private readonly Dictionary<string, Dictionary<string, List<FrameworkElement>>> createdViews =
            new Dictionary<string, Dictionary<string, List<FrameworkElement>>>();
        #endregion

        #region IRegionManager Members
        public void RegisterRegion(string regionName, ContentControl regionTarget)
        {
            regions[regionName] = regionTarget;
            createdViews[regionName] = new Dictionary<string, List<FrameworkElement>>();
        }

        public void RegisterViewFactory(string viewName, Func<object> viewFactory)
        {
            viewFactories[viewName] = viewFactory;
        }

        /// <summary>
        /// Navigates the region to source ("ViewName?key=value&amp;..."). The view in the region may
        /// refuse (IConfirmNavigationRequest); the continuation may come later, after the user answers.
        /// </summary>
        public void RequestNavigate(string regionName, string source)
        {
            NavigationContext context = new NavigationContext(source);

            ContentControl region;
            if (!regions.TryGetValue(regionName, out region))
                throw new InvalidOperationException("Region '" + regionName + "' is not registered with the RegionManager.");

            string viewName = GetViewName(source);
            if (!viewFactories.ContainsKey(viewName))
                throw new InvalidOperationException("No view factory is registered for view '" + viewName + "' (navigation to '" + source + "').");

            object currentDataContext = GetDataContext(region.Content);
            IConfirmNavigationRequest confirm = currentDataContext as IConfirmNavigationRequest;
            if (confirm == null)
            {
                CompleteNavigation(regionName, region, viewName, context, currentDataContext);
                return;
            }

            bool answered = false;
            // Only the current view's DataContext is asked to confirm, and only DataContexts get
            // IsNavigationTarget, OnNavigatedFrom and OnNavigatedTo below. Prism asks both the
            // view and its view model.
            confirm.ConfirmNavigationRequest(context, delegate(bool canNavigate)
            {
                // Only the first answer counts, and a refusal ends the navigation.
                if (answered)
                    return;
                answered = true;
                if (canNavigate)
                    CompleteNavigation(regionName, region, viewName, context, currentDataContext);
            });
        }
        #endregion

        #region Helpers
        private void CompleteNavigation(string regionName, ContentControl region, string viewName,
                                        NavigationContext context, object currentDataContext)
        {
            INavigationAware from = currentDataContext as INavigationAware;
            if (from != null)
                from.OnNavigatedFrom(context);

            List<FrameworkElement> views;
            Dictionary<string, List<FrameworkElement>> regionViews = createdViews[regionName];
            if (!regionViews.TryGetValue(viewName, out views))
            {
                views = new List<FrameworkElement>();
                regionViews.Add(viewName, views);
            }

            FrameworkElement target = null;
            foreach (FrameworkElement view in views)
            {
                INavigationAware candidate = view.DataContext as INavigationAware;
                if (candidate != null && candidate.IsNavigationTarget(context))
                {
                    target = view;
                    break;
                }
            }

            if (target == null)
            {
                // A new view comes only from the factory registered under its name. Prism resolves
                // the view from its container instead.
                target = (FrameworkElement)viewFactories[viewName]();
                views.Add(target);
            }

            region.Content = target;

            INavigationAware to = target.DataContext as INavigationAware;
            if (to != null)
                to.OnNavigatedTo(context);
        }

        private static string GetViewName(string source)
        {
            int question = source.IndexOf('?');
            string name = question < 0 ? source : source.Substring(0, question);
            return name.Trim().Trim('/');
        }

        private static object GetDataContext(object view)
        {
            FrameworkElement element = view as FrameworkElement;
            return element == null ? null : element.DataContext;
        }
        #endregion
    }
}
