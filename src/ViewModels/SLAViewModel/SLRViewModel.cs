/*
 * Backs a WPF screen that shows one dbmlSLRequierment at a time, lets the user add, edit, save or
 * delete it, and picks existing rows from a grid in a child search window. On construction it
 * starts asynchronous loads for the row list, a masters collection and two property lists, and
 * completion handlers fill the bound collections. Save, edit, delete and the search fetch call the
 * agent synchronously instead. The mode flags IsAddOperation and IsEditOperation, together with
 * ButtonEnableDisable, EnableControl, IsDay and IsHour, make up the screen state that each command
 * moves between. Navigation supplies the business process id and the title, and the search window
 * must be captured through cmdGDLoadSearch before it can be shown or hidden.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.ComponentModel;
using OthersModule.ChildWindow;
using WpfRichText.Ex.Commands;
using OthersModule.Services;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Common;
using Common.ServiceAgent.OtherWCFAgent;
using Common.ServiceAgent.MasterWCFAgent;
using Common.SmartePDSService;
using System.Collections.ObjectModel;
using DevExpress; 
using System.Windows.Input;

using System.Windows.Controls.Primitives;

using DevExpress.Xpf; 
using GalaSoft.MvvmLight.Command;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using System.Windows.Controls;
using System.Windows.Threading;
 
namespace OthersModule.ViewModels.SLAViewModel
{
    /// <summary>
    /// Implements Prism's IConfirmNavigationRequest and INavigationAware, so region navigation asks
    /// ConfirmNavigationRequest before leaving and passes its parameters to OnNavigatedTo.
    /// </summary>
    public class SLRViewModel : VMbase, IConfirmNavigationRequest, INavigationAware
    {
        /// <summary>
        /// Agent serves the row list, the single-row fetch, insert, edit, delete and the server
        /// date. AgentMaster serves the masters collection and the property lists.
        /// </summary>
        OtherWCFagent Agent = new OtherWCFagent();
        MasterWCFagent AgentMaster = new MasterWCFagent();

        /// <summary>
        /// Raised by ConfirmNavigationRequest to ask the view for a yes or no before navigating
        /// away, and exposed through NavigationInteractionRequest.
        /// </summary>
        private readonly InteractionRequest<Confirmation> navigationInteractionRequest;
        /// <summary>
        /// Child search window, captured from the first load event routed through cmdGDLoadSearch.
        /// ShowSearchWindow and the double-click handler both read it, so both depend on that event
        /// having fired first.
        /// </summary>
        private OthersModule.ChildWindow.cwSLRView objcwSLRView;

        #region Observable
 
        private ObservableCollection<dbmlSLRequierment> _lstdbmlSLRequierment;
        /// <summary>
        /// Result of the get-all call, replaced as a whole by SLRequiermentGetAllCompleted on each
        /// successful load, so a binding sees a new collection rather than item changes. It is null
        /// until the first load succeeds.
        /// </summary>
        public ObservableCollection<dbmlSLRequierment> lstdbmlSLRequierment
        {
            get { return _lstdbmlSLRequierment; }
            set
            {
                _lstdbmlSLRequierment = value;
                RaisePropertyChanged("lstdbmlSLRequierment");
            }
        }
       
        private ObservableCollection<dbmlMastersCollection> _lstdbmlMastersCollection;
        /// <summary>
        /// Filled by MastersCollectionGetByBusinessProcessIdCompleted for the id held in
        /// intBusinessProcessIdMastersCollection, and null until that call succeeds.
        /// </summary>
        public ObservableCollection<dbmlMastersCollection> lstdbmlMastersCollection
        {
            get { return _lstdbmlMastersCollection; }
            set
            {
                _lstdbmlMastersCollection = value;
                RaisePropertyChanged("lstdbmlMastersCollection");
            }
        }

        /// <summary>
        /// Starts as an empty collection, so a bound list has a source before the load returns.
        /// PropertiesGetByPropertyTypeIdCompleted swaps it only for a non-empty result whose first
        /// item has the time scheduling type.
        /// </summary>
        private ObservableCollection<dbmlProperties> _lstdbmlPropertiesTimeSchedule = new ObservableCollection<dbmlProperties>();
        public ObservableCollection<dbmlProperties> lstdbmlPropertiesTimeSchedule
        {
            get { return _lstdbmlPropertiesTimeSchedule; }
            set
            {
                _lstdbmlPropertiesTimeSchedule = value;
                RaisePropertyChanged("lstdbmlPropertiesTimeSchedule");
            }
        }

       
        /// <summary>
        /// Follows the same pattern as the time schedule list but is filled from the OtherPenalty
        /// property type. The value selected from it drives IsHour and IsDay through
        /// cmdPenaltyTypeEditValueChanged.
        /// </summary>
        private ObservableCollection<dbmlProperties> _lstdbmlPropertiesPenaltyType = new ObservableCollection<dbmlProperties>();
        public ObservableCollection<dbmlProperties> lstdbmlPropertiesPenaltyType
        {
            get { return _lstdbmlPropertiesPenaltyType; }
            set
            {
                _lstdbmlPropertiesPenaltyType = value;
                RaisePropertyChanged("lstdbmlPropertiesPenaltyType");
            }
        }

        #endregion

        #region Properties
 
        /// <summary>
        /// Static and fixed from the enum, so every instance loads and refreshes the same masters
        /// collection, whatever BusinessProcessId arrives through navigation.
        /// </summary>
        private static int intBusinessProcessIdMastersCollection = (int)CommonEnum.dbmlBusinessProcess.SLRequierment;
        private static int intSLReqId = 0;

        private dbmlSLRequierment _rowdbmlSLRequierment = new dbmlSLRequierment();
        /// <summary>
        /// The single row bound to the form. ClearAll and the search double-click replace the whole
        /// object and raise change notification, while SetSave and oncmdSave change its fields in
        /// place just before it is sent.
        /// </summary>
        public dbmlSLRequierment rowdbmlSLRequierment
        {
            get { return _rowdbmlSLRequierment; }
            set
            {
                _rowdbmlSLRequierment = value;
                RaisePropertyChanged("rowdbmlSLRequierment");
            }
        }

        /// <summary>
        /// The Is...Enable flags below are normally set together through ButtonEnableDisable, which
        /// keeps the toolbar in one of a few fixed states.
        /// </summary>
        private bool _IsAddEnable = true;
        public bool IsAddEnable
        {
            get { return _IsAddEnable; }
            set
            {
                _IsAddEnable = value;
                RaisePropertyChanged("IsAddEnable");
            }
        }

        private bool _IsEditEnable = false;
        public bool IsEditEnable
        {
            get { return _IsEditEnable; }
            set
            {
                _IsEditEnable = value;
                RaisePropertyChanged("IsEditEnable");
            }
        }

        private bool _IsSearchEnable = true;
        public bool IsSearchEnable
        {
            get { return _IsSearchEnable; }
            set
            {
                _IsSearchEnable = value;
                RaisePropertyChanged("IsSearchEnable");
            }
        }

        private bool _IsCloseEnable = true;
        public bool IsCloseEnable
        {
            get { return _IsCloseEnable; }
            set
            {
                _IsCloseEnable = value;
                RaisePropertyChanged("IsCloseEnable");
            }
        }

        private bool _IsDeleteEnable = true;
        public bool IsDeleteEnable
        {
            get { return _IsDeleteEnable; }
            set
            {
                _IsDeleteEnable = value;
                RaisePropertyChanged("IsDeleteEnable");
            }
        }

        private bool _IsSaveEnable = true;
        public bool IsSaveEnable
        {
            get { return _IsSaveEnable; }
            set
            {
                _IsSaveEnable = value;
                RaisePropertyChanged("IsSaveEnable");
            }
        }

        private bool _IsCancelEnable = true;
        public bool IsCancelEnable
        {
            get { return _IsCancelEnable; }
            set
            {
                _IsCancelEnable = value;
                RaisePropertyChanged("IsCancelEnable");
            }
        }
        /// <summary>
        /// Both print flags start true and ButtonEnableDisable never touches them, so no command in
        /// this class changes their value.
        /// </summary>
        private bool _IsPrintLicense = true;
        public bool IsPrintLicense
        {
            get { return _IsPrintLicense; }
            set
            {
                _IsPrintLicense = value;
                RaisePropertyChanged("IsPrintLicense");
            }
        }

        private bool _IsPrintReceipt = true;
        public bool IsPrintReceipt
        {
            get { return _IsPrintReceipt; }
            set
            {
                _IsPrintReceipt = value;
                RaisePropertyChanged("IsPrintReceipt");
            }
        }

        /// <summary>
        /// Read once when the view model is built, so a later change to
        /// SecurityInfoClient.DateFormat only shows up after this property is assigned.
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

        private bool _IsAddOperation = false;
        /// <summary>
        /// Mode flag for a pending insert. It raises no change notification and only steers
        /// SetSave, oncmdSave and oncmdCancel. Every command here sets it together with
        /// IsEditOperation, so at most one of the two is true.
        /// </summary>
        public bool IsAddOperation
        {
            get { return _IsAddOperation; }
            set
            {
                _IsAddOperation = value;
            }
        }

        private bool _IsEditOperation = false;
        /// <summary>
        /// Mode flag for a pending update of the loaded row. Like IsAddOperation, it raises no
        /// change notification.
        /// </summary>
        public bool IsEditOperation
        {
            get { return _IsEditOperation; }
            set
            {
                _IsEditOperation = value;
            }
        }

        private bool _EnableControl = false;
        /// <summary>
        /// Unlocks the form fields. Only oncmdAdd and oncmdEdit set it to true; a successful save,
        /// a cancel, a delete or a search selection sets it back to false.
        /// </summary>
        public bool EnableControl
        {
            get { return _EnableControl; }
            set
            {
                _EnableControl = value;
                RaisePropertyChanged("EnableControl");
            }
        }

        private int _intRowHandle = 0;
        public int intRowHandle
        {
            get { return _intRowHandle; }
            set
            {
                _intRowHandle = value;
            }
        }

        private bool _AllowGridEditWMTempReceipt = false;
        public bool AllowGridEditWMTempReceipt
        {
            get { return _AllowGridEditWMTempReceipt; }
            set
            {
                _AllowGridEditWMTempReceipt = value;
                RaisePropertyChanged("AllowGridEditWMTempReceipt");
            }
        }

        private int _businessProcessId;
        /// <summary>
        /// Set from the navigation parameter in OnNavigatedTo and copied into BPId when a new row
        /// is saved. It stays 0 if no id arrived or the text did not parse.
        /// </summary>
        public int BusinessProcessId
        {
            get { return _businessProcessId; }
            set
            {
                _businessProcessId = value;
                base.RaisePropertyChanged(() => BusinessProcessId);
            }
        }

        private bool _isBusy = false;
        /// <summary>
        /// Busy indicator. Commands that start an asynchronous call set it and the completion
        /// handlers clear it in their finally blocks; synchronous commands clear it in their own
        /// finally.
        /// </summary>
        public bool isBusy
        {
            get { return _isBusy; }
            set
            {
                _isBusy = value;
                RaisePropertyChanged("isBusy");
            }
        }

        /// <summary>
        /// Gates ConfirmNavigationRequest. It is false by default, so navigating away proceeds
        /// without a prompt.
        /// </summary>
        private bool _confirmNavigation;
        private string _ViewTitle = "";
        /// <summary>
        /// IsDay and IsHour choose which penalty field group the form shows. Code here sets them as
        /// a pair with one of them true, or both false while the form is locked.
        /// </summary>
        private bool _IsDay = false;
        private bool _IsHour = false;

        public string ViewTitle
        {
            get
            {
                return _ViewTitle;
            }
            set
            {
                _ViewTitle = value;
                this.RaisePropertyChanged("ViewTitle");
            }
        }

        public bool IsDay
        {
            get
            {
                return _IsDay;
            }
            set
            {
                _IsDay = value;
                this.RaisePropertyChanged("IsDay");
            }
        }

        public bool IsHour
        {
            get
            {
                return _IsHour;
            }
            set
            {
                _IsHour = value;
                this.RaisePropertyChanged("IsHour");
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The injected services are not kept. OnLoad starts the loads and builds the commands; if
        /// it throws, the error is reported, construction still finishes, and every command after
        /// the failing line stays null.
        /// </summary>
        public SLRViewModel(IDataService dataService, IEventAggregator eventAggregator, IRegionManager regionManager)
        {
            try
            {
                navigationInteractionRequest = new InteractionRequest<Confirmation>();
                Agent = new OtherWCFagent();
                OnLoad();
            }
            catch (Exception ex)
            {
                ExceptionHandleClass.MessageBoxExceptionHandle(Assembly.GetExecutingAssembly().GetName().Name, MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(), MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
            }
        }

        #endregion

        #region Private Methods
    
        void OnLoad()
        {
            // Both property list loads below use one completion handler, which tells the results
            // apart by the property type of the first item returned. The calls are only started
            // here and their results arrive later, so the commands created below can run before
            // any list is filled.
            Agent.SLRequiermentGetAll(new EventHandler<SLRequiermentGetAllCompletedEventArgs>(SLRequiermentGetAllCompleted));
            AgentMaster.MastersCollectionGetByBusinessProcessId(intBusinessProcessIdMastersCollection, new EventHandler<MastersCollectionGetByBusinessProcessIdCompletedEventArgs>(MastersCollectionGetByBusinessProcessIdCompleted));
            AgentMaster.PropertiesGetByPropertyTypeId(Convert.ToInt32(CommonEnum.PropertyType.TimeSchedulingType), new EventHandler<PropertiesGetByPropertyTypeIdCompletedEventArgs>(PropertiesGetByPropertyTypeIdCompleted));
            AgentMaster.PropertiesGetByPropertyTypeId(Convert.ToInt32(CommonEnum.PropertyType.OtherPenalty), new EventHandler<PropertiesGetByPropertyTypeIdCompletedEventArgs>(PropertiesGetByPropertyTypeIdCompleted));
            cmdAdd = new DelegateCommand<object>(oncmdAdd);
            cmdEdit = new DelegateCommand<object>(oncmdEdit);
            cmdSave = new DelegateCommand<object>(oncmdSave);
            cmdDelete = new DelegateCommand<object>(oncmdDelete);
            cmdSearch = new DelegateCommand<object>(oncmdSearch);
            cmdCancel = new DelegateCommand<object>(oncmdCancel);
            cmdMouseDoubleClickSearch = new DelegateCommand<object>(oncmdMouseDoubleClickSearch);
            cmdSearchGetAll = new DelegateCommand<object>(oncmdSearchGetAll);
            cmdGDLoadSearch = new RelayCommand<RoutedEventArgs>(oncmdGDLoadSearch);
           cmdReportViewerLoad = new RelayCommand<RoutedEventArgs>(oncmdReportViewerLoad);
            cmdPenaltyTypeEditValueChanged = new RelayCommand<EditValueChangedEventArgs>(oncmdPenaltyTypeEditValueChanged);
            cmdRefreshMastersCollection = new DelegateCommand<object>(oncmdRefreshMastersCollection);
            cmdRefreshPropertiesTimeSchedule = new DelegateCommand<object>(oncmdRefreshPropertiesTimeSchedule);
            cmdRefreshPropertiesPenaltyType = new DelegateCommand<object>(oncmdRefreshPropertiesPenaltyType);
            // Initial toolbar: only add, search and close are enabled.
            ButtonEnableDisable(true, false, false, true, false, false, true);
        }

        #region SLCommon

        /// <summary>
        /// Collects every missing required field before showing a single message. A row with
        /// neither date nor sub category therefore produces one box with two lines. An exception
        /// during the checks also counts as failure.
        /// </summary>
        private bool CheckValidate()
        {
            bool IsSuccess = true;
            string strMessage = string.Empty;

            try
            {
          
                // Only null counts as missing; any non-null value passes.
                if (rowdbmlSLRequierment.Date == null)
                {
                    strMessage += "enter SLR Date.\n";
                }
                if (rowdbmlSLRequierment.SLASubCategory == null)
                {
                    strMessage += "enter Sub Category.\n";
                }
                if (strMessage != null && strMessage != "")
                {
                    IsSuccess = false;
                    commonStatic.MessageBoxInformation(strMessage);
                }
            }
            catch (Exception ex)
            {
                IsSuccess = false;
                commonStatic.MessageBoxInformation(ex.Message);
            }
            return IsSuccess;
        }

        /// <summary>
        /// The parameters are add, edit, delete, search, save, cancel, close, in that order.
        /// Callers pass seven positional booleans, so a swapped argument silently toggles the wrong
        /// button.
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
                ExceptionHandleClass.MessageBoxExceptionHandle(Assembly.GetExecutingAssembly().GetName().Name, MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(), MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
            }
        }
 
        /// <summary>
        /// Replaces the object instead of clearing its fields, so the bound form resets through the
        /// rowdbmlSLRequierment change notification.
        /// </summary>
        void ClearAll()
        {
            rowdbmlSLRequierment = new dbmlSLRequierment();
        }

        #endregion

        /// <summary>
        /// Stamps the audit fields with the server date, fetched synchronously through the agent.
        /// An insert sets creator and updater to the current user, BPId from BusinessProcessId and
        /// key 0; an edit only refreshes the update date and user. If neither mode flag is set,
        /// only the date is fetched.
        /// </summary>
        private void SetSave()
        {
            DateTime dtServerDate = Agent.GetServerDate();
            if (IsAddOperation)
            {
                rowdbmlSLRequierment.BPId = BusinessProcessId;
                rowdbmlSLRequierment.CreateDate = dtServerDate;
                rowdbmlSLRequierment.UpdateDate = dtServerDate;
                rowdbmlSLRequierment.CreateId = SecurityInfoClient.UserId;
                rowdbmlSLRequierment.UpdateId = SecurityInfoClient.UserId;
                // The key stays 0 until the insert result returns the real one, which oncmdSave
                // writes back.
                rowdbmlSLRequierment.SLReqId = 0;
            }
            else if (IsEditOperation)
            {
                isBusy = true;
                rowdbmlSLRequierment.UpdateDate = dtServerDate;
                rowdbmlSLRequierment.UpdateId = SecurityInfoClient.UserId;
            }
        }
        #endregion

        #region ICommand
        public ICommand cmdAdd { get; private set; }
        public ICommand cmdEdit { get; private set; }
        public ICommand cmdDelete { get; private set; }
        public ICommand cmdSave { get; private set; }
        public ICommand cmdSearch { get; private set; }
        public ICommand cmdCancel { get; private set; }
        public ICommand cmdClose { get; private set; }
        public ICommand CloseCommand { get; private set; }
        public ICommand cmdPrintReceipt { get; private set; }
        public ICommand cmdPrintLicense { get; private set; }
        public ICommand cmdRefreshMastersCollection { get; private set; }
        public ICommand cmdRefreshPropertiesTimeSchedule { get; private set; }
        public ICommand cmdRefreshPropertiesPenaltyType { get; private set; }



        #endregion

        #region ICommand Functions

        #region OtherCommands

        public RelayCommand<RoutedEventArgs> cmdGDLoadSearch { get;   private set; }
        public RelayCommand<RoutedEventArgs> cmdGDLoadSearchDP { get;   private set; } 
        public ICommand cmdMouseDoubleClickActiveSearch { get;   private set; }
        public ICommand cmdMouseDoubleClick { get;   private set; }
        public RelayCommand<RoutedEventArgs> cmdReportViewerLoad { get; private set; }

        private void oncmdReportViewerLoad(RoutedEventArgs obj)
        {

        }

      
        /// <summary>
        /// Opens or closes the window held in objcwSLRView. If that window has not been captured
        /// yet, the call throws, and the exception is reported here instead of propagating.
        /// </summary>
        private void ShowSearchWindow(bool blnShow)
        {
            try
            {
                if (blnShow == true)
                {
                    objcwSLRView.ShowHandlerDialog();
                }
                else
                {
                    objcwSLRView.HideHandlerDialog();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandleClass.MessageBoxExceptionHandle(Assembly.GetExecutingAssembly().GetName().Name, MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(), MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
            }
        }
        /// <summary>
        /// Keeps only the first window it sees, so later load events from another source are
        /// ignored. A null argument is ignored; a source that is not a cwSLRView makes the cast
        /// throw.
        /// </summary>
        private void oncmdGDLoadSearch(RoutedEventArgs obj)
        {
            if (obj != null)
            {
                if (objcwSLRView == null)
                {
                    objcwSLRView = ((OthersModule.ChildWindow.cwSLRView)(obj.OriginalSource));
                }
            }
        }

        public ICommand cmdMouseDoubleClickSearch { get; private set; }
        /// <summary>
        /// Loads the row chosen in the search grid. It acts only for a grid whose Name is
        /// grdGrvSearch, and any other argument just hides the window. A focused data row with a
        /// non-null SLReqId cell is fetched again from the server by its key, so the form shows
        /// what the server returns rather than the grid copy.
        /// </summary>
        private void oncmdMouseDoubleClickSearch(object obj)
        {
            try
            {
                if (obj != null)
                {
                    GridControl DataGrid = new GridControl();
                    DataGrid = obj as GridControl;
                    Type type = obj.GetType();
                    // Compares the exact runtime type name, so a subclass of GridControl does not
                    // match.
                    if (type.Name == "GridControl")
                    {
                        if (DataGrid.Name == "grdGrvSearch")
                        {
                            // A negative handle means no row is focused or a group row is focused.
                            // In that case, or when the key cell is empty, the window stays open
                            // and the method returns before the final hide.
                            if (DataGrid.View.FocusedRowHandle >= 0 && DataGrid.GetFocusedRowCellValue("SLReqId") != null)
                            {
                                isBusy = true;
                                var row = DataGrid.GetFocusedRow();
                                dbmlSLRequierment Req = new dbmlSLRequierment();
                                // Takes the row object from the captured window's own grid and
                                // casts it to dbmlSLRequierment.
                                Req = (dbmlSLRequierment)objcwSLRView.grdGrvSearch.GetFocusedRow();
                                if (Req != null)
                                {

                                    // A synchronous call. If the returned list is empty,
                                    // FirstOrDefault binds the form to null.
                                    var result = Agent.SLRequiermentGetBySLReqId(Req.SLReqId);
                                    if (result != null && result.objdbmlStatus.StatusId==(int)CommonEnum.dbmlStatus .Success )
                                    {
                                        rowdbmlSLRequierment = result .lstdbmlSLRequierment.FirstOrDefault();
                                        IsAddEnable = false;
                                        IsEditEnable = false;
                                        EnableControl = false;
                                        IsDay = false;
                                        IsHour = false;
                                        // This call sets the final button state: save off, and
                                        // add, edit, delete, search, cancel and close on. It
                                        // overrides the two enable assignments above.
                                        ButtonEnableDisable(true, true, true, true, false, true, true);
                                    }
                                    else
                                    {
                                        isBusy = false;
                                        commonStatic.MessageBoxError(result.objdbmlStatus.Status);
                                    }
                                    // Hides the window after both a success and a failure status,
                                    // so the user returns to the form either way.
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
                                isBusy = false;
                                ShowSearchWindow(true);
                                return;
                            }
                        }
                    }
                }
                // Reached for a null argument or an unmatched control, and again after a selection
                // was handled, when the window has already been hidden once.
                ShowSearchWindow(false);
            }
            catch (Exception ex)
            {
                ShowSearchWindow(false);
                isBusy = false;
                ExceptionHandleClass.MessageBoxExceptionHandle(Assembly.GetExecutingAssembly().GetName().Name, MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(), MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
            }
            finally
            {
                // Clears the busy flag on every exit, including the early returns.
                isBusy = false;
            }
        }

        public ICommand cmdSearchGetAll { get; private set; }
        /// <summary>
        /// Only the string parameter SearchGetAll starts a reload; null, other strings and other
        /// types do nothing. The busy flag set here is cleared by SLRequiermentGetAllCompleted, not
        /// by this method.
        /// </summary>
        private void oncmdSearchGetAll(object obj)
        {
            
            try
            {
                if (obj == null)
                {
                    return;
                }
                Type objectType = obj.GetType();
                Type type = obj.GetType();
                switch (type.Name)
                {
                    case "String":
                        switch (obj.ToString())
                        {
                            case "SearchGetAll":
                                isBusy = true;
                                Agent.SLRequiermentGetAll(new EventHandler<SLRequiermentGetAllCompletedEventArgs>(SLRequiermentGetAllCompleted));
                                break;

                        }
                        break;                  
                }
            }
            catch (Exception ex)
            {
                ExceptionHandleClass.MessageBoxExceptionHandle(Assembly.GetExecutingAssembly().GetName().Name, MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(), MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
            }
        }

        #endregion


        /// <summary>
        /// Starts a new row: a blank object, add mode, only save, cancel and close enabled, and the
        /// form unlocked. IsDay and IsHour keep their values until a penalty type is picked.
        /// </summary>
        private void oncmdAdd(object obj)
        {
            try
            {
                ClearAll();
                IsAddOperation = true;
                IsEditOperation = false;
                ButtonEnableDisable(false, false, false, false, true, true, true);
                EnableControl = true;
                // Sends the text txtDate through the default MvvmLight Messenger with the token
                // SLRView, so only recipients registered with that token receive it.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<string>("txtDate", "SLRView");
            }
            catch (Exception ex)
            {
                ExceptionHandleClass.MessageBoxExceptionHandle(Assembly.GetExecutingAssembly().GetName().Name, MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(), MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
            }
            finally
            {
                isBusy = false;
            }
        }

        /// <summary>
        /// Switches the loaded row into edit mode and picks the penalty group from its stored type,
        /// so the matching fields appear at once without waiting for an edit-value change.
        /// Convert.ToInt32 turns a null type into 0, which is then compared like any other value.
        /// </summary>
        private void oncmdEdit(object obj)
        {
            try
            {
                IsAddOperation = false;
                IsEditOperation = true;
                EnableControl = true;
                if (Convert.ToInt32(rowdbmlSLRequierment.PenaltyTypePropId) == (int)CommonEnum.Properties.Hour)
                {
                    IsHour = true;
                    IsDay = false;
                }
                else
                {
                    IsHour = false;
                    IsDay = true;
                }
                ButtonEnableDisable(false, false, false, false, true, true, true);
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<string>("txtDate", "SLRView");
            }
            catch (Exception ex)
            {
                ExceptionHandleClass.MessageBoxExceptionHandle(Assembly.GetExecutingAssembly().GetName().Name, MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(), MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
            }
        }

        /// <summary>
        /// The steps run in a fixed order: validation, user confirmation, SetSave stamping the
        /// audit fields, nulling the unused penalty group, and only then sending the row. Insert
        /// and edit are synchronous agent calls. A failure status is shown as an error and the form
        /// stays unlocked for another try.
        /// </summary>
        private void oncmdSave(object obj)
        {
            try
            {
                if (CheckValidate())
                {
                    if (commonStatic.MessageBoxConfirmation("Do you want to Save") == MessageBoxResult.Yes)
                    {
                        SetSave();

                        // Only one penalty group is stored. With the Hour type selected,
                        // PenaltyPerDay, MinDay and MaxDay go out as null and the hour values are
                        // kept. Any other type keeps the day values and nulls PenaltyPerHour,
                        // MinTime and MaxTime.
                        if (Convert.ToInt32(rowdbmlSLRequierment.PenaltyTypePropId) == (int)CommonEnum.Properties.Hour)
                        {
                            rowdbmlSLRequierment.PenaltyPerDay = null;
                            rowdbmlSLRequierment.MinDay = null;
                            rowdbmlSLRequierment.MaxDay = null;
                        }
                        else
                        {
                            rowdbmlSLRequierment.PenaltyPerHour = null;
                            rowdbmlSLRequierment.MinTime = null;
                            rowdbmlSLRequierment.MaxTime = null;
                        }

                        // If neither mode flag is set, nothing is sent after the stamping above.
                        returndbmlStatus ret;
                        if (IsAddOperation)
                        {
                            isBusy = true;
                            ret = (returndbmlStatus)Agent.SLRequiermentInsert(rowdbmlSLRequierment);
                                if (ret.objdbmlStatus.StatusId==(int)CommonEnum.dbmlStatus.Success)
                                {
                                    isBusy = false;
                                    // Both mode flags are cleared, so a later cancel does nothing.
                                    // The saved values stay in the form with EnableControl false
                                    // and with edit and delete enabled, which act on the new key.
                                    rowdbmlSLRequierment.SLReqId = ret.objPKTable.PKTableId;
                                    IsAddOperation = IsEditOperation = false;
                                    commonStatic.MessageBoxInformation("Data Saved Successfully!");
                                     EnableControl =  false;
                                    IsDay = false;
                                    IsHour = false;
                                    // Leaves the same locked state as a loaded search selection,
                                    // except that cancel is off.
                                    ButtonEnableDisable(true, true, true, true, false, false, true);
                                }
                                else
                                {
                                    isBusy = false;
                                    commonStatic.MessageBoxError(ret.objdbmlStatus.Status);
                                }
                        }
                        else if (IsEditOperation)
                        {
                            isBusy = true;
                            // Sends the whole row. On success the edited values stay on display
                            // with the form locked.
                            ret = (returndbmlStatus)Agent.SLRequiermentEdit(rowdbmlSLRequierment);
                                if (ret != null && ret.objdbmlStatus.StatusId==(int)CommonEnum.dbmlStatus.Success)
                                {
                                    isBusy = false;
                                    IsEditOperation = IsAddOperation = false;
                                    commonStatic.MessageBoxInformation("Data Saved Successfully!");
                                     EnableControl =  false;
                                    IsDay = false;
                                    IsHour = false;
                                    ButtonEnableDisable(true, true, true, true, false, false, true);
                                }
                                else
                                {
                                    isBusy = false;
                                    commonStatic.MessageBoxError(ret.objdbmlStatus.Status);
                                }
                        }
                       
                    }
                }
            }
            catch (Exception ex)
            {
                isBusy = false;
                ExceptionHandleClass.MessageBoxExceptionHandle(Assembly.GetExecutingAssembly().GetName().Name, MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(), MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
            }
            finally
            {
                isBusy = false;
            }
        }

        /// <summary>
        /// The list reload is asynchronous, so the window opens at once and its grid can show the
        /// previous list until SLRequiermentGetAllCompleted replaces it. The busy flag is not set
        /// here.
        /// </summary>
        private void oncmdSearch(object obj)
        {
            Agent.SLRequiermentGetAll(new EventHandler<SLRequiermentGetAllCompletedEventArgs>(SLRequiermentGetAllCompleted));
            ShowSearchWindow(true);
        }

        /// <summary>
        /// Deletes by the key of the row on the form, after confirmation. On success the toolbar
        /// returns to its initial state and the form is blanked; lstdbmlSLRequierment keeps its
        /// contents until the next reload.
        /// </summary>
        private void oncmdDelete(object obj)
        {
            try
            {
                if (commonStatic.MessageBoxConfirmation("Do you want to Delete") == MessageBoxResult.Yes)
                {
                    returndbmlStatus ret = Agent.SLRequiermentDelete(rowdbmlSLRequierment.SLReqId);
                    if (ret.objdbmlStatus.StatusId==(int)CommonEnum.dbmlStatus.Success)
                    {
                        ButtonEnableDisable(true, false, false, true, false, false, true);
                        EnableControl = false;
                        IsDay = false;
                        IsHour = false;
                        ClearAll();
                        commonStatic.MessageBoxInformation("Delete Successfully!");
                    }
                    else
                    {
                        isBusy = false;
                        commonStatic.MessageBoxError(ret.objdbmlStatus.Status);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandleClass.MessageBoxExceptionHandle(Assembly.GetExecutingAssembly().GetName().Name, MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(), MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
            }
            finally
            {
                isBusy = false;
            }
        }

        /// <summary>
        /// In add mode the blank row is discarded and the toolbar returns to its initial state. In
        /// edit mode the row object is kept and the toolbar returns to the loaded-row state. The
        /// add branch clears IsEditOperation, so the second check cannot also run; with neither
        /// flag set, nothing changes.
        /// </summary>
        private void oncmdCancel(object obj)
        {
            try
            {
                if (IsAddOperation)
                {
                    ClearAll();
                    IsAddOperation = false;
                    IsEditOperation = false;
                    EnableControl = false;
                    IsDay = false;
                    IsHour = false;
                    ButtonEnableDisable(true, false, false, true, false, false, true);
                }
                if (IsEditOperation)
                {
                    IsAddOperation = false;
                    IsEditOperation = false;
                    EnableControl = false;
                    IsDay = false;
                    IsHour = false;
                    ButtonEnableDisable(true, true, true, true, false, false, true);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandleClass.MessageBoxExceptionHandle(Assembly.GetExecutingAssembly().GetName().Name, MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(), MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
            }
            finally
            {
                isBusy = false;
            }
        }
     

        #region Event_EditValueChange

        public RelayCommand<EditValueChangedEventArgs> cmdPenaltyTypeEditValueChanged { get; private set; }
        /// <summary>
        /// Keeps IsHour and IsDay in step with the penalty type editor as the user changes it, and
        /// a cleared value leaves both flags unchanged. A new value equal to Hour shows the hour
        /// fields; any other value shows the day fields.
        /// </summary>
        private void oncmdPenaltyTypeEditValueChanged(EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (Convert.ToInt32(e.NewValue) == (int)CommonEnum.Properties.Hour)
                {
                    IsHour = true;
                    IsDay = false;
                }
                else
                {
                    IsHour = false;
                    IsDay = true;
                }
            }
        }

        #endregion
        /// <summary>
        /// The three refresh commands set the busy flag and reuse the completion handlers from
        /// OnLoad, whose finally blocks clear it again.
        /// </summary>
        private void oncmdRefreshMastersCollection(object obj)
        {
            isBusy = true;
            AgentMaster.MastersCollectionGetByBusinessProcessId(intBusinessProcessIdMastersCollection, new EventHandler<MastersCollectionGetByBusinessProcessIdCompletedEventArgs>(MastersCollectionGetByBusinessProcessIdCompleted));
        }
        private void oncmdRefreshPropertiesTimeSchedule(object obj)
        {
            isBusy = true;
            AgentMaster.PropertiesGetByPropertyTypeId(Convert.ToInt32(CommonEnum.PropertyType.TimeSchedulingType), new EventHandler<PropertiesGetByPropertyTypeIdCompletedEventArgs>(PropertiesGetByPropertyTypeIdCompleted));
        }
        private void oncmdRefreshPropertiesPenaltyType(object obj)
        {
            isBusy = true;
            AgentMaster.PropertiesGetByPropertyTypeId(Convert.ToInt32(CommonEnum.PropertyType.OtherPenalty), new EventHandler<PropertiesGetByPropertyTypeIdCompletedEventArgs>(PropertiesGetByPropertyTypeIdCompleted));
        }

        #endregion

        #region Implementation of IConfirmNavigation
        public IInteractionRequest NavigationInteractionRequest
        {
            get { return this.navigationInteractionRequest; }
        }

        public bool ConfirmNavigation
        {
            get { return _confirmNavigation; }
            set
            {
                _confirmNavigation = value;
                base.RaisePropertyChanged(() => ConfirmNavigation);
            }
        }

        #region IConfirmNavigationRequest Members

        /// <summary>
        /// Prism calls this before leaving the view. With ConfirmNavigation false, navigation
        /// continues at once. Otherwise a Confirmation is raised and the user's answer goes to the
        /// callback, so a declined prompt keeps the view.
        /// </summary>
        public void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
        {
            if (!this.ConfirmNavigation)
            {
                //DOnothing.
                continuationCallback(true);
            }
            else
            {

                this.navigationInteractionRequest.Raise(
                 new Confirmation
                 {

                     Content = "Proceed with navigation?",
                     Title = "Confirm Navigation",
                 },
                 c => { continuationCallback(c.Confirmed); });
            }
        }

        #endregion
        #endregion

        #region Implementation of INavigationAware
        /// <summary>
        /// Returning true lets Prism reuse this instance for every navigation to the view, so
        /// OnNavigatedTo runs again on existing state, including the mode flags and the captured
        /// search window.
        /// </summary>
        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            return true;
        }

        public void OnNavigatedFrom(NavigationContext navigationContext)
        {
            //DO nothing


        }

        /// <summary>
        /// Reads the business process id and builds the title. A null or empty id leaves everything
        /// unchanged, and text that does not parse becomes 0. For example, the id "7" sets
        /// BusinessProcessId to 7 and looks up the entry with that id in
        /// commonStatic.dbmlBusinessProcessList.
        /// </summary>
        public void OnNavigatedTo(NavigationContext navigationContext)
        {
            string id = ((string)(navigationContext.Parameters["BusinessProcessId"]));

            if (!String.IsNullOrEmpty(id))
            {

                int outid;
                Int32.TryParse(id, out outid);

                this.BusinessProcessId = outid;
                this.CurrentItem = commonStatic.dbmlBusinessProcessList.FirstOrDefault(item => item.BusinessProcessId == outid);
               // The title built from the parameters is a fallback that a found entry replaces.
               // With an entry, the order of preference is both entry titles joined by a slash,
               // then whichever one is present, then BusinessProcessName.
               this.ViewTitle =  Convert.ToString(navigationContext.Parameters["ViewTitleHin"] )+ "  " + Convert.ToString(navigationContext.Parameters["ViewTitleEng"]);
                if (this.CurrentItem != null)
                {
                    if (!String.IsNullOrEmpty(this.CurrentItem.ViewTitleHindi) && !String.IsNullOrEmpty(this.CurrentItem.ViewTitle))
                    {
                        this.ViewTitle = Convert.ToString(this.CurrentItem.ViewTitleHindi) + " / " + Convert.ToString(this.CurrentItem.ViewTitle);
                    }
                    else
                    {
                        this.ViewTitle = (!String.IsNullOrEmpty(this.CurrentItem.ViewTitleHindi)) ? Convert.ToString(this.CurrentItem.ViewTitleHindi) : (!String.IsNullOrEmpty(this.CurrentItem.ViewTitle)) ? Convert.ToString(this.CurrentItem.ViewTitle) : CurrentItem.BusinessProcessName; ;
                    }
                }
                // Raised explicitly so bindings to CurrentItem see the new lookup result.
                RaisePropertyChanged("CurrentItem");
            }
        }
        #endregion

        #region CompletedMethods
        private void SLRequiermentGetBySLReqIdCompleted(object sender, SLRequiermentGetByBPIdCompletedEventArgs e)
        {
            try
            {
                returndbmlSLRequierment ret = e.Result;
                if (ret.objdbmlStatus.StatusId==(int)CommonEnum.dbmlStatus.Success)
                {
                    lstdbmlSLRequierment = ret.lstdbmlSLRequierment;
                }
                else
                {
                    commonStatic.MessageBoxError(ret.objdbmlStatus.Status);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandleClass.MessageBoxExceptionHandle(Assembly.GetExecutingAssembly().GetName().Name, MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(), MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
            }
            finally
            {
                isBusy = false;
            }
        }

        private void SLRequiermentGetByBPIdCompleted(object sender, SLRequiermentGetByBPIdCompletedEventArgs e)
        {
            try
            {
                returndbmlSLRequierment ret = e.Result;
                if (ret.objdbmlStatus.StatusId==(int)CommonEnum.dbmlStatus.Success)
                {
                    lstdbmlSLRequierment = ret.lstdbmlSLRequierment;
                }
                else
                {
                    commonStatic.MessageBoxError(ret.objdbmlStatus.Status);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandleClass.MessageBoxExceptionHandle(Assembly.GetExecutingAssembly().GetName().Name, MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(), MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
            }
            finally
            {
                isBusy = false;
            }
        }

        /// <summary>
        /// Handles the completion of every get-all call from OnLoad, oncmdSearch and
        /// oncmdSearchGetAll. On success the list is replaced; on a failure status the previous
        /// list stays and the status text is shown. The finally clears the busy flag whether or not
        /// the caller set it.
        /// </summary>
        private void SLRequiermentGetAllCompleted(object sender, SLRequiermentGetAllCompletedEventArgs e)
        {
            try
            {
                returndbmlSLRequierment ret = e.Result;
                if (ret.objdbmlStatus.StatusId==(int)CommonEnum.dbmlStatus.Success)
                {
                    lstdbmlSLRequierment = ret.lstdbmlSLRequierment;
                }
                else
                {
                    commonStatic.MessageBoxError(ret.objdbmlStatus.Status);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandleClass.MessageBoxExceptionHandle(Assembly.GetExecutingAssembly().GetName().Name, MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(), MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
            }
            finally
            {
                isBusy = false;
            }
        }

        /// <summary>
        /// Handles the completion of the masters load and its refresh. A failure status keeps the
        /// previous collection and shows the status text.
        /// </summary>
        private void MastersCollectionGetByBusinessProcessIdCompleted(object sender, MastersCollectionGetByBusinessProcessIdCompletedEventArgs e)
        {
            try
            {
                returndbmlMastersCollection ret = e.Result;
                if (ret.objdbmlStatus.StatusId==(int)CommonEnum.dbmlStatus.Success)
                {
                    lstdbmlMastersCollection = ret.objdbmlMastersCollection;
                }
                else
                {
                    isBusy = false;
                    commonStatic.MessageBoxError(ret.objdbmlStatus.Status);
                }
            }
            catch (Exception ex)
            {
                isBusy = false;
                ExceptionHandleClass.MessageBoxExceptionHandle(Assembly.GetExecutingAssembly().GetName().Name, MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(), MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
            }
            finally
            {
                isBusy = false;
            }
        }

        /// <summary>
        /// Shared by both property type loads, it routes each result by the PropertyTypeId of its
        /// first item. A time scheduling item fills lstdbmlPropertiesTimeSchedule and an
        /// OtherPenalty item fills lstdbmlPropertiesPenaltyType. Because routing depends only on
        /// the data, the two results may complete in either order, and an empty result changes
        /// neither list.
        /// </summary>
        private void PropertiesGetByPropertyTypeIdCompleted(object sender, PropertiesGetByPropertyTypeIdCompletedEventArgs e)
        {
            try
            {
                returndbmlProperties ret = e.Result;
                if (ret.objdbmlStatus.StatusId==(int)CommonEnum.dbmlStatus.Success)
                {
                    if (ret.objdbmlProperties.Count > 0)
                        if (ret.objdbmlProperties.FirstOrDefault().PropertyTypeId == (int)CommonEnum.PropertyType.TimeSchedulingType)
                        {
                            lstdbmlPropertiesTimeSchedule = ret.objdbmlProperties;
                        }

                    if (ret.objdbmlProperties.Count > 0)
                        if (ret.objdbmlProperties.FirstOrDefault().PropertyTypeId == (int)CommonEnum.PropertyType.OtherPenalty)
                        {
                            lstdbmlPropertiesPenaltyType = ret.objdbmlProperties;
                        }


                }
                else
                {
                    isBusy = false;
                    commonStatic.MessageBoxError(ret.objdbmlStatus.Status);
                }
            }
            catch (Exception ex)
            {
                isBusy = false;
                ExceptionHandleClass.MessageBoxExceptionHandle(Assembly.GetExecutingAssembly().GetName().Name, MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(), MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
            }
            finally
            {
                isBusy = false;
            }
        }


        #endregion
    }
}
