// Stand-in for Prism's InteractionRequest<T>: only the members this module calls.
using System;

namespace Microsoft.Practices.Prism.Interactivity.InteractionRequest
{
    /// <summary>
    /// Asks the view (whoever handles Raised) to show a notification; the handler calls the
    /// event args' Callback when the user is done, which passes the notification to the caller.
    /// </summary>
    public class InteractionRequest<T> : IInteractionRequest where T : Notification
    {
        #region IInteractionRequest Members
        public event EventHandler<InteractionRequestedEventArgs> Raised;
        #endregion

        #region Methods
        public void Raise(T context, Action<T> callback)
        {
            EventHandler<InteractionRequestedEventArgs> handler = this.Raised;
            if (handler == null)
                return;

            handler(this, new InteractionRequestedEventArgs(context, delegate
            {
                if (callback != null)
                    callback(context);
            }));
        }
        #endregion
    }
}
