using System.Windows;
using System.Windows.Controls;

namespace OthersModule.ChildWindow
{
    /// <summary>
    /// Interaction logic for cwSLARegistrationView.xaml
    /// </summary>
    public partial class cwSLARegistrationView : UserControl
    {
        private Grid objParent;

        public cwSLARegistrationView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the view's main grid and spans this window over all of its rows.
        /// </summary>
        public void SetParent(Grid parent)
        {
            objParent = parent;
            if (objParent != null && objParent.RowDefinitions.Count > 1)
            {
                Grid.SetRowSpan(this, objParent.RowDefinitions.Count);
            }
        }

        public void ShowHandlerDialog()
        {
            this.Visibility = Visibility.Visible;
        }

        public void HideHandlerDialog()
        {
            this.Visibility = Visibility.Collapsed;
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            HideHandlerDialog();
        }
    }
}
