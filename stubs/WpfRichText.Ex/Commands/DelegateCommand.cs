// Stand-in for WpfRichText.Ex's DelegateCommand<T>: only the members this module calls.
using System;
using System.Windows.Input;

namespace WpfRichText.Ex.Commands
{
    /// <summary>
    /// An ICommand that passes its parameter, cast to T, to a delegate. It can always execute.
    /// </summary>
    public class DelegateCommand<T> : ICommand
    {
        #region Fields
        private readonly Action<T> executeMethod;
        #endregion

        #region Constructor
        public DelegateCommand(Action<T> executeMethod)
        {
            this.executeMethod = executeMethod;
        }
        #endregion

        #region ICommand Members
        /// <summary>
        /// CanExecute never changes (it is always true), so there is nothing to raise.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            T value = parameter == null ? default(T) : (T)parameter;
            executeMethod(value);
        }
        #endregion
    }
}
