namespace OthersModule.ChildWindow
{
    /// <summary>
    /// Interaction logic for cwGrievanceRegistryView.xaml
    /// </summary>
    public partial class cwGrievanceRegistryView : SearchWindowBase
    {
        public cwGrievanceRegistryView()
        {
            InitializeComponent();
        }
    }
}
