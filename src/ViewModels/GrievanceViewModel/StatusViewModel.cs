/*
 * View model for a grievance status screen. Region navigation passes in a BusinessProcessId, and
 * OnNavigatedTo uses it to select CurrentItem from commonStatic.dbmlBusinessProcessList and to
 * build the view title. The view hands over its track and present-address user controls through
 * two relay commands, and each command keeps the first control it receives.
 * ConfirmNavigationRequest lets navigation proceed at once, or asks the user first through
 * NavigationInteractionRequest when ConfirmNavigation is true. IsNavigationTarget lets the region
 * reuse this instance only when the incoming id matches the current item.
 */
#region Using Directives
using System;
using System.Linq;
using System.Reflection;

using OthersModule.Services;

using Common;
using Common.SmartePDSService;
using Common.ServiceAgent;
using Common.CustomControls;

using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;

using DevExpress.Xpf.Editors;
using GalaSoft.MvvmLight.Command;
#endregion

namespace OthersModule.ViewModels.GrievanceViewModel
{
    public class StatusViewModel : VMbase, IConfirmNavigationRequest
    {
        private Common.ServiceAgent.MasterWCFAgent.MasterWCFagent Agent = new Common.ServiceAgent.MasterWCFAgent.MasterWCFagent();
        private Common.ServiceAgent.FPSWCFAgent.FPSWCFAgent FPSAgent = new Common.ServiceAgent.FPSWCFAgent.FPSWCFAgent();
        private Common.ServiceAgent.CommonWCFAgent.CommonWCFAgent AgentCommon = new Common.ServiceAgent.CommonWCFAgent.CommonWCFAgent();
        private Common.ServiceAgent.FICWCFAgent.FICWCFagent AgentFIC = new Common.ServiceAgent.FICWCFAgent.FICWCFagent();

        private string _ViewTitle = "";
        /// <summary>
        /// Read from SecurityInfoClient.DateFormat once, when the instance is created; a later
        /// change there is not seen unless dateFormat is set again.
        /// </summary>
        private string _dateFormat = SecurityInfoClient.DateFormat;
        private ucPresentAddress objucPresentAddress;
        private ucTrack objucTrack;
        /// <summary>
        /// Holds the parsed id from the last navigation that carried one; a non-numeric id stores
        /// 0, because TryParse sets its out value to 0 on failure.
        /// </summary>
        private int intBusinessProcessId;
        public dbmlPraposedRationCardView rowPraposedRationCardView
        {
            get { return _rowPraposedRationCardView; }
            set { _rowPraposedRationCardView = value; RaisePropertyChanged("rowPraposedRationCardView"); }
        }
        dbmlPraposedRationCardView _rowPraposedRationCardView;
        
