/*
 * Prepares and saves one grievance registration. The kind of registration depends on which raiser
 * radio is checked (ration card, FPS, employee or other) and which action is checked (complaint,
 * status or FAQ). AddSetting resets the form, loads the grievance and FAQ lists for the chosen
 * raiser, and in add mode stamps the matching row with fresh-pending status, office, raiser type,
 * action type and registration channel. SaveData does not set those values itself, so for a new
 * entry they come from AddSetting. SaveData adds audit fields from one server date, builds
 * workflow links (status) or selected-FAQ links (FAQ), and sends the single row for insert or edit
 * depending on IsAdd and IsEdit. After a successful insert it reloads the saved record by its new
 * key through a callback.
 */
#region

using Common;
using Common.ServiceAgent.MasterWCFAgent;
using Common.ServiceAgent.OtherWCFAgent;
using Common.SmartePDSService;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Win32;
using System;
using System.Collections.ObjectModel;
using System.Windows;

#endregion

namespace OthersModule.ViewModels.GrievanceViewModel
{
    public partial class GrievanceRegistryViewModel : VMbase, IConfirmNavigationRequest, INavigationAware
    {
        #region function

        //Add Settings
        private void AddSetting()
        {

            ClearAll();
            EnablePreview = false;
            // The ticket date shown here comes from the server clock, not the local one; the saved
            // rows get their TicketDate from a separate server read in SaveData.
            dtTicketDate = Agent.GetServerDate();

            // The raiser flags are tested in the order ration card, FPS, employee, other, and only
            // the first one that is true loads a grievance list; if none is checked, nothing is
            // loaded.
            if (IsChackedrbtnRC)
            {
                GrievanceGetByRaisedPropId(CommonHardCodeFunctions.GetGrvRaisedByRationCardPropertyId());
            }
            else if (IsChackedrbtnFPS)
            {
                GrievanceGetByRaisedPropId(CommonHardCodeFunctions.GetGrvRaisedByFPSPropertyId());
            }
            else if (IsChackedrbtnEmployee)
            {
                GrievanceGetByRaisedPropId(CommonHardCodeFunctions.GetGrvRaisedByEmployeePropertyId());
            }
            else if (IsChackedrbtnOther)
            {
                GrievanceGetByRaisedPropId(CommonHardCodeFunctions.GetGrvRaisedByOtherPropertyId());
            }

            // Defaults are stamped only when adding, so in edit mode the values already on the
            // loaded row are kept.
            if (IsAdd)
            {
                // FAQ lists are fetched only for ration card, FPS and employee raisers, and only
                // when the FAQ action is chosen; an "other" raiser never loads one.
                if (IsChackedrbtnRC && IsCheckedFAQ)
                {
                    FAQGetByRaisedId(CommonHardCodeFunctions.GetGrvRaisedByRationCardPropertyId());
                }

                if (IsChackedrbtnFPS && IsCheckedFAQ)
                {
                    FAQGetByRaisedId(CommonHardCodeFunctions.GetGrvRaisedByFPSPropertyId());
                }

                if (IsChackedrbtnEmployee && IsCheckedFAQ)
                {
                    FAQGetByRaisedId(CommonHardCodeFunctions.GetGrvRaisedByEmployeePropertyId());
                }

                // This else-if chain stamps exactly one row: for each raiser the complaint test
                // comes first, then status, then FAQ. For example, ration card plus FAQ with the
                // existing-card option reaches the rowRCFAQ branch and gets the with-ration-card
                // FAQ type.
                if (IsChackedrbtnRC && IsChackedrbtnComplaint)
                {
                    rowdbmlGrievanceRegistration.GrievanceStatusPropertyId = CommonHardCodeFunctions.GetGrvFreshPendingStatusPropertyId();
                    rowdbmlGrievanceRegistration.GrievanceOfficeId = SecurityInfoClient.OfficeId;
                    rowdbmlGrievanceRegistration.RaisedTypePropertyId = CommonHardCodeFunctions.GetGrvRaisedByRationCardPropertyId();
                    rowdbmlGrievanceRegistration.ActionTypeId = CommonHardCodeFunctions.GetGrvActionComplaintPropertyId();
                    // Each stamped row gets the same fresh-pending status, the signed-in user's
                    // office and the same registration channel; only the raiser type and action
                    // type differ between branches.
                    rowdbmlGrievanceRegistration.RegiChannelPropertyId = CommonHardCodeFunctions.GetMELSAVIORegiChannelPropertyId();
                }
                else if (IsChackedrbtnRC && IsCheckedStatus)
                {
                    rowRCStatus.GrievanceStatusPropertyId = CommonHardCodeFunctions.GetGrvFreshPendingStatusPropertyId();
                    rowRCStatus.GrievanceOfficeId = SecurityInfoClient.OfficeId;
                    rowRCStatus.RaisedTypePropertyId = CommonHardCodeFunctions.GetGrvRaisedByRationCardPropertyId();
                    rowRCStatus.ActionTypeId = CommonHardCodeFunctions.GetGrvActionStatusPropertyId();
                    rowRCStatus.RegiChannelPropertyId = CommonHardCodeFunctions.GetMELSAVIORegiChannelPropertyId();
                }
                else if (IsChackedrbtnRC && IsCheckedFAQ)
                {
                    rowRCFAQ.GrievanceStatusPropertyId = CommonHardCodeFunctions.GetGrvFreshPendingStatusPropertyId();
                    rowRCFAQ.GrievanceOfficeId = SecurityInfoClient.OfficeId;
                    rowRCFAQ.RaisedTypePropertyId = CommonHardCodeFunctions.GetGrvRaisedByRationCardPropertyId();
                    rowRCFAQ.ActionTypeId = CommonHardCodeFunctions.GetGrvActionFAQPropertyId();
                    rowRCFAQ.RegiChannelPropertyId = CommonHardCodeFunctions.GetMELSAVIORegiChannelPropertyId();

                    // If neither the existing-card nor the new-card option is checked, FAQTypeId
                    // keeps whatever value the row already holds.
                    if (IsChackedrbtnExiRC)
                    {
                        rowRCFAQ.FAQTypeId = CommonHardCodeFunctions.GetGrvWithRCFAQId();
                    }
                    else if (IsCheckedrbtnFAQNewRC)
                    {
                        rowRCFAQ.FAQTypeId = CommonHardCodeFunctions.GetGrvWithoutRCFAQId();
                    }
                }

                else if (IsChackedrbtnFPS && IsChackedrbtnComplaint)
                {
                    rowFPSComplaint.GrievanceStatusPropertyId = CommonHardCodeFunctions.GetGrvFreshPendingStatusPropertyId();
                    rowFPSComplaint.GrievanceOfficeId = SecurityInfoClient.OfficeId;
                    rowFPSComplaint.RaisedTypePropertyId = CommonHardCodeFunctions.GetGrvRaisedByFPSPropertyId();
                    rowFPSComplaint.ActionTypeId = CommonHardCodeFunctions.GetGrvActionComplaintPropertyId();
                    rowFPSComplaint.RegiChannelPropertyId = CommonHardCodeFunctions.GetMELSAVIORegiChannelPropertyId();
                }
                else if (IsChackedrbtnFPS && IsCheckedStatus)
                {
                    rowFPSStatus.GrievanceStatusPropertyId = CommonHardCodeFunctions.GetGrvFreshPendingStatusPropertyId();
                    rowFPSStatus.GrievanceOfficeId = SecurityInfoClient.OfficeId;
                    rowFPSStatus.RaisedTypePropertyId = CommonHardCodeFunctions.GetGrvRaisedByFPSPropertyId();
                    rowFPSStatus.ActionTypeId = CommonHardCodeFunctions.GetGrvActionStatusPropertyId();
                    rowFPSStatus.RegiChannelPropertyId = CommonHardCodeFunctions.GetMELSAVIORegiChannelPropertyId();
                }
                else if (IsChackedrbtnFPS && IsCheckedFAQ)
                {
                    rowFPSFAQ.GrievanceStatusPropertyId = CommonHardCodeFunctions.GetGrvFreshPendingStatusPropertyId();
                    rowFPSFAQ.GrievanceOfficeId = SecurityInfoClient.OfficeId;
                    rowFPSFAQ.RaisedTypePropertyId = CommonHardCodeFunctions.GetGrvRaisedByFPSPropertyId();
                    rowFPSFAQ.ActionTypeId = CommonHardCodeFunctions.GetGrvActionFAQPropertyId();
                    rowFPSFAQ.RegiChannelPropertyId = CommonHardCodeFunctions.GetMELSAVIORegiChannelPropertyId();

                    // This mirrors the ration card FAQ branch, choosing the with-FPS or
                    // without-FPS FAQ type from the FPS sub-option.
                    if (IsChackedrbtnExiFPS)
                    {
                        rowFPSFAQ.FAQTypeId = CommonHardCodeFunctions.GetGrvWithFPSFAQId();
                    }
                    else if (IsCheckedrbtnFAQNewFPS)
                    {
                        rowFPSFAQ.FAQTypeId = CommonHardCodeFunctions.GetGrvWithoutFPSFAQId();
                    }
                }

                else if (IsChackedrbtnEmployee && IsChackedrbtnComplaint)
                {
                    // Only the employee complaint row has its RegistrationId reset to 0 here; the
                    // other rows keep theirs.
                    rowEmpComplaint.RegistrationId = 0;
                    rowEmpComplaint.GrievanceStatusPropertyId = CommonHardCodeFunctions.GetGrvFreshPendingStatusPropertyId();
                    rowEmpComplaint.GrievanceOfficeId = SecurityInfoClient.OfficeId;
                    rowEmpComplaint.RaisedTypePropertyId = CommonHardCodeFunctions.GetGrvRaisedByEmployeePropertyId();
                    rowEmpComplaint.ActionTypeId = CommonHardCodeFunctions.GetGrvActionComplaintPropertyId();
                    rowEmpComplaint.RegiChannelPropertyId = CommonHardCodeFunctions.GetMELSAVIORegiChannelPropertyId();
                }
                else if (IsChackedrbtnEmployee && IsCheckedFAQ)
                {
                    // The employee FAQ row gets no FAQTypeId, unlike the ration card and FPS FAQ
                    // rows.
                    rowEmpFAQ.GrievanceStatusPropertyId = CommonHardCodeFunctions.GetGrvFreshPendingStatusPropertyId();
                    rowEmpFAQ.GrievanceOfficeId = SecurityInfoClient.OfficeId;
                    rowEmpFAQ.RaisedTypePropertyId = CommonHardCodeFunctions.GetGrvRaisedByEmployeePropertyId();
                    rowEmpFAQ.ActionTypeId = CommonHardCodeFunctions.GetGrvActionFAQPropertyId();
                    rowEmpFAQ.RegiChannelPropertyId = CommonHardCodeFunctions.GetMELSAVIORegiChannelPropertyId();
                }

                else if (IsChackedrbtnOther && IsChackedrbtnComplaint)
                {
                    // Choosing an "other" complaint also turns on EnableControl, which the other
                    // branches leave unchanged.
                    EnableControl = true;
                    rowOtherComplaint.GrievanceStatusPropertyId = CommonHardCodeFunctions.GetGrvFreshPendingStatusPropertyId();
                    rowOtherComplaint.GrievanceOfficeId = SecurityInfoClient.OfficeId;
                    rowOtherComplaint.RaisedTypePropertyId = CommonHardCodeFunctions.GetGrvRaisedByOtherPropertyId();
                    rowOtherComplaint.ActionTypeId = CommonHardCodeFunctions.GetGrvActionComplaintPropertyId();
                    rowOtherComplaint.RegiChannelPropertyId = CommonHardCodeFunctions.GetMELSAVIORegiChannelPropertyId();
                }
            }
        }

