/*
 * The rate essential-commodity screen, built by OthersModuleInit's factory with its view model
 * passed in.
 */
using System.Windows.Controls;
using OthersModule.ViewModels.EssentialCommodityViewModel;

namespace OthersModule.Views.EssentialCommodityView
{
    /// <summary>
    /// Interaction logic for RateEssentialCommodityView.xaml
    /// </summary>
    public partial class RateEssentialCommodityView : UserControl
    {
        public RateEssentialCommodityView(RateEssentialCommodityViewModel objModel)
        {
            InitializeComponent();
            // Every binding in the XAML resolves against the view model supplied here.
            this.DataContext = objModel;
        }
    }
}
