/*
 * Connects the module's eight screens to the shared region manager under the names that
 * ShellWindow navigates to through each business process's ViewName. The constructor only stores
 * the region manager, event aggregator and data service. Nothing is registered until Initialize
 * runs, which App does before showing the shell window. Every factory builds a view model from
 * those same three services and passes it into a new view.
 */
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using OthersModule.Services;
using OthersModule.ViewModels.EssentialCommodityViewModel;
using OthersModule.ViewModels.GrievanceViewModel;
using OthersModule.ViewModels.SLAViewModel;
using OthersModule.Views.EssentialCommodityView;
using OthersModule.Views.GrievanceViews;
using OthersModule.Views.SLAView;

namespace OthersModule
{
    /// <summary>
    /// Registers a factory for each of the module's views under its name, so that navigation to
    /// "ViewName?BusinessProcessId=N" creates the view with its view model.
    /// </summary>
    public class OthersModuleInit : IModule
    {
        /// <summary>
        /// These are held for the factories below, which capture them, so every view model gets
        /// these same instances.
        /// </summary>
        private readonly IRegionManager regionManager;
        private readonly IEventAggregator eventAggregator;
        private readonly IDataService dataService;

        public OthersModuleInit(IRegionManager regionManager, IEventAggregator eventAggregator, IDataService dataService)
        {
            this.regionManager = regionManager;
            this.eventAggregator = eventAggregator;
            this.dataService = dataService;
        }

        public void Initialize()
        {
            // The lambda runs on each call of the factory, so each call yields a new view with its
            // own view model rather than a shared instance.
            regionManager.RegisterViewFactory("SLARegistrationView", () => new SLARegistrationView(new SLARegistrationViewModel(dataService, eventAggregator, regionManager)));
            regionManager.RegisterViewFactory("SLRView", () => new SLRView(new SLRViewModel(dataService, eventAggregator, regionManager)));
            regionManager.RegisterViewFactory("GrievanceRegistryView", () => new GrievanceRegistryView(new GrievanceRegistryViewModel(dataService, eventAggregator, regionManager)));
            regionManager.RegisterViewFactory("StatusView", () => new StatusView(new StatusViewModel(dataService, eventAggregator, regionManager)));
            regionManager.RegisterViewFactory("BlackMarketingEssentialCommodityView", () => new BlackMarketingEssentialCommodityView(new BlackMarketingEssentialCommodityViewModel(dataService, eventAggregator, regionManager)));
            regionManager.RegisterViewFactory("InspectionEssentialCommodityView", () => new InspectionEssentialCommodityView(new InspectionEssentialCommodityViewModel(dataService, eventAggregator, regionManager)));
            regionManager.RegisterViewFactory("RateEssentialCommodityView", () => new RateEssentialCommodityView(new RateEssentialCommodityViewModel(dataService, eventAggregator, regionManager)));
            // Renaming any of these strings breaks navigation for a business process whose
            // ViewName still holds the old name.
            regionManager.RegisterViewFactory("InspectionEssentialCommoditiesOtherView", () => new InspectionEssentialCommoditiesOtherView(new InspectionEssentialCommoditiesOtherViewModel(dataService, eventAggregator, regionManager)));
        }
    }
}