        //SAVE
        private void SaveData()
        {
            // This wrapper is what the service receives: the registration list plus whichever link
            // list the chosen branch attaches.
            returndbmlGrievanceRegistration _dbmlGrievanceRegistrationReturn = new returndbmlGrievanceRegistration();
            ObservableCollection<dbmlGrievanceRegistration> LstGrievanceRegistration = new ObservableCollection<dbmlGrievanceRegistration>();
            // A single server date is read so that the ticket, create and update dates on the
            // saved row are identical.
            DateTime dt = Agent.GetServerDate();
            // Uses the same raiser/action combinations as AddSetting, so the row stamped there is
            // the row saved here. Any combination not listed, such as an "other" raiser with
            // status or FAQ, adds nothing.
            if (IsChackedrbtnRC && IsChackedrbtnComplaint)
            {
                rowdbmlGrievanceRegistration.OfficeId = SecurityInfoClient.OfficeId;
                rowdbmlGrievanceRegistration.BPId = intBusinessProcessId;
                rowdbmlGrievanceRegistration.TicketDate = dt;
                rowdbmlGrievanceRegistration.TicketDate = dt;
                rowdbmlGrievanceRegistration.CreateDate = dt;
                rowdbmlGrievanceRegistration.UpdateDate = dt;
                rowdbmlGrievanceRegistration.CreateId = SecurityInfoClient.UserId;
                rowdbmlGrievanceRegistration.UpdateId = SecurityInfoClient.UserId;
                // The list holds at most one row; it is a collection only because the service
                // contract takes one.
                LstGrievanceRegistration.Add(rowdbmlGrievanceRegistration);
            }

            else if (IsChackedrbtnRC && IsCheckedStatus)
            {
                rowRCStatus.OfficeId = SecurityInfoClient.OfficeId;
                rowRCStatus.BPId = intBusinessProcessId;
                rowRCStatus.TicketDate = dt;
                rowRCStatus.CreateDate = dt;
                rowRCStatus.UpdateDate = dt;
                rowRCStatus.CreateId = SecurityInfoClient.UserId;
                rowRCStatus.UpdateId = SecurityInfoClient.UserId;

                // The shared link list is replaced on every save, so links built during an earlier
                // save are not sent again.
                objdbmlWorkFlowGrievanceLinkList = new ObservableCollection<dbmlWorkFlowGrievanceLink>();
                // A null or empty status list still leaves an empty, non-null link list attached
                // to the wrapper.
                if (objdbmlGrvRationCardStatusViewList != null && objdbmlGrvRationCardStatusViewList.Count > 0)
                {
                    foreach (dbmlGrvRationCardStatusView row in objdbmlGrvRationCardStatusViewList)
                    {
                        // One link is made per workflow activity row, all tied to the same
                        // registration. AcknowledgmentNo is nullable, and .Value throws
                        // InvalidOperationException when it has no value, so an acknowledgment
                        // number must be present before saving.
                        objdbmlWorkFlowGrievanceLinkList.Add(new dbmlWorkFlowGrievanceLink() { WorkFlowActivityId = row.WorkFlowActivityId, AcknowledgmentId = rowRCStatus.AcknowledgmentNo.Value, RegistrationId = rowRCStatus.RegistrationId });
                    }
                }
                LstGrievanceRegistration.Add(rowRCStatus);
                _dbmlGrievanceRegistrationReturn.objdbmlWorkFlowGrievanceLink = objdbmlWorkFlowGrievanceLinkList;
            }

            else if (IsChackedrbtnRC && IsCheckedFAQ)
            {
                rowRCFAQ.OfficeId = SecurityInfoClient.OfficeId;
                rowRCFAQ.BPId = intBusinessProcessId;
                rowRCFAQ.TicketDate = dt;
                rowRCFAQ.CreateDate = dt;
                rowRCFAQ.UpdateDate = dt;
                rowRCFAQ.CreateId = SecurityInfoClient.UserId;
                rowRCFAQ.UpdateId = SecurityInfoClient.UserId;

                // For a ration card FAQ, the head-of-family name becomes the applicant name.
                rowRCFAQ.ApplicantName = rowRCFAQ.HOFName;

                objdbmlFAQGrievanceLinkList = new ObservableCollection<dbmlFAQGrievanceLink>();
                // foreach runs directly on the FAQ list, so it must already be loaded (non-null)
                // at this point. Only ticked rows become links; for example, five FAQ rows with
                // two ticked produce two links.
                foreach (dbmlFAQGrievanceView faqRow in objdbmlFAQRCGrievanceViewList)
                {
                    if (faqRow.ZZSelect)
                    {
                        // RegistrationId is copied from the row as it stands, so in add mode each
                        // link carries the row's current value.
                        objdbmlFAQGrievanceLinkList.Add(new dbmlFAQGrievanceLink() { FAQUniqueId = faqRow.FAQId, RegistrationId = rowRCFAQ.RegistrationId });
                    }
                }
                LstGrievanceRegistration.Add(rowRCFAQ);
                _dbmlGrievanceRegistrationReturn.objdbmlFAQGrievanceLink = objdbmlFAQGrievanceLinkList;
            }

            else if (IsChackedrbtnFPS && IsChackedrbtnComplaint)
            {
                rowFPSComplaint.OfficeId = SecurityInfoClient.OfficeId;
                rowFPSComplaint.BPId = intBusinessProcessId;
                rowFPSComplaint.TicketDate = dt;
                rowFPSComplaint.CreateDate = dt;
                rowFPSComplaint.UpdateDate = dt;
                rowFPSComplaint.CreateId = SecurityInfoClient.UserId;
                rowFPSComplaint.UpdateId = SecurityInfoClient.UserId;
                LstGrievanceRegistration.Add(rowFPSComplaint);
            }

            else if (IsChackedrbtnFPS && IsCheckedStatus)
            {
                rowFPSStatus.OfficeId = SecurityInfoClient.OfficeId;
                rowFPSStatus.BPId = intBusinessProcessId;
                rowFPSStatus.TicketDate = dt;
                rowFPSStatus.CreateDate = dt;
                rowFPSStatus.UpdateDate = dt;
                rowFPSStatus.CreateId = SecurityInfoClient.UserId;
                rowFPSStatus.UpdateId = SecurityInfoClient.UserId;

                objdbmlWorkFlowGrievanceLinkList = new ObservableCollection<dbmlWorkFlowGrievanceLink>();
                if (objdbmlGrvFPSStatusViewList != null && objdbmlGrvFPSStatusViewList.Count > 0)
                {
                    foreach (dbmlGrvFPSStatusView row in objdbmlGrvFPSStatusViewList)
                    {
                        // This is the same workflow-link construction as the ration card status
                        // branch, so the FPS acknowledgment number must also have a value.
                        objdbmlWorkFlowGrievanceLinkList.Add(new dbmlWorkFlowGrievanceLink() { WorkFlowActivityId = row.WorkFlowActivityId, AcknowledgmentId = rowFPSStatus.AcknowledgmentNo.Value, RegistrationId = rowFPSStatus.RegistrationId });
                    }
                }
                LstGrievanceRegistration.Add(rowFPSStatus);
                _dbmlGrievanceRegistrationReturn.objdbmlWorkFlowGrievanceLink = objdbmlWorkFlowGrievanceLinkList;
            }

            else if (IsChackedrbtnFPS && IsCheckedFAQ)
            {
                rowFPSFAQ.OfficeId = SecurityInfoClient.OfficeId;
                rowFPSFAQ.BPId = intBusinessProcessId;
                rowFPSFAQ.TicketDate = dt;
                rowFPSFAQ.CreateDate = dt;
                rowFPSFAQ.UpdateDate = dt;
                rowFPSFAQ.CreateId = SecurityInfoClient.UserId;
                rowFPSFAQ.UpdateId = SecurityInfoClient.UserId;

                // Both FPS FAQ sub-options copy FPSName into ApplicantName.
                if (IsCheckedrbtnFAQNewFPS)
                {
                    rowFPSFAQ.ApplicantName = rowFPSFAQ.FPSName;
                }
                else
                {
                    rowFPSFAQ.ApplicantName = rowFPSFAQ.FPSName;
                }

                objdbmlFAQGrievanceLinkList = new ObservableCollection<dbmlFAQGrievanceLink>();
                // Only ticked FPS FAQ rows are linked, and this list must be non-null just as in
                // the ration card FAQ branch.
                foreach (dbmlFAQGrievanceView faqRow in objdbmlFAQFPSGrievanceViewList)
                {
                    if (faqRow.ZZSelect)
                    {
                        objdbmlFAQGrievanceLinkList.Add(new dbmlFAQGrievanceLink() { FAQUniqueId = faqRow.FAQId, RegistrationId = rowFPSFAQ.RegistrationId });
                    }
                }
                LstGrievanceRegistration.Add(rowFPSFAQ);
                _dbmlGrievanceRegistrationReturn.objdbmlFAQGrievanceLink = objdbmlFAQGrievanceLinkList;
            }

            else if (IsChackedrbtnEmployee && IsChackedrbtnComplaint)
            {
                rowEmpComplaint.OfficeId = SecurityInfoClient.OfficeId;
                rowEmpComplaint.BPId = intBusinessProcessId;
                rowEmpComplaint.TicketDate = dt;
                rowEmpComplaint.CreateDate = dt;
                rowEmpComplaint.CreateId = SecurityInfoClient.UserId;
                rowEmpComplaint.UpdateDate = dt;
                rowEmpComplaint.UpdateId = SecurityInfoClient.UserId;
                LstGrievanceRegistration.Add(rowEmpComplaint);
            }

            else if (IsChackedrbtnEmployee && IsCheckedFAQ)
            {
                rowEmpFAQ.OfficeId = SecurityInfoClient.OfficeId;
                rowEmpFAQ.BPId = intBusinessProcessId;
                rowEmpFAQ.TicketDate = dt;
                rowEmpFAQ.CreateDate = dt;
                rowEmpFAQ.UpdateDate = dt;
                rowEmpFAQ.CreateId = SecurityInfoClient.UserId;
                rowEmpFAQ.UpdateId = SecurityInfoClient.UserId;

                objdbmlFAQGrievanceLinkList = new ObservableCollection<dbmlFAQGrievanceLink>();
                // Ticked employee FAQ rows are linked the same way, and the employee FAQ list must
                // also be non-null here.
                foreach (dbmlFAQGrievanceView faqRow in objdbmlFAQEmpGrievanceViewList)
                {
                    if (faqRow.ZZSelect)
                    {
                        objdbmlFAQGrievanceLinkList.Add(new dbmlFAQGrievanceLink() { FAQUniqueId = faqRow.FAQId, RegistrationId = rowEmpFAQ.RegistrationId });
                    }
                }
                LstGrievanceRegistration.Add(rowEmpFAQ);
                _dbmlGrievanceRegistrationReturn.objdbmlFAQGrievanceLink = objdbmlFAQGrievanceLinkList;
            }

            else if (IsChackedrbtnOther && IsChackedrbtnComplaint)
            {
                rowOtherComplaint.OfficeId = SecurityInfoClient.OfficeId;
                rowOtherComplaint.BPId = intBusinessProcessId;
                rowOtherComplaint.TicketDate = dt;
                rowOtherComplaint.CreateDate = dt;
                rowOtherComplaint.UpdateDate = dt;
                rowOtherComplaint.CreateId = SecurityInfoClient.UserId;
                rowOtherComplaint.UpdateId = SecurityInfoClient.UserId;

                // For an "other" complaint, the applicant name is taken from OtherName.
                rowOtherComplaint.ApplicantName = rowOtherComplaint.OtherName;
                LstGrievanceRegistration.Add(rowOtherComplaint);
            }

            // If no raiser/action combination matched, the list is empty and no service call is
            // made or message shown.
            if (LstGrievanceRegistration != null && LstGrievanceRegistration.Count > 0)
            {
                _dbmlGrievanceRegistrationReturn.objdbmlGrievanceRegistration = LstGrievanceRegistration;
                // The busy flag is raised before the call and cleared on both the success and
                // error paths below.
                isBusy = true;
                if (IsAdd)
                {
                    // The insert call returns a status object; StatusId 1 is treated as success,
                    // and any other value shows the returned status text as an error.
                    var returnresult = AgentOther.GrievanceRegistrationInsert(_dbmlGrievanceRegistrationReturn);
                    if (returnresult.objdbmlStatus.StatusId == 1)
                    {
                        commonStatic.MessageBoxInformation("Data Saved Successfully!");
                        isBusy = false;
                        // The key returned by the insert is stored and used to fetch the saved
                        // registration again; the result arrives in
                        // GrievanceRegistrationGetByRegistrationIdCompleted.
                        intpkRegistrationId = returnresult.objdbmlPKTable.PKTableId;
                        AgentOther.GrievanceRegistrationGetByRegistrationId(intpkRegistrationId, GrievanceRegistrationGetByRegistrationIdCompleted);
                    }
                    else
                    {
                        isBusy = false;
                        commonStatic.MessageBoxError(returnresult.objdbmlStatus.Status);
                    }
                }
                else if (IsEdit)
                {
                    // On a successful edit the form is locked again, add and edit modes are
                    // cleared, and the button states are reset.
                    var returnresult = AgentOther.GrievanceRegistrationEdit(_dbmlGrievanceRegistrationReturn);
                    if (returnresult != null && returnresult.objdbmlStatus.StatusId == 1)
                    {
                        EnableControl = false;
                        EnableControlSearch = false;
                        EnableControlrbtn = false;
                        IsAdd = false;
                        IsEdit = false;
                        commonStatic.MessageBoxInformation("Data Saved Successfully!");
                        isBusy = false;
                        ButtonEnableDisable(true, true, true, true, false, false, true);
                    }
                    else
                    {
                        isBusy = false;
                        // The service's own status message is shown as the error text.
                        commonStatic.MessageBoxError(returnresult.objdbmlStatus.Status);
                    }
                }
            }
        }
        #endregion
    }
}
