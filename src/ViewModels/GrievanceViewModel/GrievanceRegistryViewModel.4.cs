/*
 * Handles the grievance registration screen's command buttons by turning a command word into
 * changes of screen mode, field enablement and button state. The command arrives as an object;
 * only string parameters are acted on, and each word (add, edit, delete, save, cancel, search)
 * runs its own branch. The IsAdd and IsEdit flags set by Add and Edit decide what a later Cancel
 * does. Cancel either clears the form or copies the rowGlobal snapshots back into the live rows.
 * Delete and Save ask for confirmation before touching data.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Common;
using Microsoft.Practices.Prism.Regions;
using System.Reflection;
using Microsoft.Practices.Prism.Commands;

using System.Windows;



using System.Resources;
using Common.ServiceAgent.OtherWCFAgent;
using Common.SmartePDSService;

namespace OthersModule.ViewModels.GrievanceViewModel
{
    public partial class GrievanceRegistryViewModel : VMbase,IConfirmNavigationRequest,INavigationAware
    {
        #region Events

        #region CommandButtonHandler
        /// <summary>
        /// Dispatches on the command parameter; any exception inside a branch is caught and
        /// reported at the end rather than propagated.
        /// </summary>
        private void oncmdbtnEvent(object obj)
        {
            try
            {
                // A null parameter is ignored, so the screen state stays unchanged.
                if (obj == null)
                {
                    return;
                }
                // Only parameters whose runtime type name is String are handled; any other type
                // falls through the switch and does nothing.
                switch (obj.GetType().Name.ToLower())
                {
                    case "string":
                        // The command word is lowercased before matching, so "Save" and "SAVE"
                        // both reach the save branch; unrecognised words do nothing.
                        switch (obj.ToString().ToLower())
                        {
                            #region Add
                            case "add":

                                // IsAdd is set and IsEdit cleared so a later Cancel takes the
                                // clearing branch rather than the restoring one.
                                IsAdd = true;
                                IsEdit = false;

                                AddSetting();
                                EnablePreview = false;
                                EnableControlSearch = true;
                                EnableControlrbtn = true;

                                // Add and Edit pass the same seven-flag pattern, while Delete and
                                // both Cancel branches pass (true, false, false, true, false,
                                // false, true).
                                ButtonEnableDisable(false, false, false, false, true, true, true);
                                AllowGridEdit = true;
                                // Sends the string "lkpRegiChannel" through the default MVVM Light
                                // messenger, reaching only recipients registered with the token
                                // "GrievanceRegistryViewModel".
                                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<string>("lkpRegiChannel", "GrievanceRegistryViewModel");
                                break;

                            #endregion
                            #region Edit
                            case "edit":
                                IsAdd = false;
                                IsEdit = true;
                                EnablePreview = false;
                                // Unlike Add, Edit sets EnableControl directly in this method.
                                EnableControl = true;
                                EnableControlSearch = true;
                                EnableControlrbtn = true;
                                AllowGridEdit = true;
                                ButtonEnableDisable(false, false, false, false, true, true, true);
                                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<string>("lkpRegiChannel", "GrievanceRegistryViewModel");

                                break;

                            #endregion
                            #region Delete
                            case "delete":

                                // Nothing is deleted unless the user answers Yes.
                                if (commonStatic.MessageBoxConfirmation("Do you want to Delete") == MessageBoxResult.Yes)
                                {
                                    // Deletes the record identified by whatever value
                                    // intpkRegistrationId holds at this moment.
                                    var RowReturn = AgentOther.GrievanceRegistrationDelete(intpkRegistrationId);
                                    // A StatusId of 1 is treated as success; any other value shows
                                    // the returned Status text and leaves the screen as it was.
                                    if (RowReturn.objdbmlStatus.StatusId == 1)
                                    {

                                        EnablePreview = false;
                                        ButtonEnableDisable(true, false, false, true, false, false, true);
                                        EnableControl = false;
                                        EnableControlSearch = false;
                                        EnableControlrbtn = false;
                                        // Every form row, FAQ and status list and the ticket number
                                        // are cleared, so no tab shows the deleted ticket.
                                        ClearAll();
                                        // The ticket number is cleared after the form is reset.
                                        strTicketNo = null;

                                        IsAdd = false;
                                        AllowGridEdit = false;
                                    }
                                    else
                                    {
                                        commonStatic.MessageBoxInformation(RowReturn.objdbmlStatus.Status);
                                    }
                                }
                                break;

                            #endregion

                            #region Save
                            case "save":
                                // Validation runs first, so the confirmation prompt appears only
                                // for valid input, and SaveData runs only after both pass.
                                if (CheckValidate())
                                {
                                    if (commonStatic.MessageBoxConfirmation("Do you want to Save") == MessageBoxResult.Yes)
                                    {
                                        SaveData();
                                    }
                                }
                                break;
                            #endregion
                            #region Cancel 
                            case "cancel":
                                // Two separate ifs, not if/else: when IsAdd is true this block
                                // clears IsEdit, so the Edit block below is skipped. When neither
                                // flag is set, Cancel changes nothing.
                                if (IsAdd)
                                {
                                    ClearAll();

                                    IsAdd = false;
                                    IsEdit = false;
                                    EnablePreview = false;
                                    // Rather than restoring anything, the current registration row
                                    // is set to null.
                                    rowdbmlGrievanceRegistration = null;
                                    strTicketNo = null;
                                    EnableControl = false;
                                    EnableControlSearch = false;
                                    EnableControlrbtn = false;
                                    AllowGridEdit = false;
                                    ButtonEnableDisable(true, false, false, true, false, false, true);

                                }
                                if (IsEdit)
                                {
                                    IsAdd = false;
                                    IsEdit = false;
                                    EnableControl = false;
                                    EnableControlSearch = false;
                                    EnableControlrbtn = false;
                                    // Cancelling an edit turns preview back on, whereas cancelling
                                    // an add leaves it off.
                                    EnablePreview = true;
                                    AllowGridEdit = false;
                                    // Copies the snapshot back into the live row. The ticket number
                                    // and date stay as shown, since Edit never changes them.
                                    GeneralColl<dbmlGrievanceRegistration>.CopyObject(rowGlobaldbmlGrievanceRegistration, rowdbmlGrievanceRegistration);
                                    // The remaining rowGlobal snapshots are copied back into their
                                    // matching live rows in the same way, so every tab returns to
                                    // its state before the edit.
                                    GeneralColl<dbmlGrievanceRegistration>.CopyObject(rowGlobalRCStatus, rowRCStatus);
                                    GeneralColl<dbmlGrievanceRegistration>.CopyObject(rowGlobalRCFAQ, rowRCFAQ);
                                    GeneralColl<dbmlGrievanceRegistration>.CopyObject(rowGlobalFPSComplaint, rowFPSComplaint);
                                    GeneralColl<dbmlGrievanceRegistration>.CopyObject(rowGlobalFPSStatus, rowFPSStatus);
                                    GeneralColl<dbmlGrievanceRegistration>.CopyObject(rowGlobalFPSFAQ, rowFPSFAQ);
                                    GeneralColl<dbmlGrievanceRegistration>.CopyObject(rowGlobalEmpComplaint, rowEmpComplaint);
                                    GeneralColl<dbmlGrievanceRegistration>.CopyObject(rowGlobalEmpFAQ, rowEmpFAQ);
                                    GeneralColl<dbmlGrievanceRegistration>.CopyObject(rowGlobalOtherComplaint, rowOtherComplaint);
                                    
                                    ButtonEnableDisable(true, false, false, true, false, false, true);
                                }

                                break;
                            #endregion
                            #region Search
                            case "search":
                                // Opens the search window, passing true.
                                ShowSearchWindow(true);
                                break;
#endregion
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                // Reports the assembly name, the declaring class name, the method name and the
                // exception message; the exception is not rethrown, so the command simply ends.
                ExceptionHandleClass.MessageBoxExceptionHandle(Assembly.GetExecutingAssembly().GetName().Name,
                      MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }
        }
        #endregion


        #endregion
    }
}
