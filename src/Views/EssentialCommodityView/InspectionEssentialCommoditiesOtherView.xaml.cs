/*
 * The other inspection essential-commodities screen, built by OthersModuleInit's factory with its
 * view model passed in.
 */
using System.Windows.Controls;
using OthersModule.ViewModels.EssentialCommodityViewModel;

namespace OthersModule.Views.EssentialCommodityView
{
    /// <summary>
    /// Interaction logic for InspectionEssentialCommoditiesOtherView.xaml
    /// </summary>
    public partial class InspectionEssentialCommoditiesOtherView : UserControl
    {
        public InspectionEssentialCommoditiesOtherView(InspectionEssentialCommoditiesOtherViewModel objModel)
        {
            InitializeComponent();
            // Every binding in the XAML resolves against the view model supplied here.
            this.DataContext = objModel;
        }
    }
}
