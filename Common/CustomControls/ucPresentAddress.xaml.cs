using System.Windows.Controls;

namespace Common.CustomControls
{
    /// <summary>
    /// The present-address block of a screen; its view model keeps the control.
    /// </summary>
    public partial class ucPresentAddress : UserControl
    {
        public ucPresentAddress()
        {
            InitializeComponent();
        }
    }
}
