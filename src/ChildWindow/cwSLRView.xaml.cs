namespace OthersModule.ChildWindow
{
    /// <summary>
    /// Interaction logic for cwSLRView.xaml
    /// </summary>
    public partial class cwSLRView : SearchWindowBase
    {
        public cwSLRView()
        {
            InitializeComponent();
        }
    }
}
