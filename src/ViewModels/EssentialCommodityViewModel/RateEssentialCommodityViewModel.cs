/*
 * Drives a navigable screen tied to one business process. OnNavigatedTo takes the
 * BusinessProcessId parameter, looks the item up in commonStatic.dbmlBusinessProcessList, stores
 * it as CurrentItem and derives the view title from its Hindi and English titles.
 * IsNavigationTarget checks later requests against that CurrentItem so Prism can reuse the
 * instance. ConfirmNavigationRequest either continues at once or asks through an interaction
 * request when ConfirmNavigation is on. An attachment command captures the first matching
 * present-address control, and the flag, date-format and ration-card-row properties notify
 * bindings when set.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using System.Windows;
using Common;
using Common.CustomControls;
using Common.SmartePDSService;
using Common.ServiceAgent.MasterWCFAgent;
using Common.ServiceAgent.FPSWCFAgent;
using Common.ServiceAgent.CommonWCFAgent;
using Common.ServiceAgent.FICWCFAgent;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using OthersModule.Services;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight;

namespace OthersModule.ViewModels.EssentialCommodityViewModel
{
    /// <summary>
    /// Prism consults IsNavigationTarget to decide on reuse and ConfirmNavigationRequest before
    /// leaving this view, and it calls OnNavigatedFrom and OnNavigatedTo around each navigation.
    /// </summary>
    public class RateEssentialCommodityViewModel : VMbase, IConfirmNavigationRequest, INavigationAware
    {

        /// <summary>
        /// First present-address control passed to cmducAttachment; later matching controls do not
        /// overwrite it.
        /// </summary>
        private ucPresentAddress objucPresentAddress;

        #region "Property Definitions"
        /// <summary>
        /// Filled by OnNavigatedTo from the parsed parameter; it remains 0 before any navigation,
        /// or when the text is not a number.
        /// </summary>
        int intBusinessProcessId = 0;
        int intWFSequence = 0;
        /// <summary>
        /// The change is raised by literal name, so renaming the property requires the string to
        /// change with it.
        /// </summary>
        public dbmlPraposedRationCardView rowPraposedRationCardView
        {
            get
            {
                return _rowPraposedRationCardView;
            }
            set
            {
                _rowPraposedRationCardView = value;
                this.RaisePropertyChanged("rowPraposedRationCardView");
            }
        }
        private dbmlPraposedRationCardView _rowPraposedRationCardView;

        public string ViewTitle
        {
            get { return _ViewTitle; }
            set { _ViewTitle = value; this.RaisePropertyChanged("ViewTitle"); }
        }

        /// <summary>
        /// This setter raises no change notification, unlike ViewTitle, so bound views do not see
        /// updates.
        /// </summary>
        public string ViewTitleSMS
        {
            get { return _ViewTitleSMS; }
            set { _ViewTitleSMS = value; }
        }

        /// <summary>
        /// Initialised from SecurityInfoClient.DateFormat once, when the instance is constructed.
        /// </summary>
        public string dateFormat
        {
            get
            {
                return _dateFormat;
            }
            set
            {
                _dateFormat = value;
                this.RaisePropertyChanged("dateFormat");
            }
        }
       
        /// <summary>
        /// All six enable flags default to false and raise a change under their own name when
        /// assigned.
        /// </summary>
        public bool IstxtAppDateEnable
        {
            get
            {
                return _IstxtAppDateEnable;
            }
            set
            {
                _IstxtAppDateEnable = value;
                this.RaisePropertyChanged("IstxtAppDateEnable");
            }
        }
        public bool IstxtShopOwnerEnable
        {
            get
            {
                return _IstxtShopOwnerEnable;
            }
            set
            {
                _IstxtShopOwnerEnable = value;
                this.RaisePropertyChanged("IstxtShopOwnerEnable");
            }
        }
        public bool IstxtShopOwnerHindiEnable
        {
            get
            {
                return _IstxtShopOwnerHindiEnable;
            }
            set
            {
                _IstxtShopOwnerHindiEnable = value;
                this.RaisePropertyChanged("IstxtShopOwnerHindiEnable");
            }
        }
        public bool IstxtFatherHusbandEnable
        {
            get
            {
                return _IstxtFatherHusbandEnable;
            }
            set
            {
                _IstxtFatherHusbandEnable = value;
                this.RaisePropertyChanged("IstxtFatherHusbandEnable");
            }
        }
        public bool IstxtFatherHusbandHindiEnable
        {
            get
            {
                return _IstxtFatherHusbandHindiEnable;
            }
            set
            {
                _IstxtFatherHusbandHindiEnable = value;
                this.RaisePropertyChanged("IstxtFatherHusbandHindiEnable");
            }
        }
        public bool IstxtAadhaarEnable
        {
            get
            {
                return _IstxtAadhaarEnable;
            }
            set
            {
                _IstxtAadhaarEnable = value;
                this.RaisePropertyChanged("IstxtAadhaarEnable");
            }
        }

        private MasterWCFagent Agent = new MasterWCFagent();
        private FPSWCFAgent FPSAgent = new FPSWCFAgent();
        private CommonWCFAgent AgentCommon = new CommonWCFAgent();
        private FICWCFagent AgentFIC = new FICWCFagent();
        private string _ViewTitle = "";
        private string _ViewTitleSMS = "";
        private string _dateFormat = SecurityInfoClient.DateFormat;
        private bool _IstxtAppDateEnable = false;
        private bool _IstxtShopOwnerEnable = false;
        private bool _IstxtShopOwnerHindiEnable = false;
        private bool _IstxtFatherHusbandEnable = false;
        private bool _IstxtFatherHusbandHindiEnable = false;
        private bool _IstxtAadhaarEnable = false;
        #endregion



        #region "Methods"

        /// <summary>
        /// Builds a fresh RelayCommand for cmducAttachment over the same handler; the private
        /// setter raises no notification for the new instance. Exceptions are passed to
        /// ExceptionHandleClass with assembly, class and method names and are not rethrown.
        /// </summary>
        public void InitializeCommands()
        {
            try
            {
                #region  "ucAttachMent"
                cmducAttachment = new RelayCommand<object>(oncmducAttachment);
                #endregion

            }
            catch (Exception ex)
            {
                ExceptionHandleClass.MessageBoxExceptionHandle(Assembly.GetExecutingAssembly().GetName().Name.ToString(), MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(), MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
            }
        }

        #endregion Methods
        /// <summary>
        /// Sets up the attachment command and the confirmation request used by
        /// ConfirmNavigationRequest; any exception is routed to ExceptionHandleClass rather than
        /// thrown from the constructor.
        /// </summary>
        public RateEssentialCommodityViewModel(IDataService dataService, IEventAggregator eventAggregator, IRegionManager regionManager)
        {
            try
            {
                #region "ucAttachMent"
                cmducAttachment = new RelayCommand<object>(oncmducAttachment);
                #endregion

                this.navigationInteractionRequest = new InteractionRequest<Confirmation>();
            }
            catch (Exception ex)
            {
                ExceptionHandleClass.MessageBoxExceptionHandle(Assembly.GetExecutingAssembly().GetName().Name.ToString(), MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(), MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
            }
        }


        private RelayCommand<object> _cmducAttachment;
        public RelayCommand<object> cmducAttachment
        {
            get { return _cmducAttachment; }
            // Assigned only by the constructor and InitializeCommands.
            private set { _cmducAttachment = value; }
        }
        /// <summary>
        /// Stores the parameter only when it is a ucPresentAddress whose Name is
        /// "objucPresentAddress" and no control is held yet. Null, other types or names, and
        /// repeated deliveries change nothing. Example: a second matching control is ignored and
        /// the first one stays.
        /// </summary>
        private void oncmducAttachment(object obj)
        {
            try
            {
                if (obj != null)
                {
                    if (obj is ucPresentAddress)
                    {
                        if (((ucPresentAddress)obj).Name == "objucPresentAddress")
                        {
                            if (objucPresentAddress == null)
                            {
                                objucPresentAddress = (ucPresentAddress)obj;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandleClass.MessageBoxExceptionHandle(Assembly.GetExecutingAssembly().GetName().Name.ToString(), MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(), MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
            }
        }

        #region "IInteractionRequestAware "
        /// <summary>
        /// Readonly and built in the constructor; the view reaches it through
        /// NavigationInteractionRequest to handle the raised confirmations.
        /// </summary>
        private readonly InteractionRequest<Confirmation> navigationInteractionRequest;
        public IInteractionRequest NavigationInteractionRequest
        {
            get { return this.navigationInteractionRequest; }
        }

        private bool _confirmNavigation;
        /// <summary>
        /// False by default, which makes ConfirmNavigationRequest continue without prompting.
        /// </summary>
        public bool ConfirmNavigation
        {
            get
            {
                return this._confirmNavigation;
            }
            set
            {
                this._confirmNavigation = value;
                this.RaisePropertyChanged(() => this.ConfirmNavigation);
            }
        }

        /// <summary>
        /// With ConfirmNavigation false, the callback is invoked with true immediately. Otherwise a
        /// Confirmation is raised, and its Confirmed result is passed to the callback when the
        /// handler completes it. Example: if the prompt is accepted, callback(true) runs and
        /// navigation proceeds.
        /// </summary>
        public void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
        {
            if (!this.ConfirmNavigation)
            {
                continuationCallback(true);
            }
            else
            {
                this.navigationInteractionRequest.Raise(new Confirmation { Content = "Proceed with navigation?", Title = "Confirm Navigation" },
                        c => { continuationCallback(c.Confirmed); });
            }
        }
        #endregion

        #region INavigationAware Members


        #region IConfirmNavigationRequest

        /// <summary>
        /// True only if CurrentItem exists and its BusinessProcessId equals the parameter value. A
        /// null CurrentItem short-circuits before the conversion, and a null parameter converts to
        /// 0. Example: CurrentItem id 7 with "7" returns true, so Prism reuses this instance; with
        /// "8" it returns false.
        /// </summary>
        public bool IsNavigationTarget(NavigationContext navigationContext)
        {

            bool IsExitedView = false;

            string idString = navigationContext.Parameters["BusinessProcessId"];

            if (CurrentItem != null && CurrentItem.BusinessProcessId == Convert.ToInt32(idString))
            {
                IsExitedView = true;
            }

            return IsExitedView;

        }

        /// <summary>
        /// Clears no state, so CurrentItem and the titles survive for later IsNavigationTarget
        /// calls.
        /// </summary>
        public void OnNavigatedFrom(NavigationContext navigationContext)
        {

        }




        /// <summary>
        /// A null or empty parameter skips everything, and the earlier CurrentItem and titles stay
        /// as they were.
        /// </summary>
        public void OnNavigatedTo(NavigationContext navigationContext)
        {
            // This local hides the field; TryParse fills the local, and the next assignment copies
            // it to the field.
            int intBusinessProcessId = 0;
            string idString = navigationContext.Parameters["BusinessProcessId"];


            if (!string.IsNullOrEmpty(idString))
            {

                // Unparseable text leaves the id at 0 without throwing, so the lookup looks for id
                // 0.
                int.TryParse(idString, out intBusinessProcessId);

                this.intBusinessProcessId = intBusinessProcessId;

                // Picks the first item whose id matches, or null if there is none.
                CurrentItem = commonStatic.dbmlBusinessProcessList.FirstOrDefault(item => item.BusinessProcessId == intBusinessProcessId);
                                
                if (CurrentItem != null)
                {
                    // With both titles present, ViewTitle becomes "Hindi / English", so "X" and
                    // "Y" give "X / Y"; ViewTitleSMS keeps only the English title.
                    if (!string.IsNullOrEmpty(CurrentItem.ViewTitleHindi) && !string.IsNullOrEmpty(CurrentItem.ViewTitle))
                    {
                        ViewTitle = Convert.ToString(CurrentItem.ViewTitleHindi) + " / " + Convert.ToString(CurrentItem.ViewTitle);
                        ViewTitleSMS = Convert.ToString(CurrentItem.ViewTitle);
                    }
                    else
                    {
                        // The order is the Hindi title, else the English title, else
                        // BusinessProcessName; ViewTitleSMS takes the English title even when it
                        // is empty.
                        ViewTitle = (!string.IsNullOrEmpty(CurrentItem.ViewTitleHindi)) ? Convert.ToString(CurrentItem.ViewTitleHindi) : ((!string.IsNullOrEmpty(CurrentItem.ViewTitle)) ? Convert.ToString(CurrentItem.ViewTitle) : CurrentItem.BusinessProcessName);
                        ViewTitleSMS = Convert.ToString(CurrentItem.ViewTitle);
                    }
                }

                // Raised after the titles are assigned, including when the lookup found nothing
                // and CurrentItem is null.
                this.RaisePropertyChanged("CurrentItem");
                // Rebuilds cmducAttachment each time a non-empty id arrives.
                InitializeCommands();
            }
        }
        #endregion
        #endregion
    }
}
