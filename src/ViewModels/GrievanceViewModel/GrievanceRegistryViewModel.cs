/*
 * Drives a grievance registration screen whose state is set by a category flag (RC, FPS, Employee,
 * Other) and a request-kind flag (Complaint, Status, FAQ). Each category and kind pair has its own
 * dbmlGrievanceRegistration row, and the status and FAQ pairs also have their own collections.
 * Every public property raises a change notification, so the bound view follows the fields.
 * InitializeCommands builds the commands, selects RC plus Complaint, and starts lookup calls whose
 * replies arrive through completion callbacks. CheckValidate uses the current flag pair to choose
 * which row to check, and the search child window's grid double-click reloads a registration by
 * id.
 */
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows;
using System.Windows.Input;

using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;

using OthersModule.Services;
using Common;
using Common.SmartePDSService;
using Common.ServiceAgent.MasterWCFAgent;
using Common.ServiceAgent.OtherWCFAgent;
using Common.ServiceAgent.CommonWCFAgent;
using Common.CustomControls;
using DevExpress.Xpf.Grid;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;


namespace OthersModule.ViewModels.GrievanceViewModel
{
    public partial class GrievanceRegistryViewModel : VMbase, IConfirmNavigationRequest, INavigationAware
    {
        /// <summary>
        /// The constructor creates the navigation confirmation request. Commands and lookups are
        /// set up in InitializeCommands, here and again on each navigation.
        /// </summary>
        public GrievanceRegistryViewModel(IDataService dataService, IEventAggregator eventAggregator, IRegionManager regionManager)
        {
            try
            {
                // navigationInteractionRequest is readonly, so it can only be assigned here or in
                // its declaration. Creating it first means it exists even if InitializeCommands
                // throws.
                this.navigationInteractionRequest = new InteractionRequest<Confirmation>();
                // Created here as well, so the commands exist before the view binds them.
                InitializeCommands();
            }
            catch (Exception ex)
            {
                // Construction never throws. Any failure is reported in a message box that names
                // the assembly, the declaring type, the method and the exception text, and the
                // instance is still returned.
                ExceptionHandleClass.MessageBoxExceptionHandle
                    (Assembly.GetExecutingAssembly().GetName().Name,
                     MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(),
                     MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body. That is why these three agents
        /// already exist when the constructor calls InitializeCommands and it issues its service
        /// calls.
        /// </summary>
        MasterWCFagent Agent = new MasterWCFagent();
        OtherWCFagent AgentOther = new OtherWCFagent();
        CommonWCFAgent AgentCommon = new CommonWCFAgent();

        #region Variable Declaration

        private bool _isBusySearch = false;
        private string _ViewTitle = "";
        private string _ViewTitleSMS = "";
        /// <summary>
        /// Read once when the instance is created. A later change to SecurityInfoClient.DateFormat
        /// does not reach an existing view model through this field.
        /// </summary>
        private string _dateFormat = SecurityInfoClient.DateFormat;

        /// <summary>
        /// Every tab, group box and radio button starts Visible. Only the property setters below
        /// change them, and each change raises a notification for the view.
        /// </summary>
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

        /// <summary>
        /// Category radio flags. InitializeCommands sets IsChackedrbtnRC to true. CheckValidate
        /// tests these flags in the order RC, FPS, Employee, Other.
        /// </summary>
        private bool _IsChackedrbtnRC = false;
        private bool _IsChackedrbtnFPS = false;
        private bool _IsChackedrbtnEmployee = false;
        private bool _IsChackedrbtnOther = false;

        /// <summary>
        /// _IsChackedrbtnComplaint is the request-kind flag that InitializeCommands turns on. The
        /// Exi and FAQNew pairs choose between the two FAQ sub-options, which CheckValidate checks
        /// differently for RC and FPS.
        /// </summary>
        private bool _IsChackedrbtnComplaint = false;
        private bool _IsChackedrbtnExiRC = false;
        private bool _IsCheckedrbtnFAQNewRC = false;
        private bool _IsChackedrbtnExiFPS = false;
        private bool _IsCheckedrbtnFAQNewFPS = false;

        /// <summary>
        /// Status and FAQ request-kind flags. With Complaint, they make up the second half of the
        /// flag pair that CheckValidate branches on.
        /// </summary>
        private bool _IsCheckedStatus = false;
        private bool _IsCheckedFAQ = false;

        private Visibility _IsVisibleAddress = Visibility.Visible;
        private Visibility _IsVisibleFamilyMembers = Visibility.Visible;
        private Visibility _IsVisibleFAQWithRCCard = Visibility.Visible;
        private Visibility _IsVisibleFAQWithFPS = Visibility.Visible;

        /// <summary>
        /// Ids start at 0. Throughout CheckValidate, zero is treated the same as "not selected" for
        /// id fields.
        /// </summary>
        private int intpkRegistrationId = 0;
        private int intFamilyMamberId = 0;
        private int intreferenceId = 0;
        private bool IsAdd = false;
        private bool IsEdit = false;
        private bool IsLoadPreData = true;

        /// <summary>
        /// Initial button state: Add, Search and Close are on; Edit, Delete, Save and Cancel are
        /// off. ButtonEnableDisable(true, false, false, true, false, false, true) reproduces the
        /// same state.
        /// </summary>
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

        /// <summary>
        /// One working row per category and request-kind pair. ClearAll swaps each of them for a
        /// fresh empty instance.
        /// </summary>
        private ObservableCollection<dbmlGrievanceRegistration> _listobjdbmlGrievanceRegistration = new ObservableCollection<dbmlGrievanceRegistration>();
        private dbmlGrievanceRegistration _rowRCStatus = new dbmlGrievanceRegistration();
        private dbmlGrievanceRegistration _rowRCFAQ = new dbmlGrievanceRegistration();

        private dbmlGrievanceRegistration _rowFPSComplaint = new dbmlGrievanceRegistration();
        private dbmlGrievanceRegistration _rowFPSStatus = new dbmlGrievanceRegistration();
        private dbmlGrievanceRegistration _rowFPSFAQ = new dbmlGrievanceRegistration();

        private dbmlGrievanceRegistration _rowEmpComplaint = new dbmlGrievanceRegistration();
        private dbmlGrievanceRegistration _rowEmpFAQ = new dbmlGrievanceRegistration();
        private dbmlGrievanceRegistration _rowOtherComplaint = new dbmlGrievanceRegistration();

        /// <summary>
        /// FAQ view lists, one each for RC, FPS and Employee. Each has a separate selected-row
        /// field, and ClearAll replaces all three lists.
        /// </summary>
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

        /// <summary>
        /// Workflow status rows for RC and FPS. In the Status branches, CheckValidate rejects an
        /// empty but non-null list with "Fill workflow detail".
        /// </summary>
        private ObservableCollection<dbmlGrvRationCardStatusView> _objdbmlGrvRationCardStatusViewList = new ObservableCollection<dbmlGrvRationCardStatusView>();
        private dbmlGrvRationCardStatusView _objdbmlGrvRationCardStatusViewrow = new dbmlGrvRationCardStatusView();

        private ObservableCollection<dbmlGrvFPSStatusView> _objdbmlGrvFPSStatusViewList = new ObservableCollection<dbmlGrvFPSStatusView>();
        private dbmlGrvFPSStatusView _objdbmlGrvFPSStatusViewrow = new dbmlGrvFPSStatusView();

        /// <summary>
        /// Lookup lists for the grievance form. InitializeCommands makes two
        /// PropertiesGetByPropertyTypeId calls, with different type ids but the same completion
        /// callback, so that callback receives both replies.
        /// </summary>
        private ObservableCollection<dbmlProperties> _objdbmlRaisedPropertiesList = new ObservableCollection<dbmlProperties>();
        private ObservableCollection<dbmlProperties> _objdbmlGrvStatusPropertiesList = new ObservableCollection<dbmlProperties>();
        private ObservableCollection<dbmlOffice> _objdbmlOfficeGetAllList = new ObservableCollection<dbmlOffice>();
        private ObservableCollection<dbmlGrievance> _objdbmlGrievanceList = new ObservableCollection<dbmlGrievance>();

        private ObservableCollection<dbmlGrvRationCardMemberDetailView> _objdbmlGrvRationCardMemberDetailViewList = new ObservableCollection<dbmlGrvRationCardMemberDetailView>();
        /// <summary>
        /// Results shown in the search child window. The double-click handler reads the focused row
        /// of that window's grid as a dbmlGrievanceAlertView.
        /// </summary>
        private ObservableCollection<dbmlGrievanceAlertView> _objdbmlSearchList = new ObservableCollection<dbmlGrievanceAlertView>();
        private dbmlGrievanceAlertView _objdbmlSearchrow = new dbmlGrievanceAlertView();

        /// <summary>
        /// A second set of rows per pair, exposed through the rowGlobal properties. ClearAll does
        /// not replace these, so they keep their values across a clear.
        /// </summary>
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

        /// <summary>
        /// The RC complaint row. CheckValidate checks it in its first branch, when RC and Complaint
        /// are both selected.
        /// </summary>
        private dbmlGrievanceRegistration _rowdbmlGrievanceRegistration = new dbmlGrievanceRegistration();
        /// <summary>
        /// Starts null. InitializeCommands fills it from the server date rather than from the local
        /// clock.
        /// </summary>
        private DateTime? _dtTicketDate = null;
        private string _strTicketNo = string.Empty;
        private int _intTabIndex = 0;
        private int intBusinessProcessId = 0;
        private returndbmlGrievanceRegistration objreturndbmlGrievanceRegistration;
        /// <summary>
        /// Stays null until the report viewer raises its first Loaded event through
        /// cmdReportViewerLoad.
        /// </summary>
        private ucReportViewerView objucReportViewerView;
        /// <summary>
        /// Stays null until oncmdGDLoadSearch stores the child window. Until then, ShowSearchWindow
        /// throws inside its try block and the error is reported in a message box.
        /// </summary>
        private OthersModule.ChildWindow.cwGrievanceRegistryView objcwGrievanceRegistryView;
        private readonly InteractionRequest<Confirmation> navigationInteractionRequest;
        private bool _confirmNavigation;
        private RelayCommand<RoutedEventArgs> bp;
        private ICommand bq;

        #endregion

        #region Properties

        /// <summary>
        /// Every setter assigns the value and raises PropertyChanged on every write, even when the
        /// new value equals the old one. The string passed must match the property name for
        /// bindings to update.
        /// </summary>
        public bool IsChackedrbtnRC { get { return _IsChackedrbtnRC; } set { _IsChackedrbtnRC = value; RaisePropertyChanged("IsChackedrbtnRC"); } }
        public bool IsChackedrbtnFPS { get { return _IsChackedrbtnFPS; } set { _IsChackedrbtnFPS = value; RaisePropertyChanged("IsChackedrbtnFPS"); } }
        public bool IsChackedrbtnEmployee { get { return _IsChackedrbtnEmployee; } set { _IsChackedrbtnEmployee = value; RaisePropertyChanged("IsChackedrbtnEmployee"); } }
        public bool IsChackedrbtnOther { get { return _IsChackedrbtnOther; } set { _IsChackedrbtnOther = value; RaisePropertyChanged("IsChackedrbtnOther"); } }
        public bool IsChackedrbtnComplaint { get { return _IsChackedrbtnComplaint; } set { _IsChackedrbtnComplaint = value; RaisePropertyChanged("IsChackedrbtnComplaint"); } }
        public bool IsCheckedStatus { get { return _IsCheckedStatus; } set { _IsCheckedStatus = value; RaisePropertyChanged("IsCheckedStatus"); } }
        public bool IsCheckedFAQ { get { return _IsCheckedFAQ; } set { _IsCheckedFAQ = value; RaisePropertyChanged("IsCheckedFAQ"); } }
        public bool IsChackedrbtnExiRC { get { return _IsChackedrbtnExiRC; } set { _IsChackedrbtnExiRC = value; RaisePropertyChanged("IsChackedrbtnExiRC"); } }
        public bool IsCheckedrbtnFAQNewRC { get { return _IsCheckedrbtnFAQNewRC; } set { _IsCheckedrbtnFAQNewRC = value; RaisePropertyChanged("IsCheckedrbtnFAQNewRC"); } }
        public bool IsChackedrbtnExiFPS { get { return _IsChackedrbtnExiFPS; } set { _IsChackedrbtnExiFPS = value; RaisePropertyChanged("IsChackedrbtnExiFPS"); } }
        public bool IsCheckedrbtnFAQNewFPS { get { return _IsCheckedrbtnFAQNewFPS; } set { _IsCheckedrbtnFAQNewFPS = value; RaisePropertyChanged("IsCheckedrbtnFAQNewFPS"); } }

        /// <summary>
        /// Command button enable flags. ButtonEnableDisable sets all seven together.
        /// </summary>
        public bool IsAddEnable { get { return _IsAddEnable; } set { _IsAddEnable = value; RaisePropertyChanged("IsAddEnable"); } }
        public bool IsEditEnable { get { return _IsEditEnable; } set { _IsEditEnable = value; RaisePropertyChanged("IsEditEnable"); } }
        public bool IsSearchEnable { get { return _IsSearchEnable; } set { _IsSearchEnable = value; RaisePropertyChanged("IsSearchEnable"); } }
        public bool IsCloseEnable { get { return _IsCloseEnable; } set { _IsCloseEnable = value; RaisePropertyChanged("IsCloseEnable"); } }
        public bool IsDeleteEnable { get { return _IsDeleteEnable; } set { _IsDeleteEnable = value; RaisePropertyChanged("IsDeleteEnable"); } }
        public bool IsSaveEnable { get { return _IsSaveEnable; } set { _IsSaveEnable = value; RaisePropertyChanged("IsSaveEnable"); } }
        public bool IsCancelEnable { get { return _IsCancelEnable; } set { _IsCancelEnable = value; RaisePropertyChanged("IsCancelEnable"); } }
        public bool AllowGridEdit { get { return _AllowGridEdit; } set { _AllowGridEdit = value; RaisePropertyChanged("AllowGridEdit"); } }
        public bool EnableControl { get { return _EnableControl; } set { _EnableControl = value; RaisePropertyChanged("EnableControl"); } }
        public bool EnableControlSearch { get { return _EnableControlSearch; } set { _EnableControlSearch = value; RaisePropertyChanged("EnableControlSearch"); } }
        public bool EnableControlrbtn { get { return _EnableControlrbtn; } set { _EnableControlrbtn = value; RaisePropertyChanged("EnableControlrbtn"); } }
        public bool EnablePreview { get { return _EnablePreview; } set { _EnablePreview = value; RaisePropertyChanged("EnablePreview"); } }
        /// <summary>
        /// Busy flags for the main screen and for the search window. InitializeCommands and the
        /// double-click handler set isBusy to true, and the double-click handler's catch block sets
        /// it back to false.
        /// </summary>
        public bool isBusy { get { return _isBusy; } set { _isBusy = value; RaisePropertyChanged("isBusy"); } }
        public bool isBusySearch { get { return _isBusySearch; } set { _isBusySearch = value; RaisePropertyChanged("isBusySearch"); } }

        public Visibility IsvisibleGroupbox { get { return _IsvisibleGroupbox; } set { _IsvisibleGroupbox = value; RaisePropertyChanged("IsvisibleGroupbox"); } }
        public Visibility IsVisibleTabRCComplaint { get { return _IsVisibleTabRCComplaint; } set { _IsVisibleTabRCComplaint = value; RaisePropertyChanged("IsVisibleTabRCComplaint"); } }
        public Visibility IsVisibleTabRCStatus { get { return _IsVisibleTabRCStatus; } set { _IsVisibleTabRCStatus = value; RaisePropertyChanged("IsVisibleTabRCStatus"); } }
        public Visibility IsVisibleTabRCFAQ { get { return _IsVisibleTabRCFAQ; } set { _IsVisibleTabRCFAQ = value; RaisePropertyChanged("IsVisibleTabRCFAQ"); } }
        public Visibility IsVisibleTabFPSComplaint { get { return _IsVisibleTabFPSComplaint; } set { _IsVisibleTabFPSComplaint = value; RaisePropertyChanged("IsVisibleTabFPSComplaint"); } }
        public Visibility IsVisibleTabFPSStatus { get { return _IsVisibleTabFPSStatus; } set { _IsVisibleTabFPSStatus = value; RaisePropertyChanged("IsVisibleTabFPSStatus"); } }
        public Visibility IsVisibleTabFPSFAQ { get { return _IsVisibleTabFPSFAQ; } set { _IsVisibleTabFPSFAQ = value; RaisePropertyChanged("IsVisibleTabFPSFAQ"); } }
        public Visibility IsVisibleTabEmpComplaint { get { return _IsVisibleTabEmpComplaint; } set { _IsVisibleTabEmpComplaint = value; RaisePropertyChanged("IsVisibleTabEmpComplaint"); } }
        public Visibility IsVisibleTabEmpFAQ { get { return _IsVisibleTabEmpFAQ; } set { _IsVisibleTabEmpFAQ = value; RaisePropertyChanged("IsVisibleTabEmpFAQ"); } }
        public Visibility IsVisibleTabOtherComplaint { get { return _IsVisibleTabOtherComplaint; } set { _IsVisibleTabOtherComplaint = value; RaisePropertyChanged("IsVisibleTabOtherComplaint"); } }
        public Visibility IsVisiblerbtnStatus { get { return _IsVisiblerbtnStatus; } set { _IsVisiblerbtnStatus = value; RaisePropertyChanged("IsVisiblerbtnStatus"); } }
        public Visibility IsVisiblerbtnFAQ { get { return _IsVisiblerbtnFAQ; } set { _IsVisiblerbtnFAQ = value; RaisePropertyChanged("IsVisiblerbtnFAQ"); } }
        public Visibility IsVisibleAddress { get { return _IsVisibleAddress; } set { _IsVisibleAddress = value; RaisePropertyChanged("IsVisibleAddress"); } }
        public Visibility IsVisibleFamilyMembers { get { return _IsVisibleFamilyMembers; } set { _IsVisibleFamilyMembers = value; RaisePropertyChanged("IsVisibleFamilyMembers"); } }
        public Visibility IsVisibleFAQWithRCCard { get { return _IsVisibleFAQWithRCCard; } set { _IsVisibleFAQWithRCCard = value; RaisePropertyChanged("IsVisibleFAQWithRCCard"); } }
        public Visibility IsVisibleFAQWithFPS { get { return _IsVisibleFAQWithFPS; } set { _IsVisibleFAQWithFPS = value; RaisePropertyChanged("IsVisibleFAQWithFPS"); } }

        public string ViewTitle { get { return _ViewTitle; } set { _ViewTitle = value; RaisePropertyChanged("ViewTitle"); } }
        public string ViewTitleSMS { get { return _ViewTitleSMS; } set { _ViewTitleSMS = value; RaisePropertyChanged("ViewTitleSMS"); } }
        /// <summary>
        /// The ticket number and date of the registration on screen. dtTicketDate comes from the
        /// server in InitializeCommands.
        /// </summary>
        public string strTicketNo { get { return _strTicketNo; } set { _strTicketNo = value; RaisePropertyChanged("strTicketNo"); } }
        public DateTime? dtTicketDate { get { return _dtTicketDate; } set { _dtTicketDate = value; RaisePropertyChanged("dtTicketDate"); } }
        public int intTabIndex { get { return _intTabIndex; } set { _intTabIndex = value; RaisePropertyChanged("intTabIndex"); } }

        /// <summary>
        /// Replacing any of these rows raises a notification, so controls bound to the old instance
        /// rebind to the new one. ClearAll relies on this to blank the form.
        /// </summary>
        public dbmlGrievanceRegistration rowdbmlGrievanceRegistration { get { return _rowdbmlGrievanceRegistration; } set { _rowdbmlGrievanceRegistration = value; RaisePropertyChanged("rowdbmlGrievanceRegistration"); } }
        public dbmlGrievanceRegistration rowRCStatus { get { return _rowRCStatus; } set { _rowRCStatus = value; RaisePropertyChanged("rowRCStatus"); } }
        public dbmlGrievanceRegistration rowRCFAQ { get { return _rowRCFAQ; } set { _rowRCFAQ = value; RaisePropertyChanged("rowRCFAQ"); } }
        public dbmlGrievanceRegistration rowFPSComplaint { get { return _rowFPSComplaint; } set { _rowFPSComplaint = value; RaisePropertyChanged("rowFPSComplaint"); } }
        public dbmlGrievanceRegistration rowFPSStatus { get { return _rowFPSStatus; } set { _rowFPSStatus = value; RaisePropertyChanged("rowFPSStatus"); } }
        public dbmlGrievanceRegistration rowFPSFAQ { get { return _rowFPSFAQ; } set { _rowFPSFAQ = value; RaisePropertyChanged("rowFPSFAQ"); } }
        public dbmlGrievanceRegistration rowEmpComplaint { get { return _rowEmpComplaint; } set { _rowEmpComplaint = value; RaisePropertyChanged("rowEmpComplaint"); } }
        public dbmlGrievanceRegistration rowEmpFAQ { get { return _rowEmpFAQ; } set { _rowEmpFAQ = value; RaisePropertyChanged("rowEmpFAQ"); } }
        public dbmlGrievanceRegistration rowOtherComplaint { get { return _rowOtherComplaint; } set { _rowOtherComplaint = value; RaisePropertyChanged("rowOtherComplaint"); } }
        public dbmlGrievanceRegistration rowGlobaldbmlGrievanceRegistration { get { return _rowGlobaldbmlGrievanceRegistration; } set { _rowGlobaldbmlGrievanceRegistration = value; RaisePropertyChanged("rowGlobaldbmlGrievanceRegistration"); } }
        public dbmlGrievanceRegistration rowGlobalRCStatus { get { return _rowGlobalRCStatus; } set { _rowGlobalRCStatus = value; RaisePropertyChanged("rowGlobalRCStatus"); } }
        public dbmlGrievanceRegistration rowGlobalRCFAQ { get { return _rowGlobalRCFAQ; } set { _rowGlobalRCFAQ = value; RaisePropertyChanged("rowGlobalRCFAQ"); } }
        public dbmlGrievanceRegistration rowGlobalFPSComplaint { get { return _rowGlobalFPSComplaint; } set { _rowGlobalFPSComplaint = value; RaisePropertyChanged("rowGlobalFPSComplaint"); } }
        public dbmlGrievanceRegistration rowGlobalFPSStatus { get { return _rowGlobalFPSStatus; } set { _rowGlobalFPSStatus = value; RaisePropertyChanged("rowGlobalFPSStatus"); } }
        public dbmlGrievanceRegistration rowGlobalFPSFAQ { get { return _rowGlobalFPSFAQ; } set { _rowGlobalFPSFAQ = value; RaisePropertyChanged("rowGlobalFPSFAQ"); } }
        public dbmlGrievanceRegistration rowGlobalEmpComplaint { get { return _rowGlobalEmpComplaint; } set { _rowGlobalEmpComplaint = value; RaisePropertyChanged("rowGlobalEmpComplaint"); } }
        public dbmlGrievanceRegistration rowGlobalEmpFAQ { get { return _rowGlobalEmpFAQ; } set { _rowGlobalEmpFAQ = value; RaisePropertyChanged("rowGlobalEmpFAQ"); } }
        public dbmlGrievanceRegistration rowGlobalOtherComplaint { get { return _rowGlobalOtherComplaint; } set { _rowGlobalOtherComplaint = value; RaisePropertyChanged("rowGlobalOtherComplaint"); } }

        /// <summary>
        /// Collections are replaced, not cleared, by ClearAll. Code that kept a reference to the
        /// old collection still sees the old items.
        /// </summary>
        public ObservableCollection<dbmlFAQGrievanceView> objdbmlFAQRCGrievanceViewList { get { return _objdbmlFAQRCGrievanceViewList; } set { _objdbmlFAQRCGrievanceViewList = value; RaisePropertyChanged("objdbmlFAQRCGrievanceViewList"); } }
        public ObservableCollection<dbmlFAQGrievanceView> objdbmlFAQFPSGrievanceViewList { get { return _objdbmlFAQFPSGrievanceViewList; } set { _objdbmlFAQFPSGrievanceViewList = value; RaisePropertyChanged("objdbmlFAQFPSGrievanceViewList"); } }
        public ObservableCollection<dbmlFAQGrievanceView> objdbmlFAQEmpGrievanceViewList { get { return _objdbmlFAQEmpGrievanceViewList; } set { _objdbmlFAQEmpGrievanceViewList = value; RaisePropertyChanged("objdbmlFAQEmpGrievanceViewList"); } }
        public ObservableCollection<dbmlFAQGrievanceLink> objdbmlFAQGrievanceLinkList { get { return _objdbmlFAQGrievanceLinkList; } set { _objdbmlFAQGrievanceLinkList = value; RaisePropertyChanged("objdbmlFAQGrievanceLinkList"); } }
        public ObservableCollection<dbmlWorkFlowGrievanceLink> objdbmlWorkFlowGrievanceLinkList { get { return _objdbmlWorkFlowGrievanceLinkList; } set { _objdbmlWorkFlowGrievanceLinkList = value; RaisePropertyChanged("objdbmlWorkFlowGrievanceLinkList"); } }
        public ObservableCollection<dbmlGrvRationCardStatusView> objdbmlGrvRationCardStatusViewList { get { return _objdbmlGrvRationCardStatusViewList; } set { _objdbmlGrvRationCardStatusViewList = value; RaisePropertyChanged("objdbmlGrvRationCardStatusViewList"); } }
        public ObservableCollection<dbmlGrvFPSStatusView> objdbmlGrvFPSStatusViewList { get { return _objdbmlGrvFPSStatusViewList; } set { _objdbmlGrvFPSStatusViewList = value; RaisePropertyChanged("objdbmlGrvFPSStatusViewList"); } }
        public ObservableCollection<dbmlProperties> objdbmlRaisedPropertiesList { get { return _objdbmlRaisedPropertiesList; } set { _objdbmlRaisedPropertiesList = value; RaisePropertyChanged("objdbmlRaisedPropertiesList"); } }
        public ObservableCollection<dbmlProperties> objdbmlGrvStatusPropertiesList { get { return _objdbmlGrvStatusPropertiesList; } set { _objdbmlGrvStatusPropertiesList = value; RaisePropertyChanged("objdbmlGrvStatusPropertiesList"); } }
        public ObservableCollection<dbmlOffice> objdbmlOfficeGetAllList { get { return _objdbmlOfficeGetAllList; } set { _objdbmlOfficeGetAllList = value; RaisePropertyChanged("objdbmlOfficeGetAllList"); } }
        public ObservableCollection<dbmlGrievance> objdbmlGrievanceList { get { return _objdbmlGrievanceList; } set { _objdbmlGrievanceList = value; RaisePropertyChanged("objdbmlGrievanceList"); } }
        public ObservableCollection<dbmlGrvRationCardMemberDetailView> objdbmlGrvRationCardMemberDetailViewList { get { return _objdbmlGrvRationCardMemberDetailViewList; } set { _objdbmlGrvRationCardMemberDetailViewList = value; RaisePropertyChanged("objdbmlGrvRationCardMemberDetailViewList"); } }
        public ObservableCollection<dbmlGrievanceAlertView> objdbmlSearchList { get { return _objdbmlSearchList; } set { _objdbmlSearchList = value; RaisePropertyChanged("objdbmlSearchList"); } }

        /// <summary>
        /// Assigned only in InitializeCommands, which the constructor calls. The private setters
        /// keep the view from replacing the commands.
        /// </summary>
        public RelayCommand<RoutedEventArgs> cmdGDLoadSearch { get; private set; }
        public RelayCommand<RoutedEventArgs> cmdReportViewerLoad { get; private set; }
        public ICommand cmdMouseDoubleClickSearch { get; private set; }

        #endregion

        /// <summary>
        /// isBusy is set to true here and is not reset inside this method. The RC plus Complaint
        /// defaults make CheckValidate's first branch the active one until the user changes the
        /// selection. Calling the method again creates new command instances and issues the lookup
        /// calls again.
        /// </summary>
        public void InitializeCommands()
        {
            try
            {
                // Set before the lookups are started, so the view shows busy while the async
                // replies are still outstanding.
                isBusy = true;

                // Setting both flags through their properties also notifies the view, so the
                // matching radio buttons appear checked.
                IsChackedrbtnRC = true;
                IsChackedrbtnComplaint = true;

                cmdChecked = new RelayCommand<Object>(oncmdChecked);
                cmdPreview = new DelegateCommand<object>(oncmdPreview);

                #region Load
                // The child window's Loaded event goes through this command, which is how the view
                // model gets hold of the search window.
                cmdGDLoadSearch = new RelayCommand<RoutedEventArgs>(oncmdGDLoadSearch);

                cmdReportViewerLoad = new RelayCommand<RoutedEventArgs>(oncmdReportViewerLoad);
                #endregion

                #region Application Detail

                // Handles double-clicks on grids. oncmdMouseDoubleClickSearch only acts on the
                // search grid named grdGrvSearch.
                cmdMouseDoubleClickSearch = new DelegateCommand<Object>(oncmdMouseDoubleClickSearch);

                cmdbtnEvent = new DelegateCommand<Object>(oncmdbtnEvent);

                cmdSearchGetAll = new DelegateCommand<object>(oncmdSearchGetAll);

                cmdGetApplicantDetail = new DelegateCommand<object>(oncmdGetApplicantDetail);

                // Takes the DevExpress editor's EditValueChangedEventArgs directly, so the binding
                // must pass that event argument type.
                cmdFamilyMembersEditValueChanged = new RelayCommand<DevExpress.Xpf.Editors.EditValueChangedEventArgs>(oncmdFamilyMembersEditValueChanged);

                cmdGotFocus = new RelayCommand<RoutedEventArgs>(oncmdGotFocus);

                #endregion

                // The raised-by and grievance-status type ids come from CommonHardCodeFunctions.
                // The two calls may complete in either order, and both complete into
                // PropertiesGetByPropertyTypeIdCompleted.
                Agent.PropertiesGetByPropertyTypeId(CommonHardCodeFunctions.GetRaisedByPropertyTypeId(), PropertiesGetByPropertyTypeIdCompleted);
                Agent.PropertiesGetByPropertyTypeId(CommonHardCodeFunctions.GetGrvStatusPropertyTypeId(), PropertiesGetByPropertyTypeIdCompleted);
                // Office list lookup. The result arrives later through OfficeGetAllCompleted, not
                // as a return value.
                Agent.OfficeGetAll(OfficeGetAllCompleted);

                // Unlike the lookups above, this call returns its value directly. If it throws,
                // the catch below reports the error and isBusy stays true.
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
        /// Only the first matching flag pair is checked. Pairs with no branch, such as Employee
        /// plus Status or Other plus FAQ, add no message and return true. If the matching row is
        /// null, its checks are skipped and the result is also true. Example: RC plus Complaint,
        /// with RationCardNo null, FamilyMemberId 0, GrievanceTypeId 5, an e-mail set and mobile
        /// "", collects three lines ("Enter ration card no.", "Select family member", "Enter mobile
        /// no."), shows them in one box and returns false.
        /// </summary>
        private bool CheckValidate()
        {
            bool chkvalid = true;
            // All messages are appended here, so the user sees every gap at once rather than one
            // per attempt.
            string vldMsg = string.Empty;

            try
            {
                if (IsChackedrbtnRC && IsChackedrbtnComplaint)
                {
                    if (rowdbmlGrievanceRegistration != null)
                    {
                        // Only null counts as missing here; an empty ration card number passes
                        // this check.
                        if (rowdbmlGrievanceRegistration.RationCardNo == null)
                        {
                            vldMsg += "Enter ration card no.\n";
                        }

                        // FamilyMemberId is nullable. Both null and 0 are reported as "no member
                        // selected".
                        if (rowdbmlGrievanceRegistration.FamilyMemberId == null || rowdbmlGrievanceRegistration.FamilyMemberId == 0)
                        {
                            vldMsg += "Select family member \n";
                        }
                        if (rowdbmlGrievanceRegistration.GrievanceTypeId == null || rowdbmlGrievanceRegistration.GrievanceTypeId == 0)
                        {
                            vldMsg += "Select grievance type \n";
                        }
                        // The complaint branches reject both a null and an empty e-mail or mobile
                        // number.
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
                        // For a status request the acknowledgment number is the required key.
                        if (rowRCStatus.AcknowledgmentNo == null)
                        {
                            vldMsg += "Enter acknowledgment no.\n";
                        }

                        if (rowRCStatus.FamilyMemberId == null || rowRCStatus.FamilyMemberId == 0)
                        {
                            vldMsg += "Select family member \n";
                        }
                        // The status branches test only for null, so an empty string for e-mail or
                        // mobile passes here.
                        if (rowRCStatus.GrievatorEmailId == null)
                        {
                            vldMsg += "Enter e-mailid \n";
                        }
                        if (rowRCStatus.GrievatorMobileNo == null)
                        {
                            vldMsg += "Enter mobile no.\n";
                        }

                        // A null list adds no message. Only a non-null list with no rows is
                        // reported.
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
                        // If neither FAQ sub-option flag is set, only the name, e-mail and mobile
                        // checks below apply.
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
                            // A new-card FAQ has no card to look up, so an address is required
                            // instead of the card number and family member.
                            if (rowRCFAQ.OtherAddress == null)
                            {
                                vldMsg += "Enter address \n";
                            }
                        }

                        // The name check runs for both FAQ sub-options.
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
                    if (rowFPSStatus != null)
                    {
                        if (rowFPSStatus.AcknowledgmentNo == null)
                        {
                            vldMsg += "Enter acknowledgment no.\n";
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
                        // For FPS, an existing shop needs its FPS number and a new one needs an
                        // address. Either way, FPSName is required next.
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

                        // FPS FAQ requires FPSName, while the FPS complaint and status branches
                        // require FPSOwnerName.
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
                        // Only null counts as missing for EmployeeCode. The e-mail and mobile
                        // checks below also reject empty strings.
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
                    // Employee FAQ checks the code, address, e-mail and mobile on rowEmpFAQ.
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

                        if (rowEmpFAQ.GrievatorEmailId == null || rowEmpFAQ.GrievatorEmailId == string.Empty)
                        {
                            vldMsg += "Enter e-mailid\n";
                        }
                        if (rowEmpFAQ.GrievatorMobileNo == null || rowEmpFAQ.GrievatorMobileNo == string.Empty)
                        {
                            vldMsg += "Enter mobile no.\n";
                        }

                    }
                }

                else if (IsChackedrbtnOther && IsChackedrbtnComplaint)
                {
                    if (rowOtherComplaint != null)
                    {
                        // The Other complaint branch requires a free-text name and address,
                        // because there is no card, shop or employee code to identify the person.
                        if (rowOtherComplaint.OtherName == null)
                        {
                            vldMsg += "Enter name \n";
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

                // vldMsg starts as string.Empty and is only ever appended to, so a non-empty
                // string means at least one check failed.
                if (vldMsg != null && vldMsg != "")
                {
                    chkvalid = false;
                    commonStatic.MessageBoxInformation(vldMsg);
                }
            }
            catch (Exception ex)
            {
                // Any exception during the checks makes the result false and shows the raw
                // exception message, so a failure never lets the form pass.
                chkvalid = false;
                commonStatic.MessageBoxInformation(ex.Message);
            }

            return chkvalid;
        }
        
        #endregion

        #region GrievanceGetById and FAQGetById
        /// <summary>
        /// Thin wrapper over the master agent. The grievance list for the given raised-by property
        /// arrives later through GrievanceGetByRaisedIdCompleted.
        /// </summary>
        private void GrievanceGetByRaisedPropId(int intRaisedPropId)
        {
            Agent.GrievanceGetByRaisedId(intRaisedPropId, GrievanceGetByRaisedIdCompleted);
        }

        /// <summary>
        /// Same pattern as above for FAQs. Results come through FAQGetByRaisedIdCompleted, not as a
        /// return value.
        /// </summary>
        private void FAQGetByRaisedId(int intRaisedPropId)
        {
            Agent.FAQGetByGrivancePropId(intRaisedPropId, FAQGetByRaisedIdCompleted);
        }

        #endregion

        #region ClearAll

        /// <summary>
        /// Gives every category's working row and every FAQ, workflow and status list a new empty
        /// instance, and each setter notifies the view. The member detail list, search results,
        /// lookup lists, rowGlobal rows, ticket number, ticket date and all flags keep their
        /// values.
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

            objdbmlFAQRCGrievanceViewList = new ObservableCollection<dbmlFAQGrievanceView>();
            objdbmlFAQFPSGrievanceViewList = new ObservableCollection<dbmlFAQGrievanceView>();
            objdbmlFAQEmpGrievanceViewList = new ObservableCollection<dbmlFAQGrievanceView>();

            objdbmlGrvRationCardStatusViewList = new ObservableCollection<dbmlGrvRationCardStatusView>();
            objdbmlGrvFPSStatusViewList = new ObservableCollection<dbmlGrvFPSStatusView>();
        }
        
        #endregion

        #region Button Enable/Disable

        /// <summary>
        /// The parameter order is Add, Edit, Delete, Search, Save, Cancel, Close. Each value is
        /// written through its property, so the view updates each button. Callers must pass them in
        /// this order even though the setters below run in a different order.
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
        /// Keeps the first report viewer that raises Loaded and ignores later loads. The direct
        /// cast requires the event source to be a ucReportViewerView; any other source throws here,
        /// and this method does not catch it.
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

        #region Search Window

        /// <summary>
        /// true shows the search child window and false hides it. Both need
        /// objcwGrievanceRegistryView to be set first by oncmdGDLoadSearch.
        /// </summary>
        private void ShowSearchWindow(bool blnShow)
        {
            try
            {
                if (blnShow)
                {
                    objcwGrievanceRegistryView.ShowHandlerDialog();
                }
                else
                {
                    objcwGrievanceRegistryView.HideHandlerDialog();
                }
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
        /// Keeps the search child window from its first Loaded event; ShowSearchWindow and the
        /// double-click handler use it.
        /// </summary>
        private void oncmdGDLoadSearch(RoutedEventArgs obj)
        {
            // A null event or a window already stored is ignored. The first window to load is the
            // only one kept.
            if (obj != null && objcwGrievanceRegistryView == null)
            {
                objcwGrievanceRegistryView = (OthersModule.ChildWindow.cwGrievanceRegistryView)obj.OriginalSource;
            }
        }

        /// <summary>
        /// Acts only on the search window's grid "grdGrvSearch" with a focused data row. The
        /// ticket is fetched again by its RegistrationId, and
        /// GrievanceRegistrationGetByRegistrationIdCompleted fills the screen with it.
        /// </summary>
        private void oncmdMouseDoubleClickSearch(object obj)
        {
            try
            {
                // Compares the runtime type's exact name, so a control whose type is named
                // differently is ignored even if it derives from GridControl.
                if (obj != null && obj.GetType().Name == "GridControl")
                {
                    GridControl DataGrid = obj as GridControl;
                    // A negative FocusedRowHandle and a null RegistrationId cell both skip the
                    // fetch. The window is still hidden below.
                    if (DataGrid.Name == "grdGrvSearch" && DataGrid.View.FocusedRowHandle >= 0 && DataGrid.GetFocusedRowCellValue("RegistrationId") != null)
                    {
                        // The row is read from the stored child window's grid, not from the
                        // sender. This relies on objcwGrievanceRegistryView already being set.
                        dbmlGrievanceAlertView rowSearch = (dbmlGrievanceAlertView)objcwGrievanceRegistryView.grdGrvSearch.GetFocusedRow();
                        if (rowSearch != null)
                        {
                            isBusy = true;
                            // isBusy is raised before the async call. The handler returns at once
                            // and the reply is handled by
                            // GrievanceRegistrationGetByRegistrationIdCompleted.
                            AgentOther.GrievanceRegistrationGetByRegistrationId(rowSearch.RegistrationId, GrievanceRegistrationGetByRegistrationIdCompleted);
                        }
                    }
                }
                // The window is hidden on every path that reaches this line, whether or not a row
                // qualified for loading.
                ShowSearchWindow(false);
            }
            catch (Exception ex)
            {
                // On failure the window is hidden and isBusy is cleared before reporting, so the
                // screen is not left busy. If the hide call itself throws here, that exception
                // leaves the method.
                ShowSearchWindow(false);
                isBusy = false;
                ExceptionHandleClass.MessageBoxExceptionHandle
                    (Assembly.GetExecutingAssembly().GetName().Name,
                     MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(),
                     MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
            }
        }

        #endregion


    }
}
