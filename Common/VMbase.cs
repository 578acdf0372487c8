using GalaSoft.MvvmLight;
using Common.SmartePDSService;

namespace Common
{
    /// <summary>
    /// Base of every screen's view model: MVVM Light's ViewModelBase with the business process
    /// picked on navigation.
    /// </summary>
    public class VMbase : ViewModelBase
    {
        private dbmlBusinessProcess _CurrentItem;
        public dbmlBusinessProcess CurrentItem
        {
            get { return _CurrentItem; }
            set
            {
                _CurrentItem = value;
                RaisePropertyChanged("CurrentItem");
            }
        }
    }
}
