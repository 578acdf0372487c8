using System.Windows;
using System.Windows.Controls;

namespace OthersModule.ChildWindow
{
    /// <summary>
    /// What the three search windows share: an overlay on the view's main grid that the view
    /// model shows and hides.
    /// </summary>
    public class SearchWindowBase : UserControl
    {
        /// <summary>
        /// Spans this window over all rows of the view's main grid.
        /// </summary>
        public void SetParent(Grid parent)
        {
            if (parent != null && parent.RowDefinitions.Count > 1)
            {
                Grid.SetRowSpan(this, parent.RowDefinitions.Count);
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

        protected void btnClose_Click(object sender, RoutedEventArgs e)
        {
            HideHandlerDialog();
        }
    }
}
