/*
 * Shows the given StatusViewModel: the XAML content is built first, and then the model becomes the
 * DataContext that its bindings read.
 */
using System.Windows.Controls;
using OthersModule.ViewModels.GrievanceViewModel;

namespace OthersModule.Views.GrievanceViews
{
    /// <summary>
    /// Interaction logic for StatusView.xaml
    /// </summary>
    public partial class StatusView : UserControl
    {
        public StatusView(StatusViewModel objModel)
        {
            InitializeComponent();
            this.DataContext = objModel;
        }
    }
}
