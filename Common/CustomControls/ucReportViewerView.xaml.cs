// Stand-in for the report viewer control: the report renderer is not rebuilt. The overlay names
// the report and the record it was asked for, and says that it is a stand-in.
using System.Windows;
using System.Windows.Controls;

namespace Common.CustomControls
{
    public partial class ucReportViewerView : UserControl
    {
        public ucReportViewerView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the report to show and the id of the record it is run for.
        /// </summary>
        public void ReportSetting(string strReportName, int intId)
        {
            txtReport.Text = "Report : " + strReportName + "   Record : " + intId.ToString();
        }

        public void ShowHandlerDialog()
        {
            Visibility = Visibility.Visible;
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Visibility = Visibility.Collapsed;
        }
    }
}
