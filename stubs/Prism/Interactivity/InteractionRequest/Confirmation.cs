// Stand-in for Prism's Confirmation: only the members this module calls.
namespace Microsoft.Practices.Prism.Interactivity.InteractionRequest
{
    public class Confirmation : Notification
    {
        #region Properties
        private bool confirmed;
        public bool Confirmed
        {
            get { return confirmed; }
            set { confirmed = value; }
        }
        #endregion
    }
}
