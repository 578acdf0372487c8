using System.Windows.Controls;

namespace Common.CustomControls
{
    /// <summary>
    /// The tracking block of the status screen; its view model keeps the control.
    /// </summary>
    public partial class ucTrack : UserControl
    {
        public ucTrack()
        {
            InitializeComponent();
        }
    }
}
