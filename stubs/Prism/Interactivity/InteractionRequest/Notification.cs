// Stand-in for Prism's Notification: only the members this module calls.
namespace Microsoft.Practices.Prism.Interactivity.InteractionRequest
{
    public class Notification
    {
        #region Properties
        private string title;
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        private object content;
        public object Content
        {
            get { return content; }
            set { content = value; }
        }
        #endregion
    }
}
