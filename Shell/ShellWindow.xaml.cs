/*
 * Lists the business processes loaded at startup and navigates the main region to the view of the
 * one picked, passing its id in the query string.
 */
using System.Windows;
using System.Windows.Controls;
using Common;
using Common.SmartePDSService;
using Microsoft.Practices.Prism.Regions;

namespace Shell
{
    /// <summary>
    /// Lists the business processes beside the region; picking one opens its screen.
    /// </summary>
    public partial class ShellWindow : Window
    {
        private readonly IRegionManager regionManager;

        public ShellWindow(IRegionManager regionManager)
        {
            InitializeComponent();
            this.regionManager = regionManager;
            // The region is registered before any selection can navigate into it.
            regionManager.RegisterRegion("MainRegion", MainRegion);
            // This binds to the collection object present now, so replacing
            // commonStatic.dbmlBusinessProcessList later would not update the list.
            lstBusinessProcess.ItemsSource = commonStatic.dbmlBusinessProcessList;
        }

        private void lstBusinessProcess_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            dbmlBusinessProcess rowBusinessProcess = lstBusinessProcess.SelectedItem as dbmlBusinessProcess;
            // The value is null when the selection is cleared or the item is not a
            // dbmlBusinessProcess.
            if (rowBusinessProcess != null)
            {
                // For example, a row with ViewName "SLARegistrationView" and id 5 navigates to
                // "SLARegistrationView?BusinessProcessId=5".
                regionManager.RequestNavigate("MainRegion", rowBusinessProcess.ViewName + "?BusinessProcessId=" + rowBusinessProcess.BusinessProcessId.ToString());
            }
        }
    }
}
