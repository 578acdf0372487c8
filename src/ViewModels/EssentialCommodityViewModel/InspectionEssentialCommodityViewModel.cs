/*
 * Backs a navigable screen for a single business process. On navigation it reads the
 * BusinessProcessId parameter, finds the matching item in commonStatic.dbmlBusinessProcessList,
 * stores it in CurrentItem and builds a display title from that item's Hindi and English titles.
 * IsNavigationTarget later compares that same CurrentItem with new requests, so Prism can reuse
 * this instance. ConfirmNavigationRequest lets navigation go ahead at once, or asks first when
 * ConfirmNavigation is set. A relay command receives attached controls and keeps the first
 * matching present-address control, while the bindable flags, date format and ration-card row
 * raise change notifications when set.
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
    /// Prism calls IsNavigationTarget to decide whether to reuse this instance,
    /// ConfirmNavigationRequest before navigating away from it, and OnNavigatedFrom and
    /// OnNavigatedTo around the switch.
    /// </summary>
    public class InspectionEssentialCommodityViewModel : VMbase, IConfirmNavigationRequest, INavigationAware
    {

        /// <summary>
        /// Holds the first present-address control delivered through cmducAttachment; once set, it
        /// is not replaced by later deliveries.
        /// </summary>
        private ucPresentAddress objucPresentAddress;

        #region "Property Definitions"
        /// <summary>
        /// Business process id copied here by OnNavigatedTo; it stays 0 until then, or when the
        /// parameter text does not parse as a number.
        /// </summary>
        int intBusinessProcessId = 0;
        int intWFSequence = 0;
        /// <summary>
        /// The setter raises the change by a literal name, so the string must match the property
        /// name for bindings to refresh.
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
        /// Unlike ViewTitle, this setter raises no change notification, so bound views are not told
        /// when the value changes.
        /// </summary>
        public string ViewTitleSMS
        {
            get { return _ViewTitleSMS; }
            set { _ViewTitleSMS = value; }
        }

        /// <summary>
        /// Starts as SecurityInfoClient.DateFormat, read once by the field initializer when the
        /// view model is created.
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
        /// Each of the six enable flags starts false and raises a change named after itself when it
        /// is set.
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
        /// Replaces cmducAttachment with a new RelayCommand bound to the same handler; because the
        /// private setter raises no notification, the swap itself is silent. Any exception goes to
        /// ExceptionHandleClass along with the assembly, class and method names, and does not
        /// propagate.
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
        /// Creates the attachment command and the interaction request that ConfirmNavigationRequest
        /// raises; a failure here goes to ExceptionHandleClass instead of escaping the constructor.
        /// </summary>
        public InspectionEssentialCommodityViewModel(IDataService dataService, IEventAggregator eventAggregator, IRegionManager regionManager)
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
            // Private setter: only the constructor and InitializeCommands assign the command.
            private set { _cmducAttachment = value; }
        }
        /// <summary>
        /// Keeps the parameter only when it is a ucPresentAddress named "objucPresentAddress" and
        /// none has been stored yet. Null, other types, other names and later deliveries are
        /// ignored. Example: if two matching controls arrive in turn, only the first is kept.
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
        /// Readonly and created in the constructor; NavigationInteractionRequest exposes it to the
        /// view, which handles the Raise calls.
        /// </summary>
        private readonly InteractionRequest<Confirmation> navigationInteractionRequest;
        public IInteractionRequest NavigationInteractionRequest
        {
            get { return this.navigationInteractionRequest; }
        }

        private bool _confirmNavigation;
        /// <summary>
        /// Defaults to false, and while it is false ConfirmNavigationRequest never asks and always
        /// continues.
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
        /// When ConfirmNavigation is false, the callback gets true at once. Otherwise a
        /// Confirmation is raised, and the callback receives its Confirmed value once the handler
        /// completes it. Example: with ConfirmNavigation true and the prompt declined,
        /// callback(false) runs and Prism stays on this view.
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
        /// Returns true only when CurrentItem is set and its BusinessProcessId equals the
        /// parameter. The &amp;&amp; stops before Convert.ToInt32 when CurrentItem is null, and a
        /// null parameter converts to 0. Example: CurrentItem id 12 with "12" gives true, and with
        /// "13" gives false, so Prism creates another instance.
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
        /// Clears nothing, so CurrentItem and the titles remain for a later IsNavigationTarget
        /// check.
        /// </summary>
        public void OnNavigatedFrom(NavigationContext navigationContext)
        {

        }




        /// <summary>
        /// Does nothing when the parameter is null or empty, which leaves the previous CurrentItem
        /// and titles in place.
        /// </summary>
        public void OnNavigatedTo(NavigationContext navigationContext)
        {
            // This local shadows the field of the same name; TryParse writes into the local, which
            // is then copied to the field.
            int intBusinessProcessId = 0;
            string idString = navigationContext.Parameters["BusinessProcessId"];


            if (!string.IsNullOrEmpty(idString))
            {

                // Non-numeric text leaves the id at 0 without an error, so the lookup then
                // searches for id 0.
                int.TryParse(idString, out intBusinessProcessId);

                this.intBusinessProcessId = intBusinessProcessId;

                // Takes the first item with that id, or null when none matches.
                CurrentItem = commonStatic.dbmlBusinessProcessList.FirstOrDefault(item => item.BusinessProcessId == intBusinessProcessId);

                if (CurrentItem != null)
                {
                    // When both titles are present the result is "Hindi / English", so titles "X"
                    // and "Y" become "X / Y"; ViewTitleSMS gets the English title alone.
                    if (!string.IsNullOrEmpty(CurrentItem.ViewTitleHindi) && !string.IsNullOrEmpty(CurrentItem.ViewTitle))
                    {
                        ViewTitle = Convert.ToString(CurrentItem.ViewTitleHindi) + " / " + Convert.ToString(CurrentItem.ViewTitle);
                        ViewTitleSMS = Convert.ToString(CurrentItem.ViewTitle);
                    }
                    else
                    {
                        // Falls back from the Hindi title to the English title, then to
                        // BusinessProcessName. ViewTitleSMS still takes the English title, even
                        // when it is empty.
                        ViewTitle = (!string.IsNullOrEmpty(CurrentItem.ViewTitleHindi)) ? Convert.ToString(CurrentItem.ViewTitleHindi) : ((!string.IsNullOrEmpty(CurrentItem.ViewTitle)) ? Convert.ToString(CurrentItem.ViewTitle) : CurrentItem.BusinessProcessName);
                        ViewTitleSMS = Convert.ToString(CurrentItem.ViewTitle);
                    }
                }

                // Raised after the titles are set, and also when the lookup returned null.
                this.RaisePropertyChanged("CurrentItem");
                // Recreates cmducAttachment on every navigation that carries a non-empty id.
                InitializeCommands();
            }
         

        }
       #endregion
       #endregion
    }
}
