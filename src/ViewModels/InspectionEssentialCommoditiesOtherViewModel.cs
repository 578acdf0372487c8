/*
 * View model for the essential-commodities inspection screen. It holds the window titles, a set of
 * field enable flags, a selected proposed ration card row and a captured address control, and it
 * takes part in Prism region navigation. The constructor creates the navigation confirmation
 * request and the attachment command. OnNavigatedTo later resolves the business process from the
 * navigation parameter, sets the titles and rebuilds the command. The view hands its address
 * control to the view model through cmducAttachment, while the enable flags and the selected row
 * are bindable properties that notify the view when set.
 */
using System;
using System.Linq;
using System.Reflection;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.Prism.Regions;
using GalaSoft.MvvmLight.Command;
using Common;
using Common.SmartePDSService;
using DevExpress.Xpf.Grid;
using Common.ServiceAgent.MasterWCFAgent;
using Common.ServiceAgent.FPSWCFAgent;
using Common.CustomControls;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Controls.Primitives;
using Common.ServiceAgent.CommonWCFAgent;
using Common.ServiceAgent.FICWCFAgent;

namespace OthersModule.ViewModels
{
    using OthersModule.Services;
    namespace EssentialCommodityViewModel
    {
        public class InspectionEssentialCommoditiesOtherViewModel : VMbase, IConfirmNavigationRequest
        {
            #region property
            
            /// <summary>
            /// Set by oncmducAttachment the first time a matching control arrives; later
            /// attachments do not replace it.
            /// </summary>
            private ucPresentAddress objucPresentAddress;
            private string _ViewTitle = "";
            private string _ViewTitleSMS = "";
            /// <summary>
            /// Filled from the navigation parameter in OnNavigatedTo; it stays 0 until then, or
            /// when the parameter does not parse.
            /// </summary>
            private int intBusinessProcessId = 0;
            private int intWFSequence = 0;
            /// <summary>
            /// Backs a bindable row; the setter raises a change notification so dependent bindings
            /// refresh.
            /// </summary>
            private dbmlPraposedRationCardView _rowPraposedRationCardView = null;
            public dbmlPraposedRationCardView rowPraposedRationCardView
            {
                get
                {
                    return _rowPraposedRationCardView;
                }
                set
                {
                    _rowPraposedRationCardView = value; RaisePropertyChanged("rowPraposedRationCardView");
                }
            }

            public string ViewTitle
            {
                get
                {
                    return _ViewTitle;
                }
                set
                {
                    _ViewTitle = value;
                    RaisePropertyChanged("ViewTitle");
                }
            }

            /// <summary>
            /// Holds only the English title; unlike ViewTitle, its setter raises no change
            /// notification.
            /// </summary>
            public string ViewTitleSMS
            {
                get
                {
                    return _ViewTitleSMS;
                }
                set
                {
                    _ViewTitleSMS = value;
                }
            }

