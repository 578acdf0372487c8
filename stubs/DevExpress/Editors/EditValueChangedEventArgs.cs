// Stand-in for DevExpress's EditValueChangedEventArgs and EditValueChangedEventHandler: the old and
// new value of an editor whose value the user changed.
using System;
using System.Windows;

namespace DevExpress.Xpf.Editors
{
    public delegate void EditValueChangedEventHandler(object sender, EditValueChangedEventArgs e);

    public class EditValueChangedEventArgs : RoutedEventArgs
    {
        #region Fields
        private readonly object oldValue;
        private readonly object newValue;
        #endregion

        #region Constructor
        public EditValueChangedEventArgs(object oldValue, object newValue)
        {
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
        #endregion

        #region Properties
        public object OldValue
        {
            get { return oldValue; }
        }

        public object NewValue
        {
            get { return newValue; }
        }
        #endregion

        #region RoutedEventArgs
        protected override void InvokeEventHandler(Delegate genericHandler, object genericTarget)
        {
            EditValueChangedEventHandler handler = genericHandler as EditValueChangedEventHandler;
            if (handler != null)
                handler(genericTarget, this);
            else
                base.InvokeEventHandler(genericHandler, genericTarget);
        }
        #endregion
    }
}
