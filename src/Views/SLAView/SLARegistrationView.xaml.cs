using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GalaSoft.MvvmLight.Messaging;
using OthersModule.ChildWindow;
using OthersModule.ViewModels.SLAViewModel;

namespace OthersModule.Views.SLAView
{
    /// <summary>
    /// Interaction logic for SLARegistrationView.xaml
    /// </summary>
    public partial class SLARegistrationView : UserControl
    {
        public SLARegistrationView(SLARegistrationViewModel objModel)
        {
            InitializeComponent();
            this.DataContext = objModel;
            // The child window is given MainGrid as its parent, which it overlays across both
            // rows.
            this.cwSLARegistrationView.SetParent(this.MainGrid);
            // The view model sends the name of the element to focus when a record is added or
            // edited.
            Messenger.Default.Register<string>(this, "SLARegistrationView", new System.Action<string>(SetFocus));
        }

        /// <summary>
        /// Enter tusu ile sonraki kontrole ilerler
        /// </summary>
        private void Grid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // OriginalSource is the element that had the key press, not this grid, so focus moves
            // on from the actual field.
            UIElement focusedElement = e.OriginalSource as UIElement;
            if (e.Key == Key.Return)
            {
                // Marking the key handled keeps the focused control from also acting on Enter,
                // such as a text box adding a new line.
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