            /// <summary>
            /// Read from SecurityInfoClient when the instance is created, so later changes there
            /// are not seen unless the property is set.
            /// </summary>
            private string _dateFormat = SecurityInfoClient.DateFormat;
            public string dateFormat
            {
                get { return _dateFormat; }
                set
                {
                    _dateFormat = value;
                    RaisePropertyChanged("dateFormat");
                }
            }
            /// <summary>
            /// Called from the constructor and from OnNavigatedTo; each call replaces
            /// cmducAttachment with a new command.
            /// </summary>
            public void InitializeCommands()
            {
                try
                {
                    cmducAttachment = new RelayCommand<object>(oncmducAttachment);
                }
                catch (Exception ex)
                {
                    ExceptionHandleClass.MessageBoxExceptionHandle(Assembly.GetExecutingAssembly().GetName().Name, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
                }
            }

            #region Variable
            /// <summary>
            /// Four service agents are created with each view-model instance and live as long as it
            /// does.
            /// </summary>
            MasterWCFagent Agent = new MasterWCFagent();
            FPSWCFAgent FPSAgent = new FPSWCFAgent();
            CommonWCFAgent AgentCommon = new CommonWCFAgent();
            FICWCFagent AgentFIC = new FICWCFagent();
            #endregion
            #endregion

            #region SUBMIT DATA

            #region Validation            

            /// <summary>
            /// All the enable flags below start false, and each setter raises a notification under
            /// the property's own name.
            /// </summary>
            private bool _IstxtAppDateEnable = false;
            public bool IstxtAppDateEnable
            {
                get { return _IstxtAppDateEnable; }
                set
                {
                    _IstxtAppDateEnable = value;
                    RaisePropertyChanged("IstxtAppDateEnable");
                }
            }

            private bool _IstxtShopOwnerEnable = false;
            public bool IstxtShopOwnerEnable
            {
                get { return _IstxtShopOwnerEnable; }
                set
                {
                    _IstxtShopOwnerEnable = value;
                    RaisePropertyChanged("IstxtShopOwnerEnable");
                }
            }

            private bool _IstxtShopOwnerHindiEnable = false;
            public bool IstxtShopOwnerHindiEnable
            {
                get { return _IstxtShopOwnerHindiEnable; }
                set
                {
                    _IstxtShopOwnerHindiEnable = value;
                    RaisePropertyChanged("IstxtShopOwnerHindiEnable");
                }
            }

            private bool _IstxtFatherHusbandEnable = false;
            public bool IstxtFatherHusbandEnable
            {
                get { return _IstxtFatherHusbandEnable; }
                set
                {
                    _IstxtFatherHusbandEnable = value;
                    RaisePropertyChanged("IstxtFatherHusbandEnable");
                }
            }

            private bool _IstxtFatherHusbandHindiEnable = false;
            public bool IstxtFatherHusbandHindiEnable
            {
                get { return _IstxtFatherHusbandHindiEnable; }
                set
                {
                    _IstxtFatherHusbandHindiEnable = value;
                    RaisePropertyChanged("IstxtFatherHusbandHindiEnable");
                }
            }

            private bool _IstxtAadhaarEnable = false;
            public bool IstxtAadhaarEnable
            {
                get { return _IstxtAadhaarEnable; }
                set
                {
                    _IstxtAadhaarEnable = value;
                    RaisePropertyChanged("IstxtAadhaarEnable");
                }
            }




            #endregion

            #endregion

            #region Actions

            /// <summary>
            /// Backing field that is replaced on every InitializeCommands call.
            /// </summary>
            RelayCommand<object> _cmducAttachment;

            public RelayCommand<object> cmducAttachment
            {
                get { return _cmducAttachment; ; }
                private set { _cmducAttachment = value; }
            }



            /// <summary>
            /// Receives a control from the view. Only a ucPresentAddress whose Name is
            /// "objucPresentAddress" is kept, and only if none has been stored yet; null and any
            /// other object are ignored.
            /// </summary>
            void oncmducAttachment(object obj)
            {
                try
                {
                    if (obj != null)
                    {
                        if (obj is ucPresentAddress)
                        {
                            // The null check keeps the first matching control, so an attachment
                            // after a later navigation does not swap it.
                            if ((((ucPresentAddress)(obj)).Name == "objucPresentAddress") && objucPresentAddress == null)
                            {
                                objucPresentAddress = ((ucPresentAddress)(obj));
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Reports the failure with the assembly, type and method names found through
                    // reflection.
                    ExceptionHandleClass.MessageBoxExceptionHandle(Assembly.GetExecutingAssembly().GetName().Name, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
                }
            }




            #endregion

            #region Constructor
            /// <summary>
            /// Must have constructor 
            /// </summary>
            /// <param name="dataService"></param>
            /// <param name="eventAggregator"></param>
            /// <param name="regionManager"></param>
            public InspectionEssentialCommoditiesOtherViewModel(IDataService dataService, IEventAggregator eventAggregator, IRegionManager regionManager)
            {
                try
                {
                    // The field is readonly, so it has to be assigned here;
                    // ConfirmNavigationRequest raises through it.
                    navigationInteractionRequest = new InteractionRequest<Confirmation>();
                    // Created here as well, so the command exists before the view binds it.
                    InitializeCommands();



                }
                catch (Exception ex)
                {
                    ExceptionHandleClass.MessageBoxExceptionHandle(Assembly.GetExecutingAssembly().GetName().Name, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
                }
            }
            #endregion
            #region IConfirmNavigationRequest

            /// <summary>
            /// Assigned once in the constructor; NavigationInteractionRequest hands it to the view
            /// for binding.
            /// </summary>
            private readonly InteractionRequest<Confirmation>
                            navigationInteractionRequest;

            public IInteractionRequest NavigationInteractionRequest
            {
                get { return this.navigationInteractionRequest; }
            }

            private bool _confirmNavigation;

            /// <summary>
            /// When true, leaving the view waits for the user's answer to the confirmation dialog.
            /// </summary>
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
            /// Prism holds the navigation until continuationCallback runs: with ConfirmNavigation
            /// set, the dialog's Confirmed value decides, otherwise navigation goes ahead at once.
            /// </summary>
            public void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
            {
                if (this.ConfirmNavigation)
                {
                    this.navigationInteractionRequest.Raise(new Confirmation { Content = "Proceed with navigation?", Title = "Confirm Navigation" }, c => continuationCallback(c.Confirmed));
                }
                else
                {
                    continuationCallback(true);
                }
            }

            /// <summary>
            /// True only when CurrentItem is loaded and its BusinessProcessId equals the requested
            /// id, which lets Prism reuse this instance; a null id converts to 0.
            /// </summary>
            public bool IsNavigationTarget(NavigationContext navigationContext)
            {
                bool result = false;
                string id = navigationContext.Parameters["BusinessProcessId"];
                if (CurrentItem != null)
                {
                    if (CurrentItem.BusinessProcessId == Convert.ToInt32(id))
                    {
                        result = true;
                    }
                }
                return result;
            }

            public void OnNavigatedFrom(NavigationContext navigationContext)
            {
            }

            /// <summary>
            /// Does nothing when the id parameter is null or empty.
            /// </summary>
            public void OnNavigatedTo(NavigationContext navigationContext)
            {
                string id = navigationContext.Parameters["BusinessProcessId"];
                if (!string.IsNullOrEmpty(id))
                {
                    int iBusinessProcessId = 0;
                    // An unparsable id leaves 0, so CurrentItem is null unless the shared process
                    // list contains id 0.
                    int.TryParse(id, out iBusinessProcessId);
                    intBusinessProcessId = iBusinessProcessId;
                    // FirstOrDefault picks the first match when ids repeat and null when none
                    // match.
                    CurrentItem = commonStatic.dbmlBusinessProcessList.Where(item => item.BusinessProcessId == iBusinessProcessId).FirstOrDefault();

                    if (CurrentItem != null)
                    {
                        if (!string.IsNullOrEmpty(CurrentItem.ViewTitleHindi) && !string.IsNullOrEmpty(CurrentItem.ViewTitle))
                        {
                            // For example, Hindi "X" and English "Y" give the title "X / Y", while
                            // ViewTitleSMS gets "Y".
                            ViewTitle = Convert.ToString(CurrentItem.ViewTitleHindi) + " / " + Convert.ToString(CurrentItem.ViewTitle);
                            ViewTitleSMS = Convert.ToString(CurrentItem.ViewTitle);
                        }
                        else
                        {
                            // Falls back through the Hindi title, the English title and then
                            // BusinessProcessName, taking the first non-empty one.
                            ViewTitle = !string.IsNullOrEmpty(CurrentItem.ViewTitleHindi) ? Convert.ToString(CurrentItem.ViewTitleHindi) : !string.IsNullOrEmpty(CurrentItem.ViewTitle) ? Convert.ToString(CurrentItem.ViewTitle) : CurrentItem.BusinessProcessName;
                            ViewTitleSMS = Convert.ToString(CurrentItem.ViewTitle);
                        }
                    }
                    // Raised even when the lookup found nothing, so bindings see the null item.
                    RaisePropertyChanged("CurrentItem");
                    // Replaces cmducAttachment with a new command; the stored address control
                    // stays, because objucPresentAddress is not reset here.
                    InitializeCommands();
                }
            }

            #endregion

        }
    }
}
