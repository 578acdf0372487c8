/*
 * Turns the results of asynchronous service calls into view-model state for the grievance registry
 * screen, and connects the screen to Prism region navigation. Each completion handler checks the
 * returned status id. When it equals 1, the handler stores the returned list; otherwise it shows
 * the status text as an error. Every handler clears its busy flag in a finally block, so the flag
 * drops even after an exception. The search command sets isBusySearch and starts the office
 * grievance search, and the matching completion handler clears the flag. OnNavigatedTo resolves
 * the business process from the navigation parameter, builds the titles and re-creates the
 * commands.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.Prism.Regions;
using GalaSoft.MvvmLight.Command;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using Common;
using Common.SmartePDSService;

namespace OthersModule.ViewModels
{
    using OthersModule.Services;
    using Common.ServiceAgent.OtherWCFAgent;
    using DevExpress.Xpf.Editors;
    namespace GrievanceViewModel
    {

        /// <summary>
        /// GrievanceRegistryViewModel
        /// </summary>
        public partial class GrievanceRegistryViewModel : VMbase, IConfirmNavigationRequest
        {

            #region Handler

            /// <summary>
            /// Stores the FAQ list from the result in the list that matches the selected radio
            /// option (RC, FPS or employee), but only while IsCheckedFAQ is also true; if no branch
            /// matches, the result is dropped. After storing, each row whose FAQId equals the
            /// FAQUniqueId of an existing link is marked selected. For example, with links for FAQ
            /// ids 4 and 9, the rows with FAQId 4 and 9 get ZZSelect true and the other rows keep
            /// their value.
            /// </summary>
            void FAQGetByRaisedIdCompleted(object sender, FAQGetByGrivancePropIdCompletedEventArgs e)
            {
                try
                {
                    returndbmlFAQ dbmlFAQObj = e.Result;
                    // Status id 1 means success; any other value sends the service's status text
                    // to an error box.
                    if (dbmlFAQObj.objdbmlStatus.StatusId == 1)
                    {
                        // The branches are tested in the order RC, FPS, employee, so only the
                        // first matching radio flag receives the list.
                        if (IsChackedrbtnRC == true && IsCheckedFAQ == true)
                        {
                            objdbmlFAQRCGrievanceViewList = dbmlFAQObj.objdbmlFAQGrievanceView;
                            // With a null or empty link list, the FAQ list is stored with no row
                            // preselected.
                            if (objdbmlFAQGrievanceLinkList != null && objdbmlFAQGrievanceLinkList.Count > 0)
                            {
                                foreach (dbmlFAQGrievanceLink Item in objdbmlFAQGrievanceLinkList)
                                {
                                    // A link whose FAQUniqueId matches no row marks nothing, and
                                    // when several rows match they are all marked.
                                    foreach (dbmlFAQGrievanceView r in objdbmlFAQRCGrievanceViewList.Where(r => r.FAQId == Item.FAQUniqueId))
                                    {
                                        r.ZZSelect = true;
                                    }
                                }
                            }
                        }
                        else if (IsChackedrbtnFPS == true && IsCheckedFAQ == true)
                        {
                            objdbmlFAQFPSGrievanceViewList = dbmlFAQObj.objdbmlFAQGrievanceView;
                            if (objdbmlFAQGrievanceLinkList != null && objdbmlFAQGrievanceLinkList.Count > 0)
                            {
                                foreach (dbmlFAQGrievanceLink Item in objdbmlFAQGrievanceLinkList)
                                {
                                    foreach (dbmlFAQGrievanceView r in objdbmlFAQFPSGrievanceViewList.Where(r => r.FAQId == Item.FAQUniqueId))
                                    {
                                        r.ZZSelect = true;
                                    }
                                }
                            }
                        }
                        else if (IsChackedrbtnEmployee == true && IsCheckedFAQ == true)
                        {
                            objdbmlFAQEmpGrievanceViewList = dbmlFAQObj.objdbmlFAQGrievanceView;
                            if (objdbmlFAQGrievanceLinkList != null && objdbmlFAQGrievanceLinkList.Count > 0)
                            {
                                foreach (dbmlFAQGrievanceLink Item in objdbmlFAQGrievanceLinkList)
                                {
                                    foreach (dbmlFAQGrievanceView r in objdbmlFAQEmpGrievanceViewList.Where(r => r.FAQId == Item.FAQUniqueId))
                                    {
                                        r.ZZSelect = true;
                                    }
                                }
                            }
                        }

                    }
                    else
                    {
                        commonStatic.MessageBoxError(dbmlFAQObj.objdbmlStatus.Status);
                        isBusy = false;
                    }
                }
                catch (Exception ex)
                {
                    // The report names the assembly, the declaring type and the current method
                    // through reflection, so the message points at this handler.
                    ExceptionHandleClass.MessageBoxExceptionHandle(Assembly.GetExecutingAssembly().GetName().Name, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
                    isBusy = false;
                }
                finally
                {
                    // Runs on success, error and exception alike, so the busy indicator does not
                    // stay on after a response arrives.
                    isBusy = false;
                }
            }

            /// <summary>
            /// On success, replaces the office list with the service result; on failure, keeps the
            /// previous list and shows the status text.
            /// </summary>
            private void OfficeGetAllCompleted(object sender, OfficeGetAllCompletedEventArgs e)
            {
                try
                {
                    returndbmlOffice dbmlOfficeObj = e.Result;
                    if (dbmlOfficeObj.objdbmlStatus.StatusId == 1)
                    {
                        objdbmlOfficeGetAllList =dbmlOfficeObj.objdbmlOffice;
                    }
                    else
                    {
                        commonStatic.MessageBoxError(dbmlOfficeObj.objdbmlStatus.Status);
                        isBusy = false;
                    }
                }
                catch (Exception ex)
                {
                    ExceptionHandleClass.MessageBoxExceptionHandle(Assembly.GetExecutingAssembly().GetName().Name, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
                    isBusy = false;
                }
                finally
                {
                    isBusy = false;
                }
            }

            /// <summary>
            /// Fills objdbmlSearchList with the result of the office grievance search started by
            /// oncmdSearchGetAll.
            /// </summary>
            private void GrievanceSearchViewGetbyOfficeIdCompleted(object sender, GrievanceSearchViewGetbyOfficeIdCompletedEventArgs e)
            {
                try
                {
                    returndbmlGrievanceAlertView dbmlSearchGrievanceObj = e.Result;
                    if (dbmlSearchGrievanceObj.objdbmlStatus.StatusId == 1)
                    {
                        // A successful but null or empty result counts as no data: the previous
                        // search list stays in place and an information box reports that no record
                        // was found.
                        if (dbmlSearchGrievanceObj.objdbmldbmlGrievanceAlertView != null && dbmlSearchGrievanceObj.objdbmldbmlGrievanceAlertView.Count > 0)
                        {

                            objdbmlSearchList = dbmlSearchGrievanceObj.objdbmldbmlGrievanceAlertView;
                        }
                        else
                        {
                            isBusySearch = false;
                            commonStatic.MessageBoxInformation("Record not found");
                        }
                    }
                    else
                    {
                        isBusySearch = false;
                        commonStatic.MessageBoxError(dbmlSearchGrievanceObj.objdbmlStatus.Status);
                    }
                }
                catch (Exception ex)
                {
                    isBusySearch = false;
                    ExceptionHandleClass.MessageBoxExceptionHandle(Assembly.GetExecutingAssembly().GetName().Name, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
                }
                finally
                {
                    // Balances the isBusySearch = true set in oncmdSearchGetAll, whichever path
                    // the handler took.
                    isBusySearch = false;
                }
            }
            #endregion


            /// <summary>
            /// Exposes the request that the view listens to in order to show the navigation
            /// confirmation dialog.
            /// </summary>
            public IInteractionRequest NavigationInteractionRequest
            {
                get { return this.navigationInteractionRequest; }
            }

            /// <summary>
            /// When true, ConfirmNavigationRequest asks the user before leaving this view; when
            /// false, navigation proceeds at once.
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
            /// Prism holds the navigation until continuationCallback runs. With ConfirmNavigation
            /// on, the Confirmed flag of the dialog result decides whether to proceed; otherwise
            /// true is passed immediately.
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
            /// Lets Prism reuse this instance when the requested BusinessProcessId equals the one
            /// already loaded. Returns false while CurrentItem is null, and Convert.ToInt32 turns a
            /// null id into 0.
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
            /// Loads the business process named by the BusinessProcessId parameter; a null or empty
            /// parameter leaves all state unchanged.
            /// </summary>
            public void OnNavigatedTo(NavigationContext navigationContext)
            {
                string id = navigationContext.Parameters["BusinessProcessId"];
                if (!string.IsNullOrEmpty(id))
                {
                    int iBusinessProcessId = 0;
                    // A value that does not parse leaves the id at 0, so CurrentItem is null
                    // unless the shared process list holds an entry with id 0.
                    int.TryParse(id, out iBusinessProcessId);
                    intBusinessProcessId = iBusinessProcessId;
                    // FirstOrDefault takes the first entry when ids repeat in the shared list and
                    // yields null when none match.
                    CurrentItem = commonStatic.dbmlBusinessProcessList.Where(item => item.BusinessProcessId == iBusinessProcessId).FirstOrDefault();

                    if (CurrentItem != null)
                    {
                        if (!string.IsNullOrEmpty(CurrentItem.ViewTitleHindi) && !string.IsNullOrEmpty(CurrentItem.ViewTitle))
                        {
                            // When both titles are present they are combined, e.g. Hindi "X" and
                            // English "Y" become "X / Y"; ViewTitleSMS always takes only the
                            // English title.
                            ViewTitle = Convert.ToString(CurrentItem.ViewTitleHindi) + " / " + Convert.ToString(CurrentItem.ViewTitle);
                            ViewTitleSMS = Convert.ToString(CurrentItem.ViewTitle);
                        }
                        else
                        {
                            // When at most one title is set, the first non-empty value among the
                            // Hindi title, the English title and BusinessProcessName is used.
                            ViewTitle = !string.IsNullOrEmpty(CurrentItem.ViewTitleHindi) ? Convert.ToString(CurrentItem.ViewTitleHindi) : !string.IsNullOrEmpty(CurrentItem.ViewTitle) ? Convert.ToString(CurrentItem.ViewTitle) : CurrentItem.BusinessProcessName;
                            ViewTitleSMS = Convert.ToString(CurrentItem.ViewTitle);
                        }
                    }
                    // Raised even when CurrentItem is null, so bindings refresh either way.
                    RaisePropertyChanged("CurrentItem");
                    // Commands are rebuilt on every navigation that carries an id.
                    InitializeCommands();
                }
            }

            public RelayCommand<System.Windows.RoutedEventArgs> cmdGotFocus
            {
                get { return bp; ; }
                private set { bp = value; }
            }

            void oncmdGotFocus(RoutedEventArgs obj)
            {

            }

            #region SearchGetAll

            public ICommand cmdSearchGetAll
            {
                get { return bq; ; }
                private set { bq = value; }
            }

            /// <summary>
            /// Acts only when the parameter is a string equal to "SearchGetAll"; null, other types
            /// and other strings do nothing.
            /// </summary>
            void oncmdSearchGetAll(object obj)
            {
                try
                {
                    if (obj != null)
                    {
                        var oType = obj.GetType();
                        Type type = obj.GetType();
                        switch (type.Name)
                        {
                            case "String":
                                switch (obj.ToString())
                                {
                                    case "SearchGetAll":
                                        isBusySearch = true;
                                        // The search is filtered by the logged-in office id and
                                        // answered asynchronously through
                                        // GrievanceSearchViewGetbyOfficeIdCompleted.
                                        AgentOther.GrievanceSearchViewGetbyOfficeId(SecurityInfoClient.OfficeId, GrievanceSearchViewGetbyOfficeIdCompleted);
                                        break;
                                }
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ExceptionHandleClass.MessageBoxExceptionHandle(Assembly.GetExecutingAssembly().GetName().Name, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
                }
            }
            #endregion

        }
    }
}
