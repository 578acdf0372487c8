using System.Windows;

namespace Common
{
    public static class ExceptionHandleClass
    {
        /// <summary>
        /// Tells the user where an error happened (assembly, class, method) and what it was.
        /// </summary>
        public static void MessageBoxExceptionHandle(string strAssemblyName, string strClassName, string strMethodName, string strMessage)
        {
            MessageBox.Show("Error in " + strAssemblyName + " / " + strClassName + " / " + strMethodName + " :\n" + strMessage, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }
}
