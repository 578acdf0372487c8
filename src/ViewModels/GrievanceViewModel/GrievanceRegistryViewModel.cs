using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows;

using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.Prism.Logging;

using OthersModule.Services;
using OthersModule.Events;
using Common;
using Common.SmartePDSService;
using Common.CompositePresentation;
using Common.ServiceAgent.MasterWCFAgent;
using Common.ServiceAgent.OtherWCFAgent;
using Common.ServiceAgent.CommonWCFAgent;
using Common.CustomControls;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;


namespace OthersModule.ViewModels.GrievanceViewModel
{
    public partial class GrievanceRegistryViewModel : VMbase, IConfirmNavigationRequest, INavigationAware
    {
        /// <summary>
        /// The constructor only creates the navigation confirmation request. Commands and lookups
        /// are set up in InitializeCommands.
        /// </summary>
        public GrievanceRegistryViewModel(IDataService dataService, IEventAggregator eventAggregator, IRegionManager regionManager)
        {
            try
            {
                this.navigationInteractionRequest = new InteractionRequest<Confirmation>();
            }
            catch (Exception ex)
            {
                ExceptionHandleClass.MessageBoxExceptionHandle
                    (Assembly.GetExecutingAssembly().GetName().Name,
                     MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(),
                     MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
            }
        }

        /// <summary>
        /// Each instance creates its own service agents. All lookups and saves on this screen go
        /// through them.
        /// </summary>
        MasterWCFagent Agent = new MasterWCFagent();
        OtherWCFagent AgentOther = new OtherWCFagent();
        CommonWCFAgent AgentCommon = new CommonWCFAgent();

        #region Variable Declaration

        private bool _isBusySearch = false;
        private string _ViewTitle = "";
        private string _ViewTitleSMS = "";
        private string _dateFormat = SecurityInfoClient.DateFormat;

        private Visibility _IsvisibleGroupbox = Visibility.Visible;
        private Visibility _IsVisibleTabRCComplaint = Visibility.Visible;
        private Visibility _IsVisibleTabRCStatus = Visibility.Visible;
        private Visibility _IsVisibleTabRCFAQ = Visibility.Visible;
        private Visibility _IsVisibleTabFPSComplaint = Visibility.Visible;
        private Visibility _IsVisibleTabFPSStatus = Visibility.Visible;
        private Visibility _IsVisibleTabFPSFAQ = Visibility.Visible;
        private Visibility _IsVisibleTabEmpComplaint = Visibility.Visible;
        private Visibility _IsVisibleTabEmpFAQ = Visibility.Visible;
        private Visibility _IsVisibleTabOtherComplaint = Visibility.Visible;
        private Visibility _IsVisiblerbtnStatus = Visibility.Visible;
        private Visibility _IsVisiblerbtnFAQ = Visibility.Visible;

        private bool _IsChackedrbtnRC = false;
        private bool _IsChackedrbtnFPS = false;
        private bool _IsChackedrbtnEmployee = false;
        private bool _IsChackedrbtnOther = false;

        private bool _IsChackedrbtnComplaint = false;
        private bool _IsChackedrbtnExiRC = false;
        private bool _IsCheckedrbtnFAQNewRC = false;
        private bool _IsChackedrbtnExiFPS = false;
        private bool _IsCheckedrbtnFAQNewFPS = false;

        private bool _IsCheckedStatus = false;
        private bool _IsCheckedFAQ = false;

        private Visibility _IsVisibleAddress = Visibility.Visible;
        private Visibility _IsVisibleFamilyMembers = Visibility.Visible;
        private Visibility _IsVisibleFAQWithRCCard = Visibility.Visible;
        private Visibility _IsVisibleFAQWithFPS = Visibility.Visible;

        private int intpkRegistrationId = 0;
        private int intFamilyMamberId = 0;
        private int intreferenceId = 0;
        private bool IsAdd = false;
        private bool IsEdit = false;
        /// <summary>
        /// IsLoadPreData starts true. It is a flag read elsewhere in this class.
        /// </summary>
        private bool IsLoadPreData = true;

        private bool _IsAddEnable = true;
        private bool _IsEditEnable = false;
        private bool _IsSearchEnable = true;
        private bool _IsCloseEnable = true;
        private bool _IsDeleteEnable = false;
        private bool _IsSaveEnable = false;
        private bool _IsCancelEnable = false;
        private bool _AllowGridEdit = false;
        private bool _EnableControl = false;
        private bool _EnableControlSearch = false;
        private bool _EnableControlrbtn = false;
        private bool _EnablePreview = false;

        private bool _isBusy = false;

        private ObservableCollection<dbmlGrievanceRegistration> _listobjdbmlGrievanceRegistration = new ObservableCollection<dbmlGrievanceRegistration>();
        private dbmlGrievanceRegistration _rowRCStatus = new dbmlGrievanceRegistration();
        private dbmlGrievanceRegistration _rowRCFAQ = new dbmlGrievanceRegistration();

        private dbmlGrievanceRegistration _rowFPSComplaint = new dbmlGrievanceRegistration();
        private dbmlGrievanceRegistration _rowFPSStatus = new dbmlGrievanceRegistration();
        private dbmlGrievanceRegistration _rowFPSFAQ = new dbmlGrievanceRegistration();

        private dbmlGrievanceRegistration _rowEmpComplaint = new dbmlGrievanceRegistration();
        private dbmlGrievanceRegistration _rowEmpFAQ = new dbmlGrievanceRegistration();
        private dbmlGrievanceRegistration _rowOtherComplaint = new dbmlGrievanceRegistration();

        private ObservableCollection<dbmlFAQGrievanceView> _objdbmlFAQRCGrievanceViewList = new ObservableCollection<dbmlFAQGrievanceView>();
        private dbmlFAQGrievanceView _objdbmlFAQRCGrievanceViewrow = new dbmlFAQGrievanceView();

        private ObservableCollection<dbmlFAQGrievanceView> _objdbmlFAQFPSGrievanceViewList = new ObservableCollection<dbmlFAQGrievanceView>();
        private dbmlFAQGrievanceView _objdbmlFAQFPSGrievanceViewrow = new dbmlFAQGrievanceView();

        private ObservableCollection<dbmlFAQGrievanceView> _objdbmlFAQEmpGrievanceViewList = new ObservableCollection<dbmlFAQGrievanceView>();
        private dbmlFAQGrievanceView _objdbmlFAQEmpGrievanceViewrow = new dbmlFAQGrievanceView();

        private ObservableCollection<dbmlFAQGrievanceLink> _objdbmlFAQGrievanceLinkList = new ObservableCollection<dbmlFAQGrievanceLink>();
        private dbmlFAQGrievanceLink _objdbmlFAQGrievanceLinkrow = new dbmlFAQGrievanceLink();

        private ObservableCollection<dbmlWorkFlowGrievanceLink> _objdbmlWorkFlowGrievanceLinkList = new ObservableCollection<dbmlWorkFlowGrievanceLink>();
        private dbmlWorkFlowGrievanceLink _objdbmlWorkFlowGrievanceLinkrow = new dbmlWorkFlowGrievanceLink();

        private ObservableCollection<dbmlGrvRationCardStatusView> _objdbmlGrvRationCardStatusViewList = new ObservableCollection<dbmlGrvRationCardStatusView>();
        private dbmlGrvRationCardStatusView _objdbmlGrvRationCardStatusViewrow = new dbmlGrvRationCardStatusView();

        private ObservableCollection<dbmlGrvFPSStatusView> _objdbmlGrvFPSStatusViewList = new ObservableCollection<dbmlGrvFPSStatusView>();
        private dbmlGrvFPSStatusView _objdbmlGrvFPSStatusViewrow = new dbmlGrvFPSStatusView();

        private ObservableCollection<dbmlProperties> _objdbmlRaisedPropertiesList = new ObservableCollection<dbmlProperties>();
        private ObservableCollection<dbmlProperties> _objdbmlGrvStatusPropertiesList = new ObservableCollection<dbmlProperties>();
        private ObservableCollection<dbmlOffice> _objdbmlOfficeGetAllList = new ObservableCollection<dbmlOffice>();
        private ObservableCollection<dbmlGrievance> _objdbmlGrievanceList = new ObservableCollection<dbmlGrievance>();

        private ObservableCollection<dbmlGrvRationCardMemberDetailView> _objdbmlGrvRationCardMemberDetailViewList = new ObservableCollection<dbmlGrvRationCardMemberDetailView>();
        private ObservableCollection<dbmlGrievanceAlertView> _objdbmlSearchList = new ObservableCollection<dbmlGrievanceAlertView>();
        private dbmlGrievanceAlertView _objdbmlSearchrow = new dbmlGrievanceAlertView();

        private dbmlGrievanceRegistration _rowGlobaldbmlGrievanceRegistration = new dbmlGrievanceRegistration();
        private dbmlGrievanceRegistration _rowGlobalRCStatus = new dbmlGrievanceRegistration();
        private dbmlGrievanceRegistration _rowGlobalRCFAQ = new dbmlGrievanceRegistration();

        private dbmlGrievanceRegistration _rowGlobalFPSComplaint = new dbmlGrievanceRegistration();
        private dbmlGrievanceRegistration _rowGlobalFPSStatus = new dbmlGrievanceRegistration();
        private dbmlGrievanceRegistration _rowGlobalFPSFAQ = new dbmlGrievanceRegistration();

        private dbmlGrievanceRegistration _rowGlobalEmpComplaint = new dbmlGrievanceRegistration();
        private dbmlGrievanceRegistration _rowGlobalEmpFAQ = new dbmlGrievanceRegistration();
        private dbmlGrievanceRegistration _rowGlobalOtherComplaint = new dbmlGrievanceRegistration();

        private ObservableCollection<dbmlWorkFlowGrievanceLink> _objdbmlGobalWorkFlowGrievanceLinkList = new ObservableCollection<dbmlWorkFlowGrievanceLink>();

        #endregion

        /// <summary>
        /// Sets up the screen. It selects ration card complaint as the default mode before creating
        /// the commands, then requests the lookup lists and the server date. isBusy is set at the
        /// start, and nothing in this method sets it back to false.
        /// </summary>
        public void InitializeCommands()
        {
            try
            {
                isBusy = true;

                // The default mode is set first, so the form that shows first and the branch
                // CheckValidate uses start out consistent.
                IsChackedrbtnRC = true;
                IsChackedrbtnComplaint = true;

                cmdChecked = new RelayCommand<Object>(oncmdChecked);
                cmdPreview = new DelegateCommand<object>(oncmdPreview);

                #region Load
                cmdGDLoadSearch = new RelayCommand<RoutedEventArgs>(oncmdGDLoadSearch);

                cmdReportViewerLoad = new RelayCommand<RoutedEventArgs>(oncmdReportViewerLoad);
                #endregion

                #region Application Detail

                cmdMouseDoubleClickSearch = new DelegateCommand<Object>(oncmdMouseDoubleClickSearch);

                cmdbtnEvent = new DelegateCommand<Object>(oncmdbtnEvent);

                cmdSearchGetAll = new DelegateCommand<object>(oncmdSearchGetAll);

                cmdGetApplicantDetail = new DelegateCommand<object>(oncmdGetApplicantDetail);

                cmdFamilyMembersEditValueChanged = new RelayCommand<DevExpress.Xpf.Editors.EditValueChangedEventArgs>(oncmdFamilyMembersEditValueChanged);

                cmdGotFocus = new RelayCommand<RoutedEventArgs>(oncmdGotFocus);

                #endregion

                // Both property lookups report back to the same completion handler. That handler
                // has to tell the raised-by list apart from the grievance status list.
                Agent.PropertiesGetByPropertyTypeId(CommonHardCodeFunctions.GetRaisedByPropertyTypeId(), PropertiesGetByPropertyTypeIdCompleted);
                Agent.PropertiesGetByPropertyTypeId(CommonHardCodeFunctions.GetGrvStatusPropertyTypeId(), PropertiesGetByPropertyTypeIdCompleted);
                Agent.OfficeGetAll(OfficeGetAllCompleted);

                // The ticket date comes from the server rather than the local clock.
                dtTicketDate = Agent.GetServerDate();

            }
            catch (Exception ex)
            {
                ExceptionHandleClass.MessageBoxExceptionHandle
                    (Assembly.GetExecutingAssembly().GetName().Name,
                     MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(),
                     MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
            }
        }

        #region Validate

        /// <summary>
        /// Checks the entry form that matches the current sender choice (ration card, FPS,
        /// employee, other) and request kind (complaint, status, FAQ). Only the first matching
        /// branch runs, so a single form is checked. Every missing item is added to one message,
        /// one per line, and the user sees them all in one box. Returns false if anything is
        /// missing or if a check throws; true otherwise, including when no sender/kind pair matches
        /// or the matching row is null.
        /// </summary>
        private bool CheckValidate()
        {
            bool chkvalid = true;
            string vldMsg = string.Empty;

            try
            {
                // Ration card complaints check rowdbmlGrievanceRegistration, not a row named for
                // this tab. Here the e-mail and mobile must be non-null and non-empty, while some
                // other branches only test for null.
                if (IsChackedrbtnRC && IsChackedrbtnComplaint)
                {
                    if (rowdbmlGrievanceRegistration != null)
                    {
                        if (rowdbmlGrievanceRegistration.RationCardNo == null)
                        {
                            vldMsg += "Enter ration card no.\n";
                        }

                        // The id fields are tested against both null and 0, so a lookup left at 0
                        // counts as not selected.
                        if (rowdbmlGrievanceRegistration.FamilyMemberId == null || rowdbmlGrievanceRegistration.FamilyMemberId == 0)
                        {
                            vldMsg += "Select family member \n";
                        }
                        if (rowdbmlGrievanceRegistration.GrievanceTypeId == null || rowdbmlGrievanceRegistration.GrievanceTypeId == 0)
                        {
                            vldMsg += "Select grievance type \n";
                        }
                        if (rowdbmlGrievanceRegistration.GrievatorEmailId == null || rowdbmlGrievanceRegistration.GrievatorEmailId == string.Empty)
                        {
                            vldMsg += "Enter e-mailid\n";
                        }

                        if (rowdbmlGrievanceRegistration.GrievatorMobileNo == null || rowdbmlGrievanceRegistration.GrievatorMobileNo == string.Empty)
                        {
                            vldMsg += "Enter mobile no.\n";
                        }
                    }
                }

                else if (IsChackedrbtnRC && IsCheckedStatus)
                {
                    if (rowRCStatus != null)
                    {
                        // For a status request the acknowledgment number is the required key, but
                        // the message text asks for the ration card number.
                        if (rowRCStatus.AcknowledgmentNo == null)
                        {
                            vldMsg += "Enter ration card no.\n";
                        }

                        if (rowRCStatus.FamilyMemberId == null || rowRCStatus.FamilyMemberId == 0)
                        {
                            vldMsg += "Select family member \n";
                        }
                        if (rowRCStatus.GrievatorEmailId == null)
                        {
                            vldMsg += "Enter e-mailid \n";
                        }
                        if (rowRCStatus.GrievatorMobileNo == null)
                        {
                            vldMsg += "Enter mobile no.\n";
                        }

                        // A status request needs at least one loaded workflow/status row. A null
                        // list skips this check, and only an empty list adds the message.
                        if (objdbmlGrvRationCardStatusViewList != null && objdbmlGrvRationCardStatusViewList.Count == 0)
                        {
                            vldMsg += "Fill workflow detail\n";
                        }
                    }
                }

                else if (IsChackedrbtnRC && IsCheckedFAQ)
                {
                    if (rowRCFAQ != null)
                    {
                        // In ration card FAQ mode, the existing-card and new-card sub-options
                        // require different fields. If neither is checked, only the common checks
                        // below run.
                        if (IsChackedrbtnExiRC)
                        {
                            if (rowRCFAQ.RationCardNo == null)
                            {
                                vldMsg += "Enter ration card no.\n";
                            }
                            if (rowRCFAQ.FamilyMemberId == null || rowRCFAQ.FamilyMemberId == 0)
                            {
                                vldMsg += "Select family member \n";
                            }
                        }
                        else if (IsCheckedrbtnFAQNewRC)
                        {
                            if (rowRCFAQ.OtherAddress == null)
                            {
                                vldMsg += "Enter name \n";
                            }
                        }

                        // The name check runs for both FAQ sub-options, so the new-card path can
                        // add "Enter name" twice in the same message.
                        if (rowRCFAQ.HOFName == null)
                        {
                            vldMsg += "Enter name \n";
                        }

                        if (rowRCFAQ.GrievatorEmailId == null)
                        {
                            vldMsg += "Enter e-mailid \n";
                        }
                        if (rowRCFAQ.GrievatorMobileNo == null)
                        {
                            vldMsg += "Enter mobile no.\n";
                        }
                    }
                }

                else if (IsChackedrbtnFPS && IsChackedrbtnComplaint)
                {
                    if (rowFPSComplaint != null)
                    {
                        if (rowFPSComplaint.FPSNo == null)
                        {
                            vldMsg += "Enter FPS no.\n";
                        }
                        if (rowFPSComplaint.FPSOwnerName == null)
                        {
                            vldMsg += "Enter FPS owner name \n";
                        }
                        if (rowFPSComplaint.GrievanceTypeId == null || rowFPSComplaint.GrievanceTypeId == 0)
                        {
                            vldMsg += "Select grievance type \n";
                        }

                        if (rowFPSComplaint.GrievatorEmailId == null || rowFPSComplaint.GrievatorEmailId == string.Empty)
                        {
                            vldMsg += "Enter e-mailid\n";
                        }
                        if (rowFPSComplaint.GrievatorMobileNo == null || rowFPSComplaint.GrievatorMobileNo == string.Empty)
                        {
                            vldMsg += "Enter mobile no.\n";
                        }
                    }
                }

                else if (IsChackedrbtnFPS && IsCheckedStatus)
                {
                    // This tests rowRCStatus for null but then reads rowFPSStatus. The guard
                    // therefore does not protect the fields being read.
                    if (rowRCStatus != null)
                    {
                        if (rowFPSStatus.AcknowledgmentNo == null)
                        {
                            vldMsg += "Enter ration card no.\n";
                        }
                        if (rowFPSStatus.FPSOwnerName == null)
                        {
                            vldMsg += "Enter FPS owner name.\n";
                        }

                        if (rowFPSStatus.GrievatorEmailId == null)
                        {
                            vldMsg += "Enter e-mailid \n";
                        }
                        if (rowFPSStatus.GrievatorMobileNo == null)
                        {
                            vldMsg += "Enter mobile no.\n";
                        }

                        // Same workflow rule as the ration card status case, applied to the FPS
                        // status list.
                        if (objdbmlGrvFPSStatusViewList != null && objdbmlGrvFPSStatusViewList.Count == 0)
                        {
                            vldMsg += "Fill workflow detail\n";
                        }
                    }
                }

                else if (IsChackedrbtnFPS && IsCheckedFAQ)
                {
                    if (rowFPSFAQ != null)
                    {
                        // The FPS FAQ sub-options work like the ration card ones: an existing shop
                        // needs its FPS number, and a new one needs an address.
                        if (IsChackedrbtnExiFPS)
                        {
                            if (rowFPSFAQ.FPSNo == null)
                            {
                                vldMsg += "Enter FPS no.\n";
                            }
                        }
                        else if (IsCheckedrbtnFAQNewFPS)
                        {
                            if (rowFPSFAQ.OtherAddress == null)
                            {
                                vldMsg += "Enter address \n";
                            }
                        }

                        if (rowFPSFAQ.FPSName == null)
                        {
                            vldMsg += "Enter name \n";
                        }
                        if (rowFPSFAQ.GrievatorEmailId == null)
                        {
                            vldMsg += "Enter e-mailid \n";
                        }
                        if (rowFPSFAQ.GrievatorMobileNo == null)
                        {
                            vldMsg += "Enter mobile no.\n";
                        }
                    }
                }


                else if (IsChackedrbtnEmployee && IsChackedrbtnComplaint)
                {
                    if (rowEmpComplaint != null)
                    {
                        if (rowEmpComplaint.EmployeeCode == null)
                        {
                            vldMsg += "Enter employee code\n";
                        }
                        if (rowEmpComplaint.GrievanceTypeId == null || rowEmpComplaint.GrievanceTypeId == 0)
                        {
                            vldMsg += "Select grievance type \n";
                        }
                        if (rowEmpComplaint.GrievatorEmailId == null || rowEmpComplaint.GrievatorEmailId == string.Empty)
                        {
                            vldMsg += "Enter e-mailid\n";
                        }
                        if (rowEmpComplaint.GrievatorMobileNo == null || rowEmpComplaint.GrievatorMobileNo == string.Empty)
                        {
                            vldMsg += "Enter mobile no.\n";
                        }
                    }
                }

                else if (IsChackedrbtnEmployee && IsCheckedFAQ)
                {
                    // Employee FAQ checks the code and address on rowEmpFAQ, but checks the e-mail
                    // and mobile on rowEmpComplaint.
                    if (rowEmpFAQ != null)
                    {
                        if (rowEmpFAQ.EmployeeCode == null)
                        {
                            vldMsg += "Enter employee code\n";
                        }

                        if (rowEmpFAQ.OtherAddress == null)
                        {
                            vldMsg += "Enter Address \n";
                        }

                        if (rowEmpComplaint.GrievatorEmailId == null || rowEmpComplaint.GrievatorEmailId == string.Empty)
                        {
                            vldMsg += "Enter e-mailid\n";
                        }
                        if (rowEmpComplaint.GrievatorMobileNo == null || rowEmpComplaint.GrievatorMobileNo == string.Empty)
                        {
                            vldMsg += "Enter mobile no.\n";
                        }

                    }
                }

                else if (IsChackedrbtnOther && IsChackedrbtnComplaint)
                {
                    if (rowOtherComplaint != null)
                    {
                        // A missing name and a missing address produce the same message text, so
                        // the user may see "Enter Address" twice.
                        if (rowOtherComplaint.OtherName == null)
                        {
                            vldMsg += "Enter Address \n";
                        }
                        if (rowOtherComplaint.OtherAddress == null)
                        {
                            vldMsg += "Enter Address \n";
                        }
                        if (rowOtherComplaint.GrievanceTypeId == null || rowOtherComplaint.GrievanceTypeId == 0)
                        {
                            vldMsg += "Select grievance type \n";
                        }
                        if (rowOtherComplaint.GrievatorEmailId == null || rowOtherComplaint.GrievatorEmailId == string.Empty)
                        {
                            vldMsg += "Enter e-mailid\n";
                        }
                        if (rowOtherComplaint.GrievatorMobileNo == null || rowOtherComplaint.GrievatorMobileNo == string.Empty)
                        {
                            vldMsg += "Enter mobile no.\n";
                        }
                    }
                }

                // A non-empty message is the only thing that marks the form invalid here. Each
                // branch only adds text, so the order of its checks does not change the result.
                if (vldMsg != null && vldMsg != "")
                {
                    chkvalid = false;
                    commonStatic.MessageBoxInformation(vldMsg);
                }
            }
            catch (Exception ex)
            {
                // An exception during checking counts as invalid. This keeps a failed check from
                // letting a save go ahead.
                chkvalid = false;
                commonStatic.MessageBoxInformation(ex.Message);
            }

            return chkvalid;
        }
        
        #endregion

        #region GrievanceGetById and FAQGetById
        /// <summary>
        /// Starts an asynchronous load of the grievance types for the given raised-by property. The
        /// result arrives in GrievanceGetByRaisedIdCompleted, not through a return value.
        /// </summary>
        private void GrievanceGetByRaisedPropId(int intRaisedPropId)
        {
            Agent.GrievanceGetByRaisedId(intRaisedPropId, GrievanceGetByRaisedIdCompleted);
        }

        /// <summary>
        /// Starts an asynchronous load of the FAQ list for the given raised-by property. The result
        /// arrives in FAQGetByRaisedIdCompleted.
        /// </summary>
        private void FAQGetByRaisedId(int intRaisedPropId)
        {
            Agent.FAQGetByGrivancePropId(intRaisedPropId, FAQGetByRaisedIdCompleted);
        }

        #endregion

        #region ClearAll

        /// <summary>
        /// Resets every entry form and the lists that depend on them by assigning new instances
        /// instead of clearing the old ones. Assigning through the properties lets bindings pick up
        /// the new objects. Rows that are kept elsewhere are not touched because fresh objects are
        /// assigned.
        /// </summary>
        private void ClearAll()
        {
            objdbmlFAQGrievanceLinkList = new ObservableCollection<dbmlFAQGrievanceLink>();
            objdbmlWorkFlowGrievanceLinkList = new ObservableCollection<dbmlWorkFlowGrievanceLink>();

            rowdbmlGrievanceRegistration = new dbmlGrievanceRegistration();
            rowRCStatus = new dbmlGrievanceRegistration();
            rowRCFAQ = new dbmlGrievanceRegistration();

            rowFPSComplaint = new dbmlGrievanceRegistration();
            rowFPSStatus = new dbmlGrievanceRegistration();
            rowFPSFAQ = new dbmlGrievanceRegistration();

            rowEmpComplaint = new dbmlGrievanceRegistration();
            rowEmpFAQ = new dbmlGrievanceRegistration();
            rowOtherComplaint = new dbmlGrievanceRegistration();

            // The FAQ and status lists are replaced as well. This way CheckValidate's "Fill
            // workflow detail" rule sees an empty list after a reset.
            objdbmlFAQRCGrievanceViewList = new ObservableCollection<dbmlFAQGrievanceView>();
            objdbmlFAQFPSGrievanceViewList = new ObservableCollection<dbmlFAQGrievanceView>();
            objdbmlFAQEmpGrievanceViewList = new ObservableCollection<dbmlFAQGrievanceView>();

            objdbmlGrvRationCardStatusViewList = new ObservableCollection<dbmlGrvRationCardStatusView>();
            objdbmlGrvFPSStatusViewList = new ObservableCollection<dbmlGrvFPSStatusView>();
        }
        
        #endregion

        #region Button Enable/Disable

        /// <summary>
        /// Sets all seven toolbar button states in one call. The parameter order (add, edit,
        /// delete, search, save, cancel, close) differs from the order of the assignments, so
        /// callers must follow the signature.
        /// </summary>
        private void ButtonEnableDisable(bool blnAdd, bool blnEdit, bool blnDelete, bool blnSearch, bool blnSave, bool blnCancel, bool blnClose)
        {
            try
            {
                IsAddEnable = blnAdd;
                IsEditEnable = blnEdit;
                IsDeleteEnable = blnDelete;
                IsSearchEnable = blnSearch;
                IsCancelEnable = blnCancel;
                IsCloseEnable = blnClose;
                IsSaveEnable = blnSave;
            }
            catch (Exception ex)
            {
                ExceptionHandleClass.MessageBoxExceptionHandle
                    (Assembly.GetExecutingAssembly().GetName().Name,
                     MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(),
                     MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Keeps the first report viewer control that raises its load event. Later load events do
        /// not replace it.
        /// </summary>
        private void oncmdReportViewerLoad(RoutedEventArgs obj)
        {
            if (obj != null)
            {
                if (objucReportViewerView == null)
                {
                    objucReportViewerView = (ucReportViewerView)obj.OriginalSource;
                }
            }
        }


    }
}
