using System;
using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Messaging;
using OthersModule.ViewModels.GrievanceViewModel;

namespace OthersModule.Views.GrievanceViews
{
    /// <summary>
    /// Interaction logic for GrievanceRegistryView.xaml
    /// </summary>
    public partial class GrievanceRegistryView : UserControl
    {
        public GrievanceRegistryView(GrievanceRegistryViewModel objModel)
        {
            InitializeComponent();
            this.DataContext = objModel;
            // The search window overlays MainGrid across both rows.
            this.cwGrievanceRegistryView.SetParent(this.MainGrid);
            // On Add and Edit the view model sends the name of the element to focus.
            Messenger.Default.Register<string>(this, "GrievanceRegistryViewModel", new Action<string>(SetFocus));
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
