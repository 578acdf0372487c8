using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GalaSoft.MvvmLight.Messaging;
using OthersModule.ChildWindow;
using OthersModule.ViewModels.SLAViewModel;

namespace OthersModule.Views.SLAView
{
    /// <summary>
    /// Interaction logic for SLRVIew.xaml
    /// </summary>
    public partial class SLRView : UserControl
    {
        public SLRView(SLRViewModel objModel)
        {
            InitializeComponent();
            this.DataContext = objModel;
            // The child window gets MainGrid as its parent and spans both rows.
            this.cwSLRView.SetParent(this.MainGrid);
            // The view model sends the name of the element to focus when a record is added or
            // edited.
            Messenger.Default.Register<string>(this, "SLRView", new System.Action<string>(SetFocus));
        }

        /// <summary>      
        /// Enter tusu ile sonraki kontrole ilerler
        /// </summary>
        private void Grid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Moving from OriginalSource advances from the field that had focus rather than from
            // the grid.
            UIElement focusedElement = e.OriginalSource as UIElement;
            if (e.Key == Key.Return)
            {
                // Handling Enter here stops the focused control from also reacting to the key.
                e.Handled = true;
                focusedElement.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
        }

        /// <summary>
        /// Moves the focus to the element the message names.
        /// </summary>
        private void SetFocus(string strElementName)
        {
            UIElement objElement = this.FindName(strElementName) as UIElement;
            if (objElement != null)
            {
                objElement.Focus();
            }
        }
    }
}
