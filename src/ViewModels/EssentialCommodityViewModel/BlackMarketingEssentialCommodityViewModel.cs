/*
 * Backs a screen shown through Prism region navigation. A business process id arrives as a
 * navigation parameter, and the view model looks it up in the shared static process list, keeps
 * the match as CurrentItem and builds the screen titles from it. The constructor creates the
 * attachment command and the confirmation request. OnNavigatedTo sets CurrentItem and the titles,
 * then rebuilds the command. IsNavigationTarget compares the incoming id with CurrentItem to
 * decide whether this instance can be reused. Exceptions in the constructor and the command
 * handlers are reported through the shared message-box handler instead of being rethrown.
 */
using System;
using System.Linq;
using Common;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;
using OthersModule.Services;
using dbEF = Common.SmartePDSService;
using Common.ServiceAgent.CommonWCFAgent;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Common.ServiceAgent.MasterWCFAgent;
using Common.SmartePDSService;
using Common.ServiceAgent.FPSWCFAgent;
using Common.ServiceAgent.FICWCFAgent;
using Common.CustomControls;
using DevExpress.Xpf.Grid;
using Microsoft.Practices.Prism.Commands;
using System.Windows;
using System.Windows.Forms;

namespace OthersModule.ViewModels.EssentialCommodityViewModel
{
    public class BlackMarketingEssentialCommodityViewModel : VMbase, IConfirmNavigationRequest, INavigationAware
    {
        #region "ucAttachments"

        /// <summary>
        /// Holds the first ucPresentAddress control handed to the attachment command under the name
        /// "objucPresentAddress". Once set, it is never replaced.
        /// </summary>
        private ucPresentAddress objucPresentAddress;

        #endregion

        #region "Variable"

        /// <summary>
        /// Set from the parsed navigation parameter in OnNavigatedTo. It stays 0 before any
        /// navigation or when the id is not numeric.
        /// </summary>
        private int intBusinessProcessId = 0;
        private int intWFSequence = 0;


        /// <summary>
        /// A new set of service agents is created with each instance of this view model.
        /// </summary>
        private MasterWCFagent Agent = new MasterWCFagent();
        private FPSWCFAgent FPSAgent = new FPSWCFAgent();
        private CommonWCFAgent AgentCommon = new CommonWCFAgent();
        private FICWCFagent AgentFIC = new FICWCFagent();
        #endregion

     

       

        #region "Public Property"

        private dbEF.dbmlPraposedRationCardView _rowPraposedRationCardView;
        /// <summary>
        /// Raises PropertyChanged on every set, even when the same row is assigned again.
        /// </summary>
        public dbEF.dbmlPraposedRationCardView rowPraposedRationCardView
        {
            get { return _rowPraposedRationCardView; }
            set
            {
                _rowPraposedRationCardView = value;
                this.RaisePropertyChanged("rowPraposedRationCardView");
            }
        }

        private string _ViewTitle = "";
        public string ViewTitle
        {
            get { return _ViewTitle; }
            set
            {
                _ViewTitle = value;
                this.RaisePropertyChanged("ViewTitle");
            }
        }

        private string _ViewTitleSMS = "";

        /// <summary>
        /// Unlike ViewTitle, its setter raises no PropertyChanged. OnNavigatedTo always fills it
        /// from the English ViewTitle, which may be empty.
        /// </summary>
        public string ViewTitleSMS
        {
            get { return _ViewTitleSMS; }
            set
            {
                _ViewTitleSMS = value;
            }
        }

        /// <summary>
        /// Copied from SecurityInfoClient.DateFormat once, when the instance is created. Later
        /// changes there are not picked up.
        /// </summary>
        private string _dateFormat = SecurityInfoClient.DateFormat;

        public string dateFormat
        {
            get { return _dateFormat; }
            set { _dateFormat = value; this.RaisePropertyChanged("dateFormat"); }
        }

        /// <summary>
        /// These enable flags all start false, so the bound fields begin disabled until something
        /// sets them.
        /// </summary>
        private bool _IstxtAppDateEnable = false;

        public bool IstxtAppDateEnable
        {
            get { return _IstxtAppDateEnable; }
            set { _IstxtAppDateEnable = value; this.RaisePropertyChanged("IstxtAppDateEnable"); }
        }

        private bool _IstxtShopOwnerEnable = false;

        public bool IstxtShopOwnerEnable
        {
            get { return _IstxtShopOwnerEnable; }
            set { _IstxtShopOwnerEnable = value; this.RaisePropertyChanged("IstxtShopOwnerEnable"); }
        }

