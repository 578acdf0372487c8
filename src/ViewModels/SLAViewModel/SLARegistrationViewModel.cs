/*
 * Runs a screen for entering and maintaining SLA registration records. One editable record lives
 * in rowdbmlSLARegistration, and asynchronous service calls fill the lookup lists when their
 * completion callbacks assign the bound collections. Insert, edit, delete, record fetch and code
 * verification run as blocking calls on the same two agents. Add and Edit set IsAddOperation or
 * IsEditOperation, which Save and Cancel read to pick their branch, while ButtonEnableDisable and
 * EnableControl move the toolbar and inputs between idle, entry and view states. The search child
 * window must first be captured by cmdGDLoadSearch before ShowSearchWindow or a double-click in
 * its grid can work. OnNavigatedTo supplies the BusinessProcessId stamped on new records and the
 * view title.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using GalaSoft.MvvmLight;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Common;
using Common.ServiceAgent;
using System.Reflection;
using Common.SmartePDSService;
using OthersModule.Services;
using System.Collections.ObjectModel;
using DevExpress.Xpf.Grid;
using Common.ServiceAgent.OtherWCFAgent;
using Common.ServiceAgent.MasterWCFAgent;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using GalaSoft.MvvmLight.Messaging;
using OthersModule.ChildWindow;
using DevExpress.Xpf.Editors;

namespace OthersModule.ViewModels.SLAViewModel
{
    /// <summary>
    /// View model bound to the SLA registration view; it also takes part in Prism navigation, which
    /// can ask it to confirm leaving and pass it a business process id when it is shown.
    /// </summary>
    public class SLARegistrationViewModel : VMbase, IConfirmNavigationRequest, INavigationAware
    {
        #region Variables

        #region General Purpose Variables

        /// <summary>
        /// Raised by ConfirmNavigationRequest to ask the view for a yes/no answer before navigation
        /// proceeds.
        /// </summary>
        private readonly InteractionRequest<Confirmation> navigationInteractionRequest;
        /// <summary>
        /// Fixed id passed to MastersCollectionGetByBusinessProcessId both at load and on refresh
        /// to fetch the category list; being static and not readonly, it is shared by every
        /// instance.
        /// </summary>
        private static int intBusinessProcessIdMastersCollection = 1500;

        /// <summary>
        /// Agent used for SLA registration, requirement and ration card calls; some of its methods
        /// report through callbacks and others return their result directly.
        /// </summary>
        OtherWCFagent Agent = new OtherWCFagent();
        /// <summary>
        /// Search child window, set only by oncmdGDLoadSearch; ShowSearchWindow and the
        /// double-click handler use it, so both fail until it is captured.
        /// </summary>
        OthersModule.ChildWindow.cwSLARegistrationView objcwSLARegistrationView;

        // Masters Variables
        MasterWCFagent AgentMaster = new MasterWCFagent();
        /// <summary>
        /// The next three lists start null and are only assigned when their load callbacks succeed.
        /// </summary>
        ObservableCollection<dbmlSLARegistration> _lstdbmlSLARegistration;
        ObservableCollection<dbmlSLRequierment> _lstdbmlSLRequierment;
        ObservableCollection<dbmlMastersCollection> _lstdbmlMastersCollection;
        /// <summary>
        /// These lists start empty rather than null, so the bound lookups have a list before the
        /// first callback arrives.
        /// </summary>
        ObservableCollection<dbmlProperties> _lstdbmlPropertiesTimeSchedule = new ObservableCollection<dbmlProperties>();
        ObservableCollection<dbmlProperties> _lstdbmlPropertiesPenaltyType = new ObservableCollection<dbmlProperties>();
        ObservableCollection<dbmlProperties> _lstdbmlPropertiesRaisedBy = new ObservableCollection<dbmlProperties>();
        ObservableCollection<dbmlProperties> _lstdbmlPropertiesSLAStatus = new ObservableCollection<dbmlProperties>();
        ObservableCollection<dbmlUser> _lstdbmlUser = new ObservableCollection<dbmlUser>();

        #endregion

        #region My Variables

        /// <summary>
        /// The record currently shown and edited; ClearAll, the double-click load and a successful
        /// insert replace the whole object, so any reference to the old one is stale afterwards.
        /// </summary>
        dbmlSLARegistration _rowdbmlSLARegistration = new dbmlSLARegistration();
        /// <summary>
        /// Set from the navigation parameter in OnNavigatedTo and written as BPId on each insert by
        /// SetSave.
        /// </summary>
        int _businessProcessId;

        /// <summary>
        /// Initial button states; OnLoad overwrites all of these except the two print flags through
        /// ButtonEnableDisable.
        /// </summary>
        bool _IsAddEnable = true;
        bool _IsEditEnable = false;
        bool _IsSearchEnable = true;
        bool _IsCloseEnable = true;
        bool _IsDeleteEnable = true;
        bool _IsSaveEnable = true;
        bool _IsCancelEnable = true;
        bool _IsPrintLicense = true;
        bool _IsPrintReceipt = true;

        /// <summary>
        /// Read once from SecurityInfoClient when the view model is built; a later change there is
        /// not picked up.
        /// </summary>
        string _dateFormat = SecurityInfoClient.DateFormat;

        /// <summary>
        /// Mode flags for the pending Save or Cancel: Add sets the first, Edit sets the second, and
        /// a successful save or a cancel clears both.
        /// </summary>
        bool _IsAddOperation = false;
        bool _IsEditOperation = false;
        /// <summary>
        /// Locks the input controls until Add or Edit sets it to true.
        /// </summary>
        bool _EnableControl = false;
        int _intRowHandle = 0;
        bool _isBusy = false;
        string _ViewTitle = "";
        string _FPSNO = string.Empty;
        /// <summary>
        /// Multi-line text describing the party found by verification or loaded with a record;
        /// cleared whenever the raised-by choice changes.
        /// </summary>
        string _FPSDetails = string.Empty;
        /// <summary>
        /// Caption for the code input; SetLabel changes it to match the selected raised-by type.
        /// </summary>
        string _LabelVerifyBy = "FPS No.";

        /// <summary>
        /// Date and time are kept separately, and oncmdSave joins the date part of the first with
        /// the time of day of the second.
        /// </summary>
        DateTime? _dtSLARegDate = null;
        DateTime? _dtSLARegTime = null;

        /// <summary>
        /// Left at the Visibility default (Visible) until ShowSearchWindow picks which of the two
        /// buttons to show.
        /// </summary>
        Visibility _btnGetDataVisible;
        Visibility _btnGetDataAllVisible;

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the SLARegistrationViewModel class.
        /// </summary>
        public SLARegistrationViewModel(IDataService dataService, IEventAggregator eventAggregator, IRegionManager regionManager)
        {
            // Any failure while loading is reported through the shared exception handler instead
            // of escaping, so the view model is still created, though commands that OnLoad had not
            // yet reached stay null.
            try
            {
                navigationInteractionRequest = new InteractionRequest<Confirmation>();
                Agent = new OtherWCFagent();
                OnLoad();
            }
            catch (Exception ex)
            {
                // Inside a constructor, GetCurrentMethod().Name is ".ctor", so the report names
                // the constructor that way.
                string MethodName = MethodBase.GetCurrentMethod().Name;
                string ClassName = MethodBase.GetCurrentMethod().ReflectedType.Name.ToString();
                string AssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
                ExceptionHandleClass.MessageBoxExceptionHandle(AssemblyName, ClassName, MethodName, ex.Message.ToString());
            }
        }

        #endregion

        #region Properties

        #region Buttons Task Management
        /// <summary>
        /// Add Command
        /// </summary>
        public ICommand cmdAdd { get; private set; }
        /// <summary>
        /// Edit Command
        /// </summary>
        public ICommand cmdEdit { get; private set; }
        /// <summary>
        /// Delete Command
        /// </summary>
        public ICommand cmdDelete { get; private set; }
        /// <summary>
        /// Save Command
        /// </summary>
        public ICommand cmdSave { get; private set; }
        /// <summary>
        /// Search Command
        /// </summary>
        public ICommand cmdSearch { get; private set; }
        /// <summary>
        /// Cancel Command
        /// </summary>
        public ICommand cmdCancel { get; private set; }
        /// <summary>
        /// Close Command
        /// </summary>
        public ICommand cmdClose { get; private set; }
        /// <summary>
        /// Close Command
        /// </summary>
        public ICommand CloseCommand { get; private set; }
        public ICommand cmdPrintReceipt { get; private set; }
        public ICommand cmdPrintLicense { get; private set; }
        /// <summary>
        /// Bound to the search window's loaded event; its handler keeps the routed event's source
        /// as the child window reference.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand<System.Windows.RoutedEventArgs> cmdGDLoadSearch { get; private set; }
        public GalaSoft.MvvmLight.Command.RelayCommand<System.Windows.RoutedEventArgs> cmdGDLoadSearchDP { get; private set; }
        public ICommand cmdMouseDoubleClickActiveSearch { get; private set; }
        public ICommand cmdMouseDoubleClick { get; private set; }
        #endregion

        #region Masters Properties

        #region Masters Class Variables

        /// <summary>
        /// To get all the Properties details.
        /// </summary>
        public ObservableCollection<dbmlSLARegistration> lstdbmlSLARegistration
        {
            get { return _lstdbmlSLARegistration; }
            set { _lstdbmlSLARegistration = value; RaisePropertyChanged("lstdbmlSLARegistration"); }
        }
        public ObservableCollection<dbmlSLRequierment> lstdbmlSLRequierment
        {
            get { return _lstdbmlSLRequierment; }
            set { _lstdbmlSLRequierment = value; RaisePropertyChanged("lstdbmlSLRequierment"); }
        }
        public ObservableCollection<dbmlMastersCollection> lstdbmlMastersCollection
        {
            get { return _lstdbmlMastersCollection; }
            set { _lstdbmlMastersCollection = value; RaisePropertyChanged("lstdbmlMastersCollection"); }
        }
        public ObservableCollection<dbmlProperties> lstdbmlPropertiesTimeSchedule
        {
            get { return _lstdbmlPropertiesTimeSchedule; }
            set { _lstdbmlPropertiesTimeSchedule = value; RaisePropertyChanged("lstdbmlPropertiesTimeSchedule"); }
        }
        public ObservableCollection<dbmlProperties> lstdbmlPropertiesPenaltyType
        {
            get { return _lstdbmlPropertiesPenaltyType; }
            set { _lstdbmlPropertiesPenaltyType = value; RaisePropertyChanged("lstdbmlPropertiesPenaltyType"); }
        }
        public ObservableCollection<dbmlProperties> lstdbmlPropertiesRaisedBy
        {
            get { return _lstdbmlPropertiesRaisedBy; }
            set { _lstdbmlPropertiesRaisedBy = value; RaisePropertyChanged("lstdbmlPropertiesRaisedBy"); }
        }
        public ObservableCollection<dbmlProperties> lstdbmlPropertiesSLAStatus
        {
            get { return _lstdbmlPropertiesSLAStatus; }
            set { _lstdbmlPropertiesSLAStatus = value; RaisePropertyChanged("lstdbmlPropertiesSLAStatus"); }
        }
        public ObservableCollection<dbmlUser> lstdbmlUser
        {
            get { return _lstdbmlUser; }
            set { _lstdbmlUser = value; RaisePropertyChanged("lstdbmlUser"); }
        }
        /// <summary>
        /// Assigning a new record raises a change for the whole object, which rebinds every field
        /// of the form at once.
        /// </summary>
        public dbmlSLARegistration rowdbmlSLARegistration { get { return _rowdbmlSLARegistration; } set { _rowdbmlSLARegistration = value; RaisePropertyChanged("rowdbmlSLARegistration"); } }

        #endregion

        #region Masters Property Army

        /// <summary>
        /// These three commands receive the DevExpress edit-value event directly from the
        /// raised-by, category and requirement editors.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand<DevExpress.Xpf.Editors.EditValueChangedEventArgs> cmdPropertiesRaisedByEditValueChanged { get; private set; }
        public GalaSoft.MvvmLight.Command.RelayCommand<DevExpress.Xpf.Editors.EditValueChangedEventArgs> cmdMastersCollectionEditValueChanged { get; private set; }
        public GalaSoft.MvvmLight.Command.RelayCommand<DevExpress.Xpf.Editors.EditValueChangedEventArgs> cmdSLRequiermentEditValueChanged { get; private set; }
        /// <summary>
        /// When the raised-by type changes, the code caption is updated and the identity filled in
        /// by an earlier verification is wiped, so a verified name or id cannot carry over to a
        /// different type.
        /// </summary>
        private void oncmdPropertiesRaisedByEditValueChanged(EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                // SetLabel runs for any non-null value, including zero or negative ids, which
                // match no case and leave the caption unchanged.
                SetLabel(Convert.ToInt32(e.NewValue));

                // Unboxing requires that NewValue holds an int; Code itself is not cleared here,
                // only the details found from it.
                if ((int)e.NewValue > 0)
                {
                    FPSDetails = string.Empty;
                    rowdbmlSLARegistration.Name = string.Empty;
                    rowdbmlSLARegistration.MobileNo = string.Empty;
                    rowdbmlSLARegistration.FPS_RC_OtherId = 0;
                }
            }
        }
        /// <summary>
        /// A new category needs its own requirement list, so the list is reloaded asynchronously
        /// and the schedule and penalty derived from the old requirement are reset to zero.
        /// </summary>
        private void oncmdMastersCollectionEditValueChanged(EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                // The requirement list changes only when
                // SLRequiermentGetBySLACateogoryMCIdCompleted runs; SLReqId itself is not reset
                // here.
                Agent.SLRequiermentGetBySLACateogoryMCId((int)e.NewValue, SLRequiermentGetBySLACateogoryMCIdCompleted);

                rowdbmlSLARegistration.TimeSchedulePropId = 0;
                rowdbmlSLARegistration.PenaltyTypePropId = 0;
            }
        }
        /// <summary>
        /// Choosing a requirement copies its time schedule and penalty type into the record with a
        /// blocking service call.
        /// </summary>
        private void oncmdSLRequiermentEditValueChanged(EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((int)e.NewValue > 0)
                {
                    returndbmlSLRequierment objreturn = Agent.SLRequiermentGetBySLReqId((int)e.NewValue);

                    // Status id 1 is the success value throughout this class; an empty list or any
                    // other status leaves the schedule and penalty untouched, and only a
                    // non-success status shows the server's message.
                    if (objreturn != null && (objreturn.objdbmlStatus.StatusId == 01 && objreturn.lstdbmlSLRequierment.Count > 0))
                    {
                        // Only the first returned requirement is used, even if the server sends
                        // several.
                        rowdbmlSLARegistration.TimeSchedulePropId = objreturn.lstdbmlSLRequierment.FirstOrDefault().TimeSchedulePropId;
                        rowdbmlSLARegistration.PenaltyTypePropId = objreturn.lstdbmlSLRequierment.FirstOrDefault().PenaltyTypePropId;
                    }
                    else if (objreturn != null)
                    {
                        commonStatic.MessageBoxError(objreturn.objdbmlStatus.Status);
                    }
                }
            }
        }
        #endregion

        #region Masters Property

        /// <summary>
        /// this is to give a a view title
        /// </summary>
        public string ViewTitle
        {
            get { return _ViewTitle; }
            set { _ViewTitle = value; RaisePropertyChanged("ViewTitle"); }
        }
        #endregion

        #endregion

        #region My Properties

        /// <summary>
        /// Each toolbar flag raises its own change notification; ButtonEnableDisable sets seven of
        /// them together.
        /// </summary>
        public bool IsAddEnable { get { return _IsAddEnable; } set { _IsAddEnable = value; RaisePropertyChanged("IsAddEnable"); } }
        public bool IsEditEnable { get { return _IsEditEnable; } set { _IsEditEnable = value; RaisePropertyChanged("IsEditEnable"); } }
        public bool IsSearchEnable { get { return _IsSearchEnable; } set { _IsSearchEnable = value; RaisePropertyChanged("IsSearchEnable"); } }
        public bool IsCloseEnable { get { return _IsCloseEnable; } set { _IsCloseEnable = value; RaisePropertyChanged("IsCloseEnable"); } }
        public bool IsDeleteEnable { get { return _IsDeleteEnable; } set { _IsDeleteEnable = value; RaisePropertyChanged("IsDeleteEnable"); } }
        public bool IsSaveEnable { get { return _IsSaveEnable; } set { _IsSaveEnable = value; RaisePropertyChanged("IsSaveEnable"); } }
        public bool IsCancelEnable { get { return _IsCancelEnable; } set { _IsCancelEnable = value; RaisePropertyChanged("IsCancelEnable"); } }
        public bool IsPrintLicense { get { return _IsPrintLicense; } set { _IsPrintLicense = value; RaisePropertyChanged("IsPrintLicense"); } }
        public bool IsPrintReceipt { get { return _IsPrintReceipt; } set { _IsPrintReceipt = value; RaisePropertyChanged("IsPrintReceipt"); } }

        public string dateFormat { get { return _dateFormat; } set { _dateFormat = value; RaisePropertyChanged("dateFormat"); } }

        /// <summary>
        /// These two mode flags and intRowHandle raise no change notification, so they are only
        /// read in code and not followed by bindings.
        /// </summary>
        public bool IsAddOperation { get { return _IsAddOperation; } set { _IsAddOperation = value; } }
        public bool IsEditOperation { get { return _IsEditOperation; } set { _IsEditOperation = value; } }
        /// <summary>
        /// Bound to the editability of the input controls; true only between Add or Edit and a
        /// successful save or a cancel.
        /// </summary>
        public bool EnableControl { get { return _EnableControl; } set { _EnableControl = value; RaisePropertyChanged("EnableControl"); } }
        public int intRowHandle { get { return _intRowHandle; } set { _intRowHandle = value; } }

        /// <summary>
        /// Uses the expression-based RaisePropertyChanged, so the notified name follows a rename of
        /// the property.
        /// </summary>
        public int BusinessProcessId
        {
            get
            {
                return _businessProcessId;
            }
            set
            {
                _businessProcessId = value;
                RaisePropertyChanged(() => BusinessProcessId);
            }
        }
        /// <summary>
        /// A single flag shared by all operations, so the first callback to finish clears it even
        /// while other requests started in OnLoad are still pending.
        /// </summary>
        public bool isBusy { get { return _isBusy; } set { _isBusy = value; RaisePropertyChanged("isBusy"); } }

        public string FPSNO { get { return _FPSNO; } set { _FPSNO = value; RaisePropertyChanged("FPSNO"); } }
        /// <summary>
        /// Free text built by verification or record loading; it is not stored in the record and is
        /// only shown.
        /// </summary>
        public string FPSDetails { get { return _FPSDetails; } set { _FPSDetails = value; RaisePropertyChanged("FPSDetails"); } }
        public string LabelVerifyBy { get { return _LabelVerifyBy; } set { _LabelVerifyBy = value; RaisePropertyChanged("LabelVerifyBy"); } }


        /// <summary>
        /// Nullable so an empty editor reaches CheckValidate as null and is reported there instead
        /// of failing the save.
        /// </summary>
        public DateTime? dtSLARegDate { get { return _dtSLARegDate; } set { _dtSLARegDate = value; RaisePropertyChanged("dtSLARegDate"); } }
        public DateTime? dtSLARegTime { get { return _dtSLARegTime; } set { _dtSLARegTime = value; RaisePropertyChanged("dtSLARegTime"); } }

        /// <summary>
        /// Exactly one of these two buttons is made visible each time the search window opens.
        /// </summary>
        public Visibility btnGetDataVisible { get { return _btnGetDataVisible; } set { _btnGetDataVisible = value; RaisePropertyChanged("btnGetDataVisible"); } }
        public Visibility btnGetDataAllVisible { get { return _btnGetDataAllVisible; } set { _btnGetDataAllVisible = value; RaisePropertyChanged("btnGetDataAllVisible"); } }
        #endregion

        #endregion

        #region Methods

        #region Controller

        /// <summary>
        /// To initialize all the commands and respective delegates.
        /// </summary>
        private void OnLoad()
        {
            // One blocking server timestamp fills both date and time; if this or any following
            // call throws, OnLoad stops before the commands below are created and the
            // constructor's catch reports it.
            dtSLARegDate = dtSLARegTime = Agent.GetServerDate();

            // Loads the registration list up front so the search grid already has rows the first
            // time it opens.
            Agent.SLARegistrationGetAll(SLARegistrationGetAllCompleted);

            // The next calls only start requests; their callbacks assign the lookup lists whenever
            // the responses arrive, in any order.
            AgentMaster.MastersCollectionGetByBusinessProcessId(intBusinessProcessIdMastersCollection, MastersCollectionGetByBusinessProcessIdCompleted);

            // All four property types share one callback, which tells the responses apart by the
            // PropertyTypeId of their first item.
            AgentMaster.PropertiesGetByPropertyTypeId((int)enumPropertiesType.SLATimeScheduleType, PropertiesGetByPropertyTypeIdCompleted);
            AgentMaster.PropertiesGetByPropertyTypeId((int)enumPropertiesType.SLAPenaltyType, PropertiesGetByPropertyTypeIdCompleted);
            AgentMaster.PropertiesGetByPropertyTypeId((int)enumPropertiesType.SLAComplaintOrRequestRaisedByType, PropertiesGetByPropertyTypeIdCompleted);
            AgentMaster.PropertiesGetByPropertyTypeId((int)enumPropertiesType.SLAStatus, PropertiesGetByPropertyTypeIdCompleted);

            // Fills the list of users the record can be handed to; CheckValidate requires one of
            // them to be chosen.
            AgentMaster.UserGetByUserTypePropId((int)enumPropertiesType.UserTypeSLA, UserGetByUserTypePropIdCompleted);

            #region Buttons

            // Commands are created after the service requests have started, so a failing request
            // call leaves every command null.
            cmdAdd = new WpfRichText.Ex.Commands.DelegateCommand<object>(oncmdAdd);
            cmdEdit = new WpfRichText.Ex.Commands.DelegateCommand<object>(oncmdEdit);
            cmdSave = new WpfRichText.Ex.Commands.DelegateCommand<object>(oncmdSave);
            cmdDelete = new WpfRichText.Ex.Commands.DelegateCommand<object>(oncmdDelete);
            cmdSearch = new WpfRichText.Ex.Commands.DelegateCommand<object>(oncmdSearch);
            cmdCancel = new WpfRichText.Ex.Commands.DelegateCommand<object>(oncmdCancel);

            cmdMouseDoubleClickSearch = new WpfRichText.Ex.Commands.DelegateCommand<object>(oncmdMouseDoubleClickSearch);
            cmdSearchGetAll = new WpfRichText.Ex.Commands.DelegateCommand<object>(oncmdSearchGetAll);
            cmdGDLoadSearch = new GalaSoft.MvvmLight.Command.RelayCommand<System.Windows.RoutedEventArgs>(new Action<RoutedEventArgs>(this.oncmdGDLoadSearch));

            cmdRefreshMastersCollection = new WpfRichText.Ex.Commands.DelegateCommand<object>(oncmdRefreshMastersCollection);
            cmdRefreshPropertiesTimeSchedule = new WpfRichText.Ex.Commands.DelegateCommand<object>(oncmdRefreshPropertiesTimeSchedule);
            cmdRefreshPropertiesPenaltyType = new WpfRichText.Ex.Commands.DelegateCommand<object>(oncmdRefreshPropertiesPenaltyType);
            cmdRefreshPropertiesRaisedBy = new WpfRichText.Ex.Commands.DelegateCommand<object>(oncmdRefreshPropertiesRaisedBy);
            cmdRefreshSLRequierment = new WpfRichText.Ex.Commands.DelegateCommand<object>(oncmdRefreshSLRequierment);
            cmdRefreshPropertiesSLAStatus = new WpfRichText.Ex.Commands.DelegateCommand<object>(oncmdRefreshPropertiesSLAStatus);
            cmdRefreshUser = new WpfRichText.Ex.Commands.DelegateCommand<object>(oncmdRefreshUser);

            cmdVerify = new WpfRichText.Ex.Commands.DelegateCommand<object>(oncmdVerify);

            // Idle state: only Add, Search and Close are enabled, so Edit and Delete wait until a
            // record is loaded or saved.
            ButtonEnableDisable(true, false, false, true, false, false, true);

            #endregion

            #region ComboBox Edit Value Change

            // The three combo box handlers are created last; until this point the combo box
            // commands are null.
            cmdPropertiesRaisedByEditValueChanged = new GalaSoft.MvvmLight.Command.RelayCommand<EditValueChangedEventArgs>(oncmdPropertiesRaisedByEditValueChanged);
            cmdMastersCollectionEditValueChanged = new GalaSoft.MvvmLight.Command.RelayCommand<EditValueChangedEventArgs>(oncmdMastersCollectionEditValueChanged);
            cmdSLRequiermentEditValueChanged = new GalaSoft.MvvmLight.Command.RelayCommand<EditValueChangedEventArgs>(oncmdSLRequiermentEditValueChanged);

            #endregion
        }

        /// <summary>
        /// To check the conditon of the cr properties
        /// </summary>
        /// <returns></returns>
        private bool CheckValidate()
        {
            // Collects every problem into one message so the user sees all missing fields at once
            // instead of one per save attempt.
            bool flgValidate = true;
            string errormessage = string.Empty;
            try
            {
                // oncmdSave reads dtSLARegDate.Value and dtSLARegTime.Value right after this
                // check, so either being null must stop the save here.
                if (dtSLARegDate == null || dtSLARegTime == null)
                {
                    errormessage += "enter SLR Date and Time.\n";
                }
                // A HandedId of 0 is treated as no user chosen; with both checks failing the
                // message reads "enter SLR Date and Time." followed on a new line by "Select
                // Handed User".
                if (rowdbmlSLARegistration.HandedId == 0)
                {
                    errormessage += "Select Handed User";
                }
                // Any text collected means the record is invalid, and the message box is shown
                // before false is returned.
                if (errormessage != null && errormessage != "")
                {
                    flgValidate = false;
                    commonStatic.MessageBoxInformation(errormessage);
                }
            }
            catch (Exception ex)
            {
                // An exception during the checks, for example a null record, also blocks the save
                // and shows the exception text.
                flgValidate = false;
                commonStatic.MessageBoxInformation(ex.Message);
            }
            return flgValidate;
        }

        /// <summary>
        /// To set the Enable and Disable for all the buttons according to the operation need.
        /// </summary>
        private void ButtonEnableDisable(bool blnAdd, bool blnEdit, bool blnDelete, bool blnSearch, bool blnSave, bool blnCancel, bool blnClose)
        {
            try
            {
                // Parameter order is add, edit, delete, search, save, cancel, close; the print
                // flags are never touched here.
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
                string MethodName = MethodBase.GetCurrentMethod().Name;
                string ClassName = MethodBase.GetCurrentMethod().ReflectedType.Name.ToString();
                string AssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
                ExceptionHandleClass.MessageBoxExceptionHandle(AssemblyName, ClassName, MethodName, ex.Message.ToString());
            }
        }


        /// <summary>
        /// To clear all the properties.
        /// </summary>
        private void ClearAll()
        {
            // A new object rather than cleared fields, so every bound input resets to the defaults
            // of a fresh record.
            rowdbmlSLARegistration = new dbmlSLARegistration();
            FPSDetails = string.Empty;
        }

        /// <summary>
        /// To update all the column when its save or update.
        /// </summary>
        private void SetSave()
        {

            // Stamps come from the server clock via a blocking call, not from the local machine.
            DateTime UDate = Agent.GetServerDate();

            if (IsAddOperation)
            {
                // Only inserts set the business process, creator and create date; edits keep the
                // values already on the record.
                rowdbmlSLARegistration.BPId = BusinessProcessId;
                rowdbmlSLARegistration.CreateDate = UDate;
                rowdbmlSLARegistration.UpdateDate = UDate;
                rowdbmlSLARegistration.CreateId = SecurityInfoClient.UserId;
                rowdbmlSLARegistration.UpdateId = SecurityInfoClient.UserId;
                // A zero key is sent on insert so the server assigns the new SLARegId, which
                // oncmdSave then uses to reload the record.
                rowdbmlSLARegistration.SLARegId = 0;
            }
            else if (IsEditOperation)
            {
                // Marks the edit as busy before the blocking call; oncmdSave's finally clears it
                // again.
                isBusy = true;
                rowdbmlSLARegistration.UpdateDate = UDate;
                rowdbmlSLARegistration.UpdateId = SecurityInfoClient.UserId;

            }
        }

        /// <summary>
        /// Maps the raised-by property id to the caption of the code input used by oncmdVerify.
        /// </summary>
        private void SetLabel(int intRaisedById)
        {
            // The FPS employee and administration types share the "User Id " caption because both
            // are verified against user login ids.
            switch (intRaisedById)
            {
                case (int)enumPropertiesType.SLAComplaintOrRequestRaisedByScanFPS:
                    LabelVerifyBy = "FPS No. ";
                    break;

                case (int)enumPropertiesType.SLAComplaintOrRequestRaisedByFPSEmployee:
                    LabelVerifyBy = "User Id ";
                    break;

                case (int)enumPropertiesType.SLAComplaintOrRequestRaisedByAdministration:
                    LabelVerifyBy = "User Id ";
                    break;

                case (int)enumPropertiesType.SLAComplaintOrRequestRaisedByScanRationCardNo:
                    LabelVerifyBy = "Ration Card No. ";
                    break;

                case (int)enumPropertiesType.SLAComplaintOrRequestRaisedByScanRationCardEmployee:
                    LabelVerifyBy = "Code ";
                    break;

                // Any other id, including zero, leaves the previous caption in place.
                default:
                    break;
            }
        }

        /// <summary>
        /// To show the search window.
        /// </summary>
        /// <param name="blnShow"></param>
        private void ShowSearchWindow(bool blnShow)
        {
            try
            {
                // Passing true also chooses which load button to show before the dialog opens.
                if (blnShow)
                {
                    // A UserId of -1 shows the load-all button and hides the ordinary one; any
                    // other user id shows the reverse.
                    if (Agent.objSecurityInfo.UserId == -1)
                    {
                        btnGetDataAllVisible = Visibility.Visible;
                        btnGetDataVisible = Visibility.Hidden;
                    }
                    else
                    {
                        btnGetDataAllVisible = Visibility.Hidden;
                        btnGetDataVisible = Visibility.Visible;
                    }
                    // Throws if the child window has not been captured yet; the catch below
                    // reports that to the user.
                    objcwSLARegistrationView.ShowHandlerDialog();
                }
                else
                {
                    objcwSLARegistrationView.HideHandlerDialog();
                }
            }
            catch (Exception ex)
            {
                string MethodName = MethodBase.GetCurrentMethod().Name;
                string ClassName = MethodBase.GetCurrentMethod().ReflectedType.Name.ToString();
                string AssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
                ExceptionHandleClass.MessageBoxExceptionHandle(AssemblyName, ClassName, MethodName, ex.Message.ToString());
            }
        }

        /// <summary>
        /// Keeps the first non-null source it is given; later loaded events from the same or
        /// another window are ignored while a reference is held.
        /// </summary>
        private void oncmdGDLoadSearch(RoutedEventArgs obj)
        {
            if ((obj != null) && (objcwSLARegistrationView == null))
            {
                // The cast requires the event to come from the search child window itself; any
                // other source throws here.
                objcwSLARegistrationView = (OthersModule.ChildWindow.cwSLARegistrationView)obj.OriginalSource;
            }
        }

        #endregion

        #region Command


        /// <summary>
        /// To Double click on Selected item of Search window
        /// </summary>
        public ICommand cmdMouseDoubleClickSearch { get; private set; }
        /// <summary>
        /// Handles a double-click in the search grid by loading the chosen record in full,
        /// refreshing its requirement list and shop details, and switching the form to view mode
        /// before closing the search window.
        /// </summary>
        private void oncmdMouseDoubleClickSearch(object obj)
        {
            try
            {
                if (obj != null)
                {
                    // The as cast yields null for non-grid arguments, but the type name check
                    // below runs before gdTemp is used.
                    DevExpress.Xpf.Grid.GridControl gdTemp = new DevExpress.Xpf.Grid.GridControl();
                    gdTemp = obj as DevExpress.Xpf.Grid.GridControl;
                    Type objType = obj.GetType();
                    // Only a type named exactly GridControl passes, so a derived grid type falls
                    // through to hiding the window.
                    if (objType.Name == "GridControl")
                    {
                        // Only the grid named grdGrvSearch loads a record; a double-click on any
                        // other grid simply closes the search window.
                        switch (gdTemp.Name)
                        {
                            case "grdGrvSearch":
                                // A negative row handle or a missing SLARegId cell keeps the
                                // window open instead of loading anything.
                                if (gdTemp.View.FocusedRowHandle >= 0 && gdTemp.GetFocusedRowCellValue("SLARegId") != null)
                                {
                                    isBusy = true;
                                    dbmlSLARegistration cPr = new dbmlSLARegistration();
                                    // The row is read from the child window's own grid and cast to
                                    // dbmlSLARegistration, so that grid's rows must be of that
                                    // type.
                                    cPr = (dbmlSLARegistration)objcwSLARegistrationView.grdGrvSearch.GetFocusedRow();
                                    if (cPr != null)
                                    {
                                        // The grid row only supplies the key; the full record is
                                        // fetched again with a blocking call.
                                        returndbmlSLARegistration objreturn = Agent.SLARegistrationGetBySLARegId(cPr.SLARegId);

                                        // Any status other than 1 shows the server message and
                                        // leaves the current record untouched.
                                        if (objreturn != null && objreturn.objdbmlStatus.StatusId == 01)
                                        {
                                            // An empty result list makes this null, and the next
                                            // line then throws into the catch, which closes the
                                            // window and reports the error.
                                            rowdbmlSLARegistration = objreturn.lstdbmlSLARegistration.FirstOrDefault();

                                            // Both fields get the same stored timestamp; oncmdSave
                                            // later takes its date part and its time of day, so an
                                            // unchanged record saves back the same value.
                                            dtSLARegDate = dtSLARegTime = rowdbmlSLARegistration.SLARegDate;

                                            // The requirement list for the loaded record's
                                            // category is refreshed asynchronously so its
                                            // requirement can be shown.
                                            Agent.SLRequiermentGetBySLACateogoryMCId(objreturn.lstdbmlSLARegistration.FirstOrDefault().SLACateogoryMCId, SLRequiermentGetBySLACateogoryMCIdCompleted);
                                            rowdbmlSLARegistration.SLReqId = objreturn.lstdbmlSLARegistration.FirstOrDefault().SLReqId;


                                            // The shop lookup always uses the record's Code,
                                            // whatever its raised-by type; when the status is not
                                            // 1, FPSDetails keeps whatever text it already held.
                                            returndbmlActiveFPS objreturnFPS = AgentMaster.ActiveFPSDetailsGetByShopNoForSLA(rowdbmlSLARegistration.Code);

                                            if (objreturnFPS.objdbmlStatus.StatusId == 01)
                                            {
                                                if (objreturnFPS.objdbmlActiveHeaderView.Count > 0)
                                                {
                                                    FPSDetails = "Details : \n Shop Name :-  " + objreturnFPS.objdbmlActiveHeaderView.FirstOrDefault().ShopName + " \n Shop Owner Name :- " + objreturnFPS.objdbmlActiveHeaderView.FirstOrDefault().ShopOwnerName + " \n Phone No. :- " + objreturnFPS.objdbmlActiveHeaderView.FirstOrDefault().PhoneNo + " \n Tehsil:- " + objreturnFPS.objdbmlActiveHeaderView.FirstOrDefault().ZZTehsileName + " \n District :- " + objreturnFPS.objdbmlActiveHeaderView.FirstOrDefault().ZZDistrictName;
                                                }
                                                else
                                                {
                                                    FPSDetails = string.Empty;
                                                }
                                            }

                                            IsAddEnable = false;
                                            IsEditEnable = false;
                                            EnableControl = false;
                                            // View state: everything except Save is enabled, while
                                            // the inputs stay locked until Edit is pressed.
                                            ButtonEnableDisable(true, true, true, true, false, true, true);
                                        }
                                        else
                                        {
                                            // A failed fetch clears the busy flag and shows the
                                            // server's status text; the window is still closed
                                            // below.
                                            isBusy = false;
                                            commonStatic.MessageBoxError(objreturn.objdbmlStatus.Status);
                                        }
                                        // Closes the search window after both a successful and a
                                        // failed fetch.
                                        ShowSearchWindow(false);
                                    }
                                    else
                                    {
                                        // The search window stays open; the hide below is skipped.
                                        ShowSearchWindow(true);
                                        return;
                                    }
                                }
                                else
                                {
                                    // No usable focused row: clear busy and leave the window open
                                    // for another choice.
                                    isBusy = false;
                                    ShowSearchWindow(true);
                                    return;
                                }
                                break;
                            // Any grid name other than grdGrvSearch does nothing here and falls
                            // through to closing the window.
                            default:
                                break;
                        }
                    }
                }
                // Reached for a null argument, a non-grid argument, an unrecognised grid, or after
                // a completed load.
                ShowSearchWindow(false);
            }
            catch (Exception ex)
            {
                // Errors also close the search window before the exception is reported.
                ShowSearchWindow(false);
                isBusy = false;
                string MethodName = MethodBase.GetCurrentMethod().Name;
                string ClassName = MethodBase.GetCurrentMethod().ReflectedType.Name.ToString();
                string AssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
                ExceptionHandleClass.MessageBoxExceptionHandle(AssemblyName, ClassName, MethodName, ex.Message.ToString());
            }
            finally
            {
                // Runs after the early returns too, so the busy flag never stays set by this
                // handler.
                isBusy = false;
            }
        }

        /// <summary>
        /// To get all the SLARegistration records.
        /// </summary>
        public ICommand cmdSearchGetAll { get; private set; }
        /// <summary>
        /// Reloads the registration list for the search window's load buttons; the argument is the
        /// command parameter string.
        /// </summary>
        private void oncmdSearchGetAll(object obj)
        {
            try
            {
                // A null parameter does nothing.
                if (obj == null) { return; }
                Type objType = obj.GetType();
                Type objSearchListType = obj.GetType();
                // Only string parameters are handled; any other type is ignored.
                switch (objSearchListType.Name)
                {
                    case "String":

                        switch (obj.ToString())
                        {
                            // Both recognised parameter values start the same full reload; the
                            // callback replaces the list and clears the busy flag.
                            case "SearchGetAll":
                                isBusy = true;
                                Agent.SLARegistrationGetAll(SLARegistrationGetAllCompleted);
                                break;

                            case "SearchGetByOfficeIdUserId":
                                isBusy = true;
                                Agent.SLARegistrationGetAll(SLARegistrationGetAllCompleted);
                                break;
                        }


                        break;
                }
            }
            catch (Exception ex)
            {
                string MethodName = MethodBase.GetCurrentMethod().Name;
                string ClassName = MethodBase.GetCurrentMethod().ReflectedType.Name.ToString();
                string AssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
                ExceptionHandleClass.MessageBoxExceptionHandle(AssemblyName, ClassName, MethodName, ex.Message.ToString());
            }
        }


        /// <summary>
        /// To control the Add command.
        /// </summary>
        private void oncmdAdd(object obj)
        {
            // Starts entry of a new record: blank row, add mode, entry buttons and unlocked
            // inputs.
            try
            {
                // Must run before the status is set on the next lines, because ClearAll replaces
                // the record object and would discard that value.
                ClearAll();
                IsAddOperation = true;
                IsEditOperation = false;
                ButtonEnableDisable(false, false, false, false, true, true, true);
                EnableControl = true;

                // Every new record starts with the open status.
                rowdbmlSLARegistration.StatusPropId = (int)enumPropertiesType.SLARegistrationStatusOpen;


                // The registration date and time are refreshed from the server each time Add is
                // pressed.
                dtSLARegDate = dtSLARegTime = Agent.GetServerDate();

                // Sends the string "txBlockDate" through the default messenger with the token
                // "SLARegistrationView"; only recipients registered for a string message with that
                // token receive it.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send("txBlockDate", "SLARegistrationView");

            }
            catch (Exception ex)
            {
                string MethodName = MethodBase.GetCurrentMethod().Name;
                string ClassName = MethodBase.GetCurrentMethod().ReflectedType.Name.ToString();
                string AssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
                ExceptionHandleClass.MessageBoxExceptionHandle(AssemblyName, ClassName, MethodName, ex.Message.ToString());
            }
            finally
            {
                isBusy = false;
            }
        }

        /// <summary>
        /// To control the cmd Edit Command.
        /// </summary>
        private void oncmdEdit(object obj)
        {
            // Edit works directly on the loaded record without taking a copy, so the changes are
            // made on the bound object itself.
            try
            {
                IsAddOperation = false;
                IsEditOperation = true;

                // Unlocks the inputs and leaves only Save, Cancel and Close enabled until the edit
                // ends.
                EnableControl = true;

                ButtonEnableDisable(false, false, false, false, true, true, true);

                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send("txBlockDate", "SLARegistrationView");
            }
            catch (Exception ex)
            {
                string MethodName = MethodBase.GetCurrentMethod().Name;
                string ClassName = MethodBase.GetCurrentMethod().ReflectedType.Name.ToString();
                string AssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
                ExceptionHandleClass.MessageBoxExceptionHandle(AssemblyName, ClassName, MethodName, ex.Message.ToString());
            }
        }



        /// <summary>
        /// To save the data.
        /// </summary>
        private void oncmdSave(object obj)
        {
            try
            {
                // Validation runs before the confirmation prompt, so an invalid record never asks
                // the question.
                if (CheckValidate())
                {
                    // Answering anything other than Yes leaves the record and mode unchanged.
                    if (commonStatic.MessageBoxConfirmation("Do you want to Save") == MessageBoxResult.Yes)
                    {
                        // Audit fields and the insert key are set first, and then the date, time
                        // and office are applied to the same record.
                        SetSave();

                        // Joins the two editors: a date value of some day at 09:00 and a time
                        // value of 14:30 on any day give that first day at 14:30.
                        DateTime TempSLARegDate = dtSLARegDate.Value.Date;
                        TempSLARegDate = TempSLARegDate.Add(dtSLARegTime.Value.TimeOfDay);

                        rowdbmlSLARegistration.SLARegDate = TempSLARegDate;

                        // The office always comes from the logged-in user, on both insert and
                        // edit.
                        rowdbmlSLARegistration.OfficeId = SecurityInfoClient.OfficeId;

                        // With neither mode flag set, nothing is sent, even though the record has
                        // already been stamped above.
                        if (IsAddOperation)
                        {
                            isBusy = true;

                            // Blocking insert; the returned status carries the new key in
                            // objPKTable.
                            returndbmlStatus objreturn = Agent.SLARegistrationInsert(rowdbmlSLARegistration);

                            if (objreturn.objdbmlStatus.StatusId == 01)
                            {
                                isBusy = false;

                                // Clearing both flags makes a later Cancel do nothing until Add or
                                // Edit is pressed again.
                                IsEditOperation = IsAddOperation = false;

                                commonStatic.MessageBoxInformation("Data Saved Successfully!");

                                EnableControl = false;

                                // After a save the record can be edited or deleted straight away,
                                // while Save and Cancel are disabled.
                                ButtonEnableDisable(true, true, true, true, false, false, true);

                                // With a positive key, the saved record is fetched again so the
                                // form shows the server's copy including its new SLARegId;
                                // otherwise the row keeps the values that were sent, with SLARegId
                                // still 0.
                                if (objreturn.objPKTable.PKTableId > 0)
                                {
                                    returndbmlSLARegistration objreturnGetById = Agent.SLARegistrationGetBySLARegId(objreturn.objPKTable.PKTableId);
                                    if (objreturnGetById != null && objreturnGetById.objdbmlStatus.StatusId == 01)
                                    {
                                        rowdbmlSLARegistration = objreturnGetById.lstdbmlSLARegistration.FirstOrDefault();
                                    }
                                    else
                                    {
                                        isBusy = false;
                                        commonStatic.MessageBoxError(objreturnGetById.objdbmlStatus.Status);
                                    }
                                }
                            }
                            else
                            {
                                isBusy = false;
                                commonStatic.MessageBoxError(objreturn.objdbmlStatus.Status);
                            }
                        }
                        else if (IsEditOperation)
                        {
                            isBusy = true;

                            // Blocking update of the record as edited in place; the form keeps the
                            // local object rather than reloading it.
                            returndbmlStatus objreturn = Agent.SLARegistrationEdit(rowdbmlSLARegistration);

                            if (objreturn != null && objreturn.objdbmlStatus.StatusId == 01)
                            {
                                isBusy = false;

                                IsEditOperation = IsAddOperation = false;

                                commonStatic.MessageBoxInformation("Data Saved Successfully!");

                                EnableControl = false;

                                ButtonEnableDisable(true, true, true, true, false, false, true);
                            }
                            else
                            {
                                isBusy = false;
                                commonStatic.MessageBoxError(objreturn.objdbmlStatus.Status);
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                isBusy = false;
                string MethodName = MethodBase.GetCurrentMethod().Name;
                string ClassName = MethodBase.GetCurrentMethod().ReflectedType.Name.ToString();
                string AssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
                ExceptionHandleClass.MessageBoxExceptionHandle(AssemblyName, ClassName, MethodName, ex.Message.ToString());
            }
            finally
            {
                // Clears the busy flag on every path, including a declined confirmation or failed
                // validation.
                isBusy = false;
            }
        }
        /// <summary>
        /// To search for records.
        /// </summary>
        private void oncmdSearch(object obj)
        {
            // The reload is asynchronous, so the window opens at once and can show the previous
            // list until SLARegistrationGetAllCompleted replaces it.
            Agent.SLARegistrationGetAll(SLARegistrationGetAllCompleted);
            ShowSearchWindow(true);
        }
        /// <summary>
        /// To delete the record.
        /// </summary>
        private void oncmdDelete(object obj)
        {
            // Deletes the record shown on the form by its SLARegId after the user confirms.
            try
            {
                if (commonStatic.MessageBoxConfirmation("Do you want to Delete") == MessageBoxResult.Yes)
                {
                    // Blocking delete keyed only by the current record's SLARegId.
                    returndbmlStatus objreturn = Agent.SLARegistrationDelete(rowdbmlSLARegistration.SLARegId);
                    if (objreturn.objdbmlStatus.StatusId == 01)
                    {
                        // On success the form returns to the idle state OnLoad sets and the record
                        // is cleared.
                        ButtonEnableDisable(true, false, false, true, false, false, true);
                        EnableControl = false;
                        ClearAll();
                        commonStatic.MessageBoxInformation("Delete Successfully!");
                    }
                    else
                    {
                        isBusy = false;
                        commonStatic.MessageBoxError(objreturn.objdbmlStatus.Status);
                    }
                }
            }
            catch (Exception ex)
            {
                string MethodName = MethodBase.GetCurrentMethod().Name;
                string ClassName = MethodBase.GetCurrentMethod().ReflectedType.Name.ToString();
                string AssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
                ExceptionHandleClass.MessageBoxExceptionHandle(AssemblyName, ClassName, MethodName, ex.Message.ToString());
            }
            finally
            {
                isBusy = false;
            }
        }
        /// <summary>
        /// To cancel the operation.
        /// </summary>
        private void oncmdCancel(object obj)
        {
            // Ends the current entry without saving; with no mode set, only the busy flag is
            // touched.
            try
            {
                // Cancelling an add discards the new row entirely and returns to the idle state.
                if (IsAddOperation)
                {
                    ClearAll();
                    IsAddOperation = false;
                    IsEditOperation = false;
                    EnableControl = false;
                    ButtonEnableDisable(true, false, false, true, false, false, true);
                }
                // Runs only for an edit, since the add branch has already cleared IsEditOperation;
                // the edited values stay on the record and the form returns to view mode with Edit
                // and Delete enabled.
                if (IsEditOperation)
                {
                    IsAddOperation = false;
                    IsEditOperation = false;
                    EnableControl = false;
                    ButtonEnableDisable(true, true, true, true, false, false, true);
                }
            }
            catch (Exception ex)
            {
                string MethodName = MethodBase.GetCurrentMethod().Name;
                string ClassName = MethodBase.GetCurrentMethod().ReflectedType.Name.ToString();
                string AssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
                ExceptionHandleClass.MessageBoxExceptionHandle(AssemblyName, ClassName, MethodName, ex.Message.ToString());
            }
            finally
            {
                isBusy = false;
            }
        }
        #region Masters Commands

        /// <summary>
        /// To control the Refresh MastersCollection
        /// </summary>
        public ICommand cmdRefreshMastersCollection { get; private set; }
        /// <summary>
        /// Each refresh command sets the busy flag and starts a reload; the matching callback
        /// clears the flag in its finally block.
        /// </summary>
        private void oncmdRefreshMastersCollection(object obj)
        {
            isBusy = true;
            AgentMaster.MastersCollectionGetByBusinessProcessId(intBusinessProcessIdMastersCollection, MastersCollectionGetByBusinessProcessIdCompleted);
        }

        /// <summary>
        /// To control the Refresh Properties details.
        /// </summary>
        public ICommand cmdRefreshPropertiesTimeSchedule { get; private set; }
        private void oncmdRefreshPropertiesTimeSchedule(object obj)
        {
            isBusy = true;
            AgentMaster.PropertiesGetByPropertyTypeId((int)enumPropertiesType.SLATimeScheduleType, PropertiesGetByPropertyTypeIdCompleted);
        }
        /// <summary>
        /// To control the Refresh Properties details.
        /// </summary>
        public ICommand cmdRefreshPropertiesPenaltyType { get; private set; }
        private void oncmdRefreshPropertiesPenaltyType(object obj)
        {
            isBusy = true;
            AgentMaster.PropertiesGetByPropertyTypeId((int)enumPropertiesType.SLAPenaltyType, PropertiesGetByPropertyTypeIdCompleted);
        }
        public ICommand cmdRefreshPropertiesRaisedBy { get; private set; }
        private void oncmdRefreshPropertiesRaisedBy(object obj)
        {
            isBusy = true;
            AgentMaster.PropertiesGetByPropertyTypeId((int)enumPropertiesType.SLAComplaintOrRequestRaisedByType, PropertiesGetByPropertyTypeIdCompleted);
        }
        public ICommand cmdRefreshSLRequierment { get; private set; }
        /// <summary>
        /// Reloads requirements for the category currently on the record, not for any value chosen
        /// in the combo box but not yet bound.
        /// </summary>
        private void oncmdRefreshSLRequierment(object obj)
        {
            isBusy = true;
            Agent.SLRequiermentGetBySLACateogoryMCId(rowdbmlSLARegistration.SLACateogoryMCId, SLRequiermentGetBySLACateogoryMCIdCompleted);
        }
        public ICommand cmdRefreshPropertiesSLAStatus { get; private set; }
        private void oncmdRefreshPropertiesSLAStatus(object obj)
        {
            isBusy = true;
            AgentMaster.PropertiesGetByPropertyTypeId((int)enumPropertiesType.SLAStatus, PropertiesGetByPropertyTypeIdCompleted);
        }
        public ICommand cmdRefreshUser { get; private set; }
        private void oncmdRefreshUser(object obj)
        {
            isBusy = true;
            AgentMaster.UserGetByUserTypePropId((int)enumPropertiesType.UserTypeSLA, UserGetByUserTypePropIdCompleted);
        }

        public ICommand cmdVerify { get; private set; }
        /// <summary>
        /// Looks up the code typed by the user according to the raised-by type and, on a match,
        /// fills the record's id, normalised code, name and mobile number and builds FPSDetails.
        /// </summary>
        private void oncmdVerify(object obj)
        {
            // Each case uses its own blocking lookup; a match writes the server's values back into
            // Code, and no match clears id, name, mobile and details and says so.
            switch (rowdbmlSLARegistration.SLARaisedPropId)
            {
                #region for FPS

                case (int)enumPropertiesType.SLAComplaintOrRequestRaisedByScanFPS:

                    // Code must hold a shop number for this type; FPS_RC_OtherId receives the
                    // shop's unique id.
                    returndbmlActiveFPS objreturn = AgentMaster.ActiveFPSDetailsGetByShopNoForSLA(rowdbmlSLARegistration.Code);
                    if (objreturn.objdbmlStatus.StatusId == 01)
                    {
                        if (objreturn.objdbmlActiveHeaderView.Count > 0)
                        {
                            rowdbmlSLARegistration.FPS_RC_OtherId = (int)objreturn.objdbmlActiveHeaderView.FirstOrDefault().FPSUniqueId;
                            rowdbmlSLARegistration.Code = objreturn.objdbmlActiveHeaderView.FirstOrDefault().ShopNo;
                            rowdbmlSLARegistration.Name = objreturn.objdbmlActiveHeaderView.FirstOrDefault().ShopName;
                            rowdbmlSLARegistration.MobileNo = objreturn.objdbmlActiveHeaderView.FirstOrDefault().PhoneNo;
                            FPSDetails = "Details : \n Shop Name :- " + objreturn.objdbmlActiveHeaderView.FirstOrDefault().ShopName + " \n Shop Owner Name :- " + objreturn.objdbmlActiveHeaderView.FirstOrDefault().ShopOwnerName + " \n Phone No :- " + objreturn.objdbmlActiveHeaderView.FirstOrDefault().PhoneNo + " \n Tehsile:- " + objreturn.objdbmlActiveHeaderView.FirstOrDefault().ZZTehsileName + " \n District :- " + objreturn.objdbmlActiveHeaderView.FirstOrDefault().ZZDistrictName;
                        }
                        else
                        {
                            rowdbmlSLARegistration.FPS_RC_OtherId = 0;
                            rowdbmlSLARegistration.Name = string.Empty;
                            rowdbmlSLARegistration.MobileNo = string.Empty;

                            FPSDetails = string.Empty;
                            isBusy = false;
                            commonStatic.MessageBoxInformation("Data not exists");
                        }
                    }
                    else
                    {
                        isBusy = false;
                        commonStatic.MessageBoxError(objreturn.objdbmlStatus.Status);
                    }
                    break;
                #endregion

                #region for GR Center

                case (int)enumPropertiesType.SLAComplaintOrRequestRaisedByFPSEmployee:

                    // Looks up a login id among users of the single GR user type, passed as a
                    // string.
                    returndbmlUser objreturnGRCenter = AgentMaster.UserGetByUserTypePropIdLoginId(((int)enumPropertiesType.UserTypeGR).ToString(), rowdbmlSLARegistration.Code);
                    if (objreturnGRCenter.objdbmlStatus.StatusId == 01)
                    {
                        if (objreturnGRCenter.objdbmlUser.Count > 0)
                        {
                            rowdbmlSLARegistration.FPS_RC_OtherId = (int)objreturnGRCenter.objdbmlUser.FirstOrDefault().UserId;
                            rowdbmlSLARegistration.Code = objreturnGRCenter.objdbmlUser.FirstOrDefault().LoginId;
                            rowdbmlSLARegistration.Name = objreturnGRCenter.objdbmlUser.FirstOrDefault().UserName;
                            rowdbmlSLARegistration.MobileNo = objreturnGRCenter.objdbmlUser.FirstOrDefault().MobileNo;
                            FPSDetails = "Details : \n User Name :- " + objreturnGRCenter.objdbmlUser.FirstOrDefault().UserName + " \n Mobile No :- " + objreturnGRCenter.objdbmlUser.FirstOrDefault().MobileNo;
                        }
                        else
                        {
                            rowdbmlSLARegistration.FPS_RC_OtherId = 0;
                            rowdbmlSLARegistration.Name = string.Empty;
                            rowdbmlSLARegistration.MobileNo = string.Empty;

                            FPSDetails = string.Empty;
                            isBusy = false;
                            commonStatic.MessageBoxInformation("Data not exists");
                        }
                    }
                    else
                    {
                        isBusy = false;
                        commonStatic.MessageBoxError(objreturnGRCenter.objdbmlStatus.Status);
                    }

                    break;

                #endregion

                #region for Employee

                case (int)enumPropertiesType.SLAComplaintOrRequestRaisedByAdministration:

                    // Two user types are passed as one comma-joined string with no spaces, so a
                    // login of either type can match.
                    string Temp = ((int)enumPropertiesType.UserTypeCSC).ToString() + "," + ((int)enumPropertiesType.UserTypeEmployee).ToString();
                    returndbmlUser objreturnEmployee = AgentMaster.UserGetByUserTypePropIdLoginId(Temp, rowdbmlSLARegistration.Code);
                    if (objreturnEmployee.objdbmlStatus.StatusId == 01)
                    {
                        if (objreturnEmployee.objdbmlUser.Count > 0)
                        {
                            rowdbmlSLARegistration.FPS_RC_OtherId = (int)objreturnEmployee.objdbmlUser.FirstOrDefault().UserId;
                            rowdbmlSLARegistration.Code = objreturnEmployee.objdbmlUser.FirstOrDefault().LoginId;
                            rowdbmlSLARegistration.Name = objreturnEmployee.objdbmlUser.FirstOrDefault().UserName;
                            rowdbmlSLARegistration.MobileNo = objreturnEmployee.objdbmlUser.FirstOrDefault().MobileNo;
                            FPSDetails = "Details : \n User Name :- " + objreturnEmployee.objdbmlUser.FirstOrDefault().UserName + " \n Mobile No :- " + objreturnEmployee.objdbmlUser.FirstOrDefault().MobileNo;
                        }
                        else
                        {
                            rowdbmlSLARegistration.FPS_RC_OtherId = 0;
                            rowdbmlSLARegistration.Name = string.Empty;
                            rowdbmlSLARegistration.MobileNo = string.Empty;

                            FPSDetails = string.Empty;
                            isBusy = false;
                            commonStatic.MessageBoxInformation("Data not exists");
                        }
                    }
                    else
                    {
                        isBusy = false;
                        commonStatic.MessageBoxError(objreturnEmployee.objdbmlStatus.Status);
                    }

                    break;

                #endregion

                #region for Ration Card


                case (int)enumPropertiesType.SLAComplaintOrRequestRaisedByScanRationCardNo:
                    // for Ration Card
                    returndbmlBeneficiaryDetail objreturnRC = Agent.BeneficiaryDetailGetByManualRCNO(rowdbmlSLARegistration.Code);
                    // The member whose RelationHOFMCId is -2 supplies the name and mobile number,
                    // so at least one such member must be present; otherwise FirstOrDefault
                    // returns null, the property access throws, and this method has no catch of
                    // its own.
                    if (objreturnRC.objdbmlStatus.StatusId == 01)
                    {
                        // Accumulates one bracketed line per other member for the details text.
                        string Relation = string.Empty;
                        if (objreturnRC.lstdbmlActiveRationCardView.Count > 0)
                        {
                            rowdbmlSLARegistration.FPS_RC_OtherId = (int)objreturnRC.lstdbmlActiveRationCardView.FirstOrDefault().RCId;
                            rowdbmlSLARegistration.Code = objreturnRC.lstdbmlActiveRationCardView.FirstOrDefault().ManualRCNo;
                            rowdbmlSLARegistration.Name = objreturnRC.lstdbmlMemberDetailView.Where(x => x.RelationHOFMCId == -2).FirstOrDefault().NameEnglish;
                            rowdbmlSLARegistration.MobileNo = objreturnRC.lstdbmlMemberDetailView.Where(x => x.RelationHOFMCId == -2).FirstOrDefault().MobileNo;

                            // Every member whose RelationHOFMCId is not -2 is added; two such
                            // members give two lines of the form "[ name ( Relation : relation
                            // )]".
                            foreach (var item in objreturnRC.lstdbmlMemberDetailView.Where(x => x.RelationHOFMCId != -2))
                            {
                                Relation = Relation + " \n [ " + item.NameEnglish + " ( Relation : " + item.ZZRelation + " )]";
                            }

                            // The details show the other members, the card type, and the mobile
                            // number, tehsil and district of the -2 member.
                            FPSDetails = "Family Details : \n Family Member :- "
                                + Relation + " \n Type :- " + objreturnRC.lstdbmlActiveRationCardView.FirstOrDefault().ZZRCTypeEnglish + " \n Mobile No :- "
                                + objreturnRC.lstdbmlMemberDetailView.Where(x => x.RelationHOFMCId == -2).FirstOrDefault().MobileNo
                                + " \n Tehsil:- " + objreturnRC.lstdbmlMemberDetailView.Where(x => x.RelationHOFMCId == -2).FirstOrDefault().Tehsil
                                + " \n District :- " + objreturnRC.lstdbmlMemberDetailView.Where(x => x.RelationHOFMCId == -2).FirstOrDefault().District;
                        }
                        else
                        {
                            rowdbmlSLARegistration.FPS_RC_OtherId = 0;
                            rowdbmlSLARegistration.Name = string.Empty;
                            rowdbmlSLARegistration.MobileNo = string.Empty;

                            FPSDetails = string.Empty;
                            isBusy = false;
                            commonStatic.MessageBoxInformation("Data not exists");
                        }
                    }
                    else
                    {
                        isBusy = false;
                        commonStatic.MessageBoxError(objreturnRC.objdbmlStatus.Status);
                    }
                    break;

                #endregion

                #region for Scan Card


                // This raised-by type and any unknown one do no lookup, so Verify leaves the
                // record unchanged.
                case (int)enumPropertiesType.SLAComplaintOrRequestRaisedByScanRationCardEmployee:

                    break;
                default:
                    break;

                #endregion
            }
        }

        #endregion

        #endregion

        #region MyCommands

        #endregion

        #region ConfirmNavigation
        /// <summary>
        /// Interaction request that can be raised when the ViewModel has been changed.
        /// </summary>
        public IInteractionRequest NavigationInteractionRequest
        {
            // Exposed so the view can show the confirmation raised in ConfirmNavigationRequest.
            get { return navigationInteractionRequest; }
        }

        /// <summary>
        /// Defaults to false, so navigation proceeds without a prompt unless this is set.
        /// </summary>
        private bool _confirmNavigation;
        /// <summary>
        /// Gets and sets whether the ViewModel should raise an navigationInteractionRequest when
        /// a navigation to a different view is originated. 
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
        /// Invoked when navigation is confirmed.
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="continuationCallback"></param>
        public void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
        {
            // With confirmation off, navigation continues at once without asking.
            if (!ConfirmNavigation)
            {
                continuationCallback(true);
            }
            else
            {
                // The dialog's Confirmed result is passed to Prism's callback, so answering no
                // cancels the navigation.
                navigationInteractionRequest.Raise(new Confirmation
                                                       {
                                                           Content = "Proceed with navigation?",
                                                           Title = "Confirm Navigation"
                                                       }, c => continuationCallback(c.Confirmed));
            }
        }
        #endregion

        #region INavigationAware
        /// <summary>
        /// Returning true tells Prism to reuse this instance for every navigation to the view, so
        /// form state is kept and OnNavigatedTo runs again each time.
        /// </summary>
        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            return true;
        }

        public void OnNavigatedFrom(NavigationContext navigationContext) { }
        /// <summary>
        /// Takes the business process id from the navigation parameters and sets the view title;
        /// with no id, nothing changes.
        /// </summary>
        public void OnNavigatedTo(NavigationContext navigationContext)
        {
            // Prism's parameter indexer returns the raw string, or null if the key is absent.
            var id = navigationContext.Parameters["BusinessProcessId"];
            if (!string.IsNullOrEmpty(id))
            {
                int _id;
                // A value that does not parse leaves _id at 0, so the business process id becomes
                // 0.
                int.TryParse(id, out _id);
                BusinessProcessId = _id;
                // Null when the list has no entry with this id, which keeps the title taken from
                // the parameters.
                CurrentItem = commonStatic.dbmlBusinessProcessList.FirstOrDefault(item => item.BusinessProcessId == _id);

                // Provisional title from the parameters: values "A" and "B" give "A  B", with two
                // spaces.
                ViewTitle = Convert.ToString(navigationContext.Parameters["ViewTitleHin"]) + "  " + Convert.ToString(navigationContext.Parameters["ViewTitleEng"]);

                if (CurrentItem != null)
                {
                    // With both titles present the result is "Hindi title / English title".
                    if (!string.IsNullOrEmpty(CurrentItem.ViewTitleHindi) && !string.IsNullOrEmpty(CurrentItem.ViewTitle))
                    {
                        ViewTitle = Convert.ToString(CurrentItem.ViewTitleHindi) + " / " + Convert.ToString(CurrentItem.ViewTitle);
                    }
                    else
                    {
                        // Otherwise the Hindi title, else the English title, else the business
                        // process name is used.
                        ViewTitle = !string.IsNullOrEmpty(CurrentItem.ViewTitleHindi) ? Convert.ToString(CurrentItem.ViewTitleHindi) : !string.IsNullOrEmpty(CurrentItem.ViewTitle) ? Convert.ToString(CurrentItem.ViewTitle) : CurrentItem.BusinessProcessName;
                    }
                }

                RaisePropertyChanged("CurrentItem");
            }
        }
        #endregion

        #endregion

        #region Events

        #region Masters Controller

        /// <summary>
        /// Completion of the category load started by OnLoad or the refresh command; a success
        /// status replaces the bound category list.
        /// </summary>
        void MastersCollectionGetByBusinessProcessIdCompleted(object sender, MastersCollectionGetByBusinessProcessIdCompletedEventArgs e)
        {
            try
            {
                // A result of another type becomes null, and the status check then throws into the
                // catch.
                returndbmlMastersCollection objreturn = e.Result as returndbmlMastersCollection;
                if (objreturn.objdbmlStatus.StatusId == 01)
                {
                    lstdbmlMastersCollection = objreturn.objdbmlMastersCollection;
                }
                else
                {
                    isBusy = false;
                    commonStatic.MessageBoxError(objreturn.objdbmlStatus.Status);
                }
            }
            catch (Exception ex)
            {
                isBusy = false;
                string MethodName = MethodBase.GetCurrentMethod().Name;
                string ClassName = MethodBase.GetCurrentMethod().ReflectedType.Name.ToString();
                string AssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
                ExceptionHandleClass.MessageBoxExceptionHandle(AssemblyName, ClassName, MethodName, ex.Message.ToString());
            }
            finally
            {
                // Clears the busy flag set by the refresh command on every outcome.
                isBusy = false;
            }
        }

        /// <summary>
        /// Shared completion for the four property loads; each response is routed by the type of
        /// its first item.
        /// </summary>
        void PropertiesGetByPropertyTypeIdCompleted(object sender, PropertiesGetByPropertyTypeIdCompletedEventArgs e)
        {
            try
            {
                returndbmlProperties objreturn = e.Result as returndbmlProperties;
                if (objreturn.objdbmlStatus.StatusId == 01)
                {
                    // An empty list matches no branch and keeps the previous list; this routing
                    // works only if the server tags each item with the type that was requested.
                    if (objreturn.objdbmlProperties.Count > 0 && objreturn.objdbmlProperties.FirstOrDefault().PropertyTypeId == (int)enumPropertiesType.SLATimeScheduleType)
                    {
                        lstdbmlPropertiesTimeSchedule = objreturn.objdbmlProperties;
                    }
                    if (objreturn.objdbmlProperties.Count > 0 && objreturn.objdbmlProperties.FirstOrDefault().PropertyTypeId == (int)enumPropertiesType.SLAPenaltyType)
                    {
                        lstdbmlPropertiesPenaltyType = objreturn.objdbmlProperties;
                    }
                    if (objreturn.objdbmlProperties.Count > 0 && objreturn.objdbmlProperties.FirstOrDefault().PropertyTypeId == (int)enumPropertiesType.SLAComplaintOrRequestRaisedByType)
                    {
                        lstdbmlPropertiesRaisedBy = objreturn.objdbmlProperties;
                    }
                    if (objreturn.objdbmlProperties.Count > 0 && objreturn.objdbmlProperties.FirstOrDefault().PropertyTypeId == (int)enumPropertiesType.SLAStatus)
                    {
                        lstdbmlPropertiesSLAStatus = objreturn.objdbmlProperties;
                    }
                }
                else
                {
                    isBusy = false;
                    commonStatic.MessageBoxError(objreturn.objdbmlStatus.Status);
                }
            }
            catch (Exception ex)
            {
                isBusy = false;
                string MethodName = MethodBase.GetCurrentMethod().Name;
                string ClassName = MethodBase.GetCurrentMethod().ReflectedType.Name.ToString();
                string AssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
                ExceptionHandleClass.MessageBoxExceptionHandle(AssemblyName, ClassName, MethodName, ex.Message.ToString());
            }
            finally
            {
                isBusy = false;
            }
        }

        /// <summary>
        /// Completion of the handed-user load; on success the list is replaced only when the first
        /// user's type is the SLA user type.
        /// </summary>
        void UserGetByUserTypePropIdCompleted(object sender, UserGetByUserTypePropIdCompletedEventArgs e)
        {
            try
            {
                returndbmlUser objreturn = e.Result as returndbmlUser;
                if (objreturn.objdbmlStatus.StatusId == 01)
                {
                    // An empty list or a first user of another type leaves the current user list
                    // unchanged.
                    if (objreturn.objdbmlUser.Count > 0 && objreturn.objdbmlUser.FirstOrDefault().UserTypePropId == (int)enumPropertiesType.UserTypeSLA)
                    {
                        lstdbmlUser = objreturn.objdbmlUser;
                    }

                }
                else
                {
                    isBusy = false;
                    commonStatic.MessageBoxError(objreturn.objdbmlStatus.Status);
                }
            }
            catch (Exception ex)
            {
                isBusy = false;
                string MethodName = MethodBase.GetCurrentMethod().Name;
                string ClassName = MethodBase.GetCurrentMethod().ReflectedType.Name.ToString();
                string AssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
                ExceptionHandleClass.MessageBoxExceptionHandle(AssemblyName, ClassName, MethodName, ex.Message.ToString());
            }
            finally
            {
                isBusy = false;
            }
        }

        #endregion

        #region Controller

        /// <summary>
        /// Completion of the registration list load started by OnLoad, search or the search window
        /// buttons; on success it feeds the search grid.
        /// </summary>
        void SLARegistrationGetAllCompleted(object sender, SLARegistrationGetAllCompletedEventArgs e)
        {
            try
            {
                returndbmlSLARegistration objreturn = e.Result as returndbmlSLARegistration;
                if (objreturn.objdbmlStatus.StatusId == 01)
                {
                    lstdbmlSLARegistration = objreturn.lstdbmlSLARegistration;
                }
                else
                {
                    // The busy flag is not cleared before this message, but the finally block
                    // clears it afterwards.
                    commonStatic.MessageBoxError(objreturn.objdbmlStatus.Status);
                }
            }
            catch (Exception ex)
            {
                isBusy = false;
                string MethodName = MethodBase.GetCurrentMethod().Name;
                string ClassName = MethodBase.GetCurrentMethod().ReflectedType.Name.ToString();
                string AssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
                ExceptionHandleClass.MessageBoxExceptionHandle(AssemblyName, ClassName, MethodName, ex.Message.ToString());
            }
            finally
            {
                isBusy = false;
            }
        }

        /// <summary>
        /// Completion of requirement loads started by a category change, a record load or the
        /// refresh command; on success the requirement list is replaced.
        /// </summary>
        void SLRequiermentGetBySLACateogoryMCIdCompleted(object sender, SLRequiermentGetBySLACateogoryMCIdCompletedEventArgs e)
        {
            try
            {
                returndbmlSLRequierment objreturn = e.Result as returndbmlSLRequierment;
                if (objreturn.objdbmlStatus.StatusId == 01)
                {
                    // The whole list is replaced, so the requirement combo box shows only
                    // requirements of the latest category requested.
                    lstdbmlSLRequierment = objreturn.lstdbmlSLRequierment;
                }
                else
                {
                    isBusy = false;
                    commonStatic.MessageBoxError(objreturn.objdbmlStatus.Status);
                }
            }
            catch (Exception ex)
            {
                isBusy = false;
                string MethodName = MethodBase.GetCurrentMethod().Name;
                string ClassName = MethodBase.GetCurrentMethod().ReflectedType.Name.ToString();
                string AssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
                ExceptionHandleClass.MessageBoxExceptionHandle(AssemblyName, ClassName, MethodName, ex.Message.ToString());
            }
            finally
            {
                isBusy = false;
            }
        }


        #endregion

        #region My Controller

        #endregion

        #endregion
    }
}
