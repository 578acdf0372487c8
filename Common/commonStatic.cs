using System.Collections.ObjectModel;
using System.Windows;
using Common.SmartePDSService;

namespace Common
{
    /// <summary>
    /// Message boxes and values shared by every screen.
    /// </summary>
    public static class commonStatic
    {
        /// <summary>
        /// Filled by the start; each view model finds its business process here on navigation.
        /// </summary>
        public static ObservableCollection<dbmlBusinessProcess> dbmlBusinessProcessList = new ObservableCollection<dbmlBusinessProcess>();

        public static void MessageBoxError(string strMessage)
        {
            MessageBox.Show(strMessage, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
        }

        public static void MessageBoxInformation(string strMessage)
        {
            MessageBox.Show(strMessage, "Information", MessageBoxButton.OK, MessageBoxImage.Information);
        }

        public static MessageBoxResult MessageBoxConfirmation(string strMessage)
        {
            return MessageBox.Show(strMessage, "Confirmation", MessageBoxButton.YesNo, MessageBoxImage.Question);
        }
    }
}
