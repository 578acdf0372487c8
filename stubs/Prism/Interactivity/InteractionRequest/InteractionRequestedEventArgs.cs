// Stand-in for Prism's InteractionRequestedEventArgs: the notification to show and what to call once done.
using System;

namespace Microsoft.Practices.Prism.Interactivity.InteractionRequest
{
    public class InteractionRequestedEventArgs : EventArgs
    {
        #region Fields
        private readonly Notification context;
        private readonly Action callback;
        #endregion

        #region Constructor
        public InteractionRequestedEventArgs(Notification context, Action callback)
        {
            this.context = context;
            this.callback = callback;
        }
        #endregion

        #region Properties
        public Notification Context
        {
            get { return context; }
        }

        public Action Callback
        {
            get { return callback; }
        }
        #endregion
    }
}
