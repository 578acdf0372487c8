namespace OthersModule.ChildWindow
{
    /// <summary>
    /// Interaction logic for cwSLARegistrationView.xaml
    /// </summary>
    public partial class cwSLARegistrationView : SearchWindowBase
    {
        public cwSLARegistrationView()
        {
            InitializeComponent();
        }
    }
}