        private bool _IstxtShopOwnerHindiEnable = false;

        public bool IstxtShopOwnerHindiEnable
        {
            get { return _IstxtShopOwnerHindiEnable; }
            set { _IstxtShopOwnerHindiEnable = value; this.RaisePropertyChanged("IstxtShopOwnerHindiEnable"); }
        }

        private bool _IstxtFatherHusbandEnable = false;

        public bool IstxtFatherHusbandEnable
        {
            get { return _IstxtFatherHusbandEnable; }
            set { _IstxtFatherHusbandEnable = value; this.RaisePropertyChanged("IstxtFatherHusbandEnable"); }
        }

        private bool _IstxtFatherHusbandHindiEnable = false;

        public bool IstxtFatherHusbandHindiEnable
        {
            get { return _IstxtFatherHusbandHindiEnable; }
            set { _IstxtFatherHusbandHindiEnable = value; this.RaisePropertyChanged("IstxtFatherHusbandHindiEnable"); }
        }

        private bool _IstxtAadhaarEnable = false;

        public bool IstxtAadhaarEnable
        {
            get { return _IstxtAadhaarEnable; }
            set { _IstxtAadhaarEnable = value; this.RaisePropertyChanged("IstxtAadhaarEnable"); }
        }

      

        #endregion

        /// <summary>
        /// Called at the end of OnNavigatedTo, so each navigation that carries an id assigns a
        /// fresh command instance.
        /// </summary>
        public void InitializeCommands()
        {
            try
            {



                #region "Attachment"

                cmducAttachment = new RelayCommand<object>(oncmducAttachment);
                #endregion

            }
            catch (Exception ex)
            {
                // The handler receives the assembly name, the declaring type name, the method name
                // and the exception message, in that order.
                Common.ExceptionHandleClass.MessageBoxExceptionHandle(System.Reflection.Assembly.GetExecutingAssembly().GetName().Name,System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(),System.Reflection.MethodBase.GetCurrentMethod().Name,ex.Message.ToString());
            }
            
        }


        #region "Constructor"
        public BlackMarketingEssentialCommodityViewModel(IDataService dataService, IEventAggregator eventAggregator, IRegionManager regionManager)
        {
            try
            {
                // Created here as well, so the command exists for bindings before any navigation
                // has happened.
                cmducAttachment = new RelayCommand<object>(oncmducAttachment);

                // The field is readonly, so this constructor is the only place it can be assigned.
                // ConfirmNavigationRequest depends on it being non-null.
                navigationInteractionRequest = new InteractionRequest<Confirmation>();
            }
            catch (Exception ex)
            {
                Common.ExceptionHandleClass.MessageBoxExceptionHandle(System.Reflection.Assembly.GetExecutingAssembly().GetName().Name,System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(),System.Reflection.MethodBase.GetCurrentMethod().Name,ex.Message.ToString());
            }
        }
        #endregion

      

        public RelayCommand<object> cmducAttachment
        {
            get;
            private set;
        }