        public string ViewTitle
        {
            get { return _ViewTitle; }
            set { _ViewTitle = value; RaisePropertyChanged("ViewTitle"); }
        }
        public string dateFormat
        {
            get { return _dateFormat; }
            set { _dateFormat = value; RaisePropertyChanged("dateFormat"); }
        }
        /// <summary>
        /// Each call builds new command instances bound to the same two handlers; an exception is
        /// reported through the message-box handler rather than thrown to the caller.
        /// </summary>
        public void InitializeCommands()
        {
            try
            {
                cmducTrack = new RelayCommand<object>(oncmducTrack);
                cmducPresentAddress = new RelayCommand<object>(oncmducPresentAddress);
            }
            catch (Exception ex) { ExceptionHandleClass.MessageBoxExceptionHandle(Assembly.GetExecutingAssembly().GetName().Name, MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(), MethodBase.GetCurrentMethod().Name, ex.Message.ToString()); }
        }
        /// <summary>
        /// The interaction request is created here because ConfirmNavigationRequest raises it and
        /// NavigationInteractionRequest returns it.
        /// </summary>
        public StatusViewModel(IDataService dataService, IEventAggregator eventAggregator, IRegionManager regionManager)
        {
            try
            {
                //Initialize NavigationInteractionRequest
                this.navigationInteractionRequest = new InteractionRequest<Confirmation>();
                // Created here as well, so the commands exist before the view binds them.
                InitializeCommands();
            }
            catch (Exception ex )
            {
                ExceptionHandleClass.MessageBoxExceptionHandle(Assembly.GetExecutingAssembly().GetName().Name, MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(), MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
            }
        }
        public RelayCommand<object> cmducTrack { get; private set; }
        /// <summary>
        /// Only the first non-null control is stored, so later calls are ignored; an argument that
        /// is not a ucTrack throws InvalidCastException on the cast.
        /// </summary>
        private void oncmducTrack(object obj)
        {
            if (obj != null && objucTrack == null)
            {
                objucTrack = (ucTrack)obj;
            }
        }
        public RelayCommand<object> cmducPresentAddress { get; private set; }
        /// <summary>
        /// Same first-wins rule as oncmducTrack, applied to the present-address control.
        /// </summary>
        private void oncmducPresentAddress(object obj)
        {
            if (obj != null && objucPresentAddress == null)
            {
                objucPresentAddress = (ucPresentAddress)obj;
            }
        }

        //Currently this is how we implement the View_Model Communication
        private readonly InteractionRequest<Confirmation> navigationInteractionRequest;


        /// <summary>
        /// Exposed as the interface so the view can subscribe to the raised confirmation and answer
        /// it.
        /// </summary>
        public IInteractionRequest NavigationInteractionRequest
        {
            get { return this.navigationInteractionRequest; }
        }

        //ConfirmNavigation
        bool _confirmNavigation;

        /// <summary>
        /// Gets or sets a value indicating whether to display navigation confirmation.
        /// </summary>
        /// <value>  <c>True</c> if confirmation  should be shown; otherwise, <c>false</c>.
        /// </value>
        public bool ConfirmNavigation
        {
            get { return this._confirmNavigation; }
            set
            {
                this._confirmNavigation = value;
                this.RaisePropertyChanged(() => this.ConfirmNavigation);
            }
        }

        /// <summary>
        /// Called to determine if this instance can handle the navigation request.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        /// <param name="continuationCallback">The continuation callback.</param>
        public void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
        {
            // With confirmation off, the callback gets true at once and navigation continues;
            // otherwise the dialog's Confirmed value decides, so cancelling it keeps the user on
            // this view.
            if (!ConfirmNavigation)
            {
                continuationCallback(true);
                return;
            }

            //Raises the Interaction Request            
            this.navigationInteractionRequest.Raise(new Confirmation { Content = "Proceed with navigation?", Title = "Confirm Navigation" }, c => continuationCallback(c.Confirmed));
        }

        /// <summary>
        /// When Instance is used as an regionmanager target, determines if it is the correct instance to handle navigation to the desired URI.
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <returns></returns>
        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            bool canHandle = false;
            // A missing parameter gives null, and Convert.ToInt32(null) returns 0, so the id is
            // then compared as 0; a non-numeric id throws FormatException. For example, id "12"
            // with CurrentItem.BusinessProcessId 12 returns true and Prism reuses this instance,
            // while any other value makes the region create a new one.
            string id = navigationContext.Parameters["BusinessProcessId"];

            if (CurrentItem != null && CurrentItem.BusinessProcessId == Convert.ToInt32(id))
            {
                canHandle = true;
            }

            return canHandle;
        }

        /// <summary>
        /// Called upon navigated from
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <returns></returns>
        public void OnNavigatedFrom(NavigationContext navigationContext)
        {
        }

        /// <summary>
        /// Gets called When  region manager navigate to this UI Control.
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <returns></returns>
        public void OnNavigatedTo(NavigationContext navigationContext)
        {
            int outId;
            string id = navigationContext.Parameters["BusinessProcessId"];
            // A missing or empty id leaves CurrentItem, ViewTitle and the commands as they were.
            if (!String.IsNullOrEmpty(id))
            {
                int.TryParse(id, out outId);
                intBusinessProcessId = outId;
                // FirstOrDefault takes the first match when ids repeat and gives null when none
                // matches.
                CurrentItem = commonStatic.dbmlBusinessProcessList.FirstOrDefault(item => item.BusinessProcessId == outId);

                if (CurrentItem != null)
                {
                    // Both titles present gives, for example, ViewTitleHindi "A" and ViewTitle "B"
                    // → "A / B"; otherwise the Hindi title alone, then the English title alone,
                    // then BusinessProcessName.
                    if (!String.IsNullOrEmpty(CurrentItem.ViewTitleHindi) && !String.IsNullOrEmpty(CurrentItem.ViewTitle))
                    {
                        ViewTitle = Convert.ToString(CurrentItem.ViewTitleHindi) + " / " + Convert.ToString(CurrentItem.ViewTitle);
                    }
                    else
                    {
                        if (!String.IsNullOrEmpty(CurrentItem.ViewTitleHindi))
                            ViewTitle = Convert.ToString(CurrentItem.ViewTitleHindi);
                        else if (!String.IsNullOrEmpty(CurrentItem.ViewTitle))
                            ViewTitle = Convert.ToString(CurrentItem.ViewTitle);
                        else
                            ViewTitle = CurrentItem.BusinessProcessName;

                    }
                }
                // Raised even when no item was found, so bindings see a null CurrentItem;
                // ViewTitle then keeps the value from the previous navigation.
                RaisePropertyChanged("CurrentItem");
                // Commands are created in the constructor, and each navigation that carries an id
                // replaces them.
                InitializeCommands();
            }
        }   

    }
}