        /// <summary>
        /// Accepts the argument only if all four checks pass: it is non-null, it is a
        /// ucPresentAddress, its Name is exactly "objucPresentAddress", and no control has been
        /// stored yet. A second matching control passed later is ignored.
        /// </summary>
        private void oncmducAttachment(object obj)
        {
            try
            {
                if (obj != null)
                {
                    if (obj is Common.CustomControls.ucPresentAddress)
                    {
                        if ((obj as Common.CustomControls.ucPresentAddress).Name == "objucPresentAddress")
                        {
                            if (objucPresentAddress == null)
                                objucPresentAddress = (obj as Common.CustomControls.ucPresentAddress);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ExceptionHandleClass.MessageBoxExceptionHandle(System.Reflection.Assembly.GetExecutingAssembly().GetName().Name,System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(),System.Reflection.MethodBase.GetCurrentMethod().Name,ex.Message.ToString());
            }
        }

        #region "Common"

        #region "INavigationAware"
        private readonly InteractionRequest<Confirmation> navigationInteractionRequest;

        public IInteractionRequest NavigationInteractionRequest
        {
            get
            {
                return this.navigationInteractionRequest;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the user must confirm before navigating
        /// to another view.
        /// </summary>
        private bool _confirmNavigation;
        public bool ConfirmNavigation
        {
            get { return _confirmNavigation; }
            set
            {
                _confirmNavigation = value;
                RaisePropertyChanged(() => ConfirmNavigation);
            }
        }

        /// <summary>
        /// Asks the user to confirm the navigation when confirmation is required, otherwise allows it at once.
        /// </summary>
        /// <param name="navigationContext">The navigation context</param>
        /// <param name="continuationCallback">The action to perform afterwards</param>
        public void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
        {
            // When no confirmation is required, Prism is told at once that navigation may
            // continue.
            if (!this.ConfirmNavigation)
            {
                continuationCallback(true);
                return;
            }

            // The view's interaction trigger shows the confirmation. The user's answer,
            // c.Confirmed, is passed straight to Prism, and false cancels the navigation.
            this.navigationInteractionRequest.Raise(
                new Confirmation { Content = "Proceed with navigation?", Title = "Confirm Navigation" },
                c => continuationCallback(c.Confirmed));
        }

        /// <summary>
        /// Determines if this instance is the correct instance for navigation.
        /// </summary>
        /// <param name="navigationContext">The navigation context</param>
        /// <returns>True/False depending on whether or not this is the correct instance</returns>
        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            // For example, if CurrentItem has id 12 and the parameter is "12", the result is true.
            // When the result is false, Prism looks for or creates another instance.
            bool returnValue = false;

             string reqstr = navigationContext.Parameters["BusinessProcessId"];
             // Convert.ToInt32 throws FormatException on a non-numeric string, unlike the TryParse
             // in OnNavigatedTo.
             if((CurrentItem != null )&& CurrentItem.BusinessProcessId == Convert.ToInt32(reqstr))
            {
                 returnValue = true;
            }

            return returnValue;
        }

        /// <summary>
        /// Nothing is saved or cleared when leaving, so the titles and CurrentItem stay for a later
        /// return.
        /// </summary>
        public void OnNavigatedFrom(NavigationContext navigationContext)
        {
        }

        /// <summary>
        /// Called when the implementer has been navigated to.
        /// </summary>
        /// <param name="navigationContext">The navigation context</param>
        public void OnNavigatedTo(NavigationContext navigationContext)
        {

            string id = navigationContext.Parameters["BusinessProcessId"];
            // With a missing or empty id, nothing below runs: CurrentItem, the titles and the
            // commands stay as they were.
            if (!string.IsNullOrEmpty(id))
            {
                int result;
                // The TryParse result is ignored, so a non-numeric id leaves 0 here, and the
                // lookup below uses that value.
                Int32.TryParse(id, out result);

                this.intBusinessProcessId = result;

                // FirstOrDefault gives null when no process has this id. The titles are then
                // left as they were.
                this.CurrentItem = commonStatic.dbmlBusinessProcessList.FirstOrDefault(item => item.BusinessProcessId == result);
               
                if (this.CurrentItem != null)
                {
                    // With both titles present, for example a Hindi title "X" and an English title
                    // "Y", the result is "X / Y".
                    if (!string.IsNullOrEmpty(this.CurrentItem.ViewTitleHindi) && !string.IsNullOrEmpty(this.CurrentItem.ViewTitle))
                    { 
                        ViewTitle = System.Convert.ToString(this.CurrentItem.ViewTitleHindi) + " / " + System.Convert.ToString(this.CurrentItem.ViewTitle);

                        // In every branch the SMS title is the English ViewTitle only.
                        ViewTitleSMS = System.Convert.ToString(this.CurrentItem.ViewTitle);
                    }
                    else if (!string.IsNullOrEmpty(this.CurrentItem.ViewTitleHindi))
                    {
                        ViewTitle = System.Convert.ToString(this.CurrentItem.ViewTitleHindi);

                        ViewTitleSMS = System.Convert.ToString(this.CurrentItem.ViewTitle);
                    }
                    else if (!string.IsNullOrEmpty(this.CurrentItem.ViewTitle))
                    {
                        ViewTitle = System.Convert.ToString(this.CurrentItem.ViewTitle);

                        ViewTitleSMS = System.Convert.ToString(this.CurrentItem.ViewTitle);
                    }
                    else
                    {
                        // If both titles are empty, the process name is shown instead, while the
                        // SMS title gets the empty English title.
                        ViewTitle = this.CurrentItem.BusinessProcessName;
                        ViewTitleSMS = System.Convert.ToString(this.CurrentItem.ViewTitle);
                    }
                }
                
                // Raised even when the lookup found nothing, so bindings see the null CurrentItem.
                this.RaisePropertyChanged("CurrentItem");
                // Runs after CurrentItem and the titles are set, on every navigation that carries
                // a non-empty id.
                InitializeCommands();
            }
        }
        #endregion
        #endregion
    }
}
