/*
 * Loads a grievance found by search into the registry form for viewing. The first record of the
 * search result decides which raised-by and action-type radio pair is checked, which row object
 * receives the record, and which lookups are fetched through AgentOther. Each branch then copies
 * its working row into the matching rowGlobal counterpart through GeneralColl.CopyObject. Before
 * any of this, the form is locked: add and edit are off, controls and grid editing are disabled,
 * and the radio buttons are enabled only while a branch sets them. The file also declares command
 * properties whose setters are private, so only the class itself assigns them.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Microsoft.Practices.Prism;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Win32;
using DevExpress.Xpf.Editors;
using GalaSoft.MvvmLight.Command;
using Common;
using Common.SmartePDSService;
using OthersModule.Views.GrievanceViews;

namespace OthersModule.ViewModels.GrievanceViewModel
{
    public partial class GrievanceRegistryViewModel : VMbase, IConfirmNavigationRequest, INavigationAware
    {
        /// <summary>
        /// Does nothing unless the search result holds at least one record, and reads only the
        /// first record. The else-if chain is tested in order, and at most one branch runs. A
        /// record that matches no branch, such as an employee record with the status action, gets
        /// no radio or row set, but still has its registration id, ticket number and ticket date
        /// loaded. The "other" branch tests only RaisedTypePropertyId, so every action type for
        /// that raiser lands there with the complaint radio checked.
        /// </summary>
        private void SetSearchedDocument()
        {
            try
            {
                if (objreturndbmlGrievanceRegistration != null && objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.Count>0)
                {
                    // ClearAll runs before any field is filled, so the values assigned below are
                    // not wiped by it afterwards.
                    ClearAll();
                    IsAdd = false;
                    IsEdit = false;
                    EnableControl = false;
                    EnableControlSearch = false;
                    // The radio buttons are enabled for the duration of the branch below, then
                    // disabled again at the end. The loaded record can be shown but its raiser and
                    // action cannot be switched.
                    EnableControlrbtn = true;
                    AllowGridEdit = false;
                    // Seven flags are passed, and only the fifth is false.
                    ButtonEnableDisable(true, true, true, true, false, true, true);
                    // Keeps the primary key of the shown registration in a field, separate from
                    // the row objects filled below.
                    intpkRegistrationId = objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().RegistrationId;

                    // FamilyMemberId is optional. When it is null the cast is skipped, and
                    // intFamilyMamberId keeps whatever value it already held.
                    if (objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().FamilyMemberId != null)
                    {
                        intFamilyMamberId = (int)objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().FamilyMemberId;
                    }
                    // intreferenceId is the ration card id that the member lookups below are
                    // called with. When ReferenceId is null, the previous value is used.
                    if (objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().ReferenceId != null)
                    {
                        intreferenceId = (int)objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().ReferenceId;
                    }
                    strTicketNo = objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().TicketNo;

                    // Ration card raiser with complaint action. This is the only branch that
                    // copies the record into the existing rowdbmlGrievanceRegistration instead of
                    // pointing a row field at the search result object.
                    if (CommonHardCodeFunctions.GetGrvRaisedByRationCardPropertyId() == objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().RaisedTypePropertyId 
                        && CommonHardCodeFunctions.GetGrvActionComplaintPropertyId() == objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().ActionTypeId)
                    {
                        IsChackedrbtnRC = true;
                        IsChackedrbtnComplaint = true;
                        GeneralColl<dbmlGrievanceRegistration>.CopyObject(objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault(), rowdbmlGrievanceRegistration);


                        // A StatusId of 1 is treated as success. Any other value shows the
                        // returned Status text and leaves the member list unchanged.
                        returndbmlGrvRationCardMemberDetailView objRCList = AgentOther.GrvRationCardMemberDetailViewGetByRationCardId(intreferenceId);
                       
                        if (objRCList.objdbmlStatus.StatusId == 1)
                        {
                            if (objRCList.objdbmlGrvRationCardMemberDetailView != null && objRCList.objdbmlGrvRationCardMemberDetailView.Count > 0)
                            {
                                // A null or empty member list leaves both the current list and the
                                // row's FamilyMemberId as they were.
                                objdbmlGrvRationCardMemberDetailViewList = objRCList.objdbmlGrvRationCardMemberDetailView;
                                // This selects the saved member from the ration card's member
                                // list. A member no longer listed leaves no member selected.
                                rowdbmlGrievanceRegistration.FamilyMemberId = objdbmlGrvRationCardMemberDetailViewList.Where(Item => Item.MemberDetailId == intFamilyMamberId).Select(Item => (int?)Item.MemberDetailId).FirstOrDefault();
                            }
                        }
                        else
                        {
                            commonStatic.MessageBoxError(objRCList.objdbmlStatus.Status);
                        }
                        // Runs whether or not the member lookup succeeded, so the copy holds
                        // whatever FamilyMemberId the row ended with.
                        GeneralColl<dbmlGrievanceRegistration>.CopyObject(rowdbmlGrievanceRegistration, rowGlobaldbmlGrievanceRegistration);

                    }
                    else if(CommonHardCodeFunctions.GetGrvRaisedByRationCardPropertyId() == objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().RaisedTypePropertyId 
                        && CommonHardCodeFunctions.GetGrvActionStatusPropertyId() == objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().ActionTypeId)
                    {
                        IsChackedrbtnRC = true;
                        IsCheckedStatus = true;
                        // Here the row field refers to the search result object itself, so changes
                        // to rowRCStatus are made on that same object.
                        rowRCStatus = objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault();

                        // The acknowledgement number keys the ration card status lookup that
                        // follows.
                        int intAckId = ((int)objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().AcknowledgmentNo);
                        // Workflow links come straight from the search result, not from a separate
                        // call.
                        objdbmlWorkFlowGrievanceLinkList = objreturndbmlGrievanceRegistration.objdbmlWorkFlowGrievanceLink;

                        returndbmlGrvAcknoWiseRationCardDetailView objAckIdRC = AgentOther.GrvAcknoWiseRationCardDetailViewGetByAckId(intAckId);
                        if (objAckIdRC.objdbmlStatus.StatusId == 1)
                        {
                            // The status view list is replaced only when the lookup reports
                            // StatusId 1.
                            objdbmlGrvRationCardStatusViewList = objAckIdRC.objGrvRationCardStatusView;
                        }
                        else
                        {
                            commonStatic.MessageBoxError(objAckIdRC.objdbmlStatus.Status);
                        }

                        // This is the same member lookup as in the complaint branch, but the
                        // selected member is written to rowRCStatus.
                        returndbmlGrvRationCardMemberDetailView objRCList = AgentOther.GrvRationCardMemberDetailViewGetByRationCardId(intreferenceId);

                        if (objRCList.objdbmlStatus.StatusId == 1)
                        {
                            if (objRCList.objdbmlGrvRationCardMemberDetailView != null && objRCList.objdbmlGrvRationCardMemberDetailView.Count > 0)
                            {
                                objdbmlGrvRationCardMemberDetailViewList = objRCList.objdbmlGrvRationCardMemberDetailView;
                                // If intFamilyMamberId is not in the list, FirstOrDefault on the
                                // nullable projection yields null, leaving no member selected.
                                rowRCStatus.FamilyMemberId = objdbmlGrvRationCardMemberDetailViewList.Where(Item => Item.MemberDetailId == intFamilyMamberId).Select(Item => (int?)Item.MemberDetailId).FirstOrDefault();
                            }
                        }
                        else
                        {
                            commonStatic.MessageBoxError(objRCList.objdbmlStatus.Status);
                        }
                        // Copies the row after both lookups have run.
                        GeneralColl<dbmlGrievanceRegistration>.CopyObject(rowRCStatus, rowGlobalRCStatus);
                    }
                    else if(CommonHardCodeFunctions.GetGrvRaisedByRationCardPropertyId() == objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().RaisedTypePropertyId 
                        && CommonHardCodeFunctions.GetGrvActionFAQPropertyId() == objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().ActionTypeId)
                    {
                        IsChackedrbtnRC = true;
                        IsCheckedFAQ = true;
                        // The FAQ subtype decides the extra work. The "with ration card" subtype
                        // loads the card's members, and the "without" subtype only checks its
                        // radio. A FAQTypeId matching neither subtype checks no subtype radio.
                        if (CommonHardCodeFunctions.GetGrvWithRCFAQId() == objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().FAQTypeId)
                        {
                            IsChackedrbtnExiRC = true;
                            // This uses the intreferenceId loaded above, the same as in the
                            // complaint and status branches.
                            returndbmlGrvRationCardMemberDetailView objRCList = AgentOther.GrvRationCardMemberDetailViewGetByRationCardId(intreferenceId);

                            if (objRCList.objdbmlStatus.StatusId == 1)
                            {
                                if (objRCList.objdbmlGrvRationCardMemberDetailView != null && objRCList.objdbmlGrvRationCardMemberDetailView.Count > 0)
                                {
                                    objdbmlGrvRationCardMemberDetailViewList = objRCList.objdbmlGrvRationCardMemberDetailView;
                                    rowRCFAQ.FamilyMemberId = objdbmlGrvRationCardMemberDetailViewList.Where(Item => Item.MemberDetailId == intFamilyMamberId).Select(Item => (int?)Item.MemberDetailId).FirstOrDefault();
                                }
                            }
                            else
                            {
                                commonStatic.MessageBoxError(objRCList.objdbmlStatus.Status);
                            }
                        }
                        else if (CommonHardCodeFunctions.GetGrvWithoutRCFAQId() == objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().FAQTypeId)
                        {
                            IsCheckedrbtnFAQNewRC = true;
                        }
                        // rowRCFAQ is assigned after the subtype check, whichever subtype matched.
                        rowRCFAQ = objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault();
                        objdbmlFAQGrievanceLinkList = objreturndbmlGrievanceRegistration.objdbmlFAQGrievanceLink;
                        // FAQ data is fetched for the record's own RaisedTypePropertyId, after the
                        // FAQ links list has been set.
                        FAQGetByRaisedId(objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().RaisedTypePropertyId);
                        GeneralColl<dbmlGrievanceRegistration>.CopyObject(rowRCFAQ, rowGlobalRCFAQ);
                    }
                    else if (CommonHardCodeFunctions.GetGrvRaisedByFPSPropertyId() == objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().RaisedTypePropertyId
                             && CommonHardCodeFunctions.GetGrvActionComplaintPropertyId() == objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().ActionTypeId)
                    {
                        // An FPS complaint needs no lookups. Only the radios and the row are set.
                        IsChackedrbtnFPS = true;
                        IsChackedrbtnComplaint = true;
                        rowFPSComplaint = objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault();
                        GeneralColl<dbmlGrievanceRegistration>.CopyObject(rowFPSComplaint, rowGlobalFPSComplaint);
                    }
                    else if (CommonHardCodeFunctions.GetGrvRaisedByFPSPropertyId() == objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().RaisedTypePropertyId
                            && CommonHardCodeFunctions.GetGrvActionStatusPropertyId() == objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().ActionTypeId)
                    {
                        IsChackedrbtnFPS = true;
                        IsCheckedStatus = true;
                        // As in the ration card status branch, the row refers to the search result
                        // object.
                        rowFPSStatus = objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault();
                       
                        int intAckId = ((int)objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().AcknowledgmentNo);
                        objdbmlWorkFlowGrievanceLinkList = objreturndbmlGrievanceRegistration.objdbmlWorkFlowGrievanceLink;

                        // The FPS status view is keyed by acknowledgement number, and the list is
                        // replaced only on StatusId 1.
                        returndbmlGrvFPSDetailView objAckId = AgentOther.GrvFPSDetailViewGetByAckId(intAckId);
                        if (objAckId.objdbmlStatus.StatusId == 1)
                        {
                            objdbmlGrvFPSStatusViewList = objAckId.objGrvdbmlGrvFPSStatusView;
                        }
                        else
                        {
                            commonStatic.MessageBoxError(objAckId.objdbmlStatus.Status);
                        }
                        GeneralColl<dbmlGrievanceRegistration>.CopyObject(rowFPSStatus, rowGlobalFPSStatus);
                    }
                    else if (CommonHardCodeFunctions.GetGrvRaisedByFPSPropertyId() == objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().RaisedTypePropertyId
                            && CommonHardCodeFunctions.GetGrvActionFAQPropertyId() == objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().ActionTypeId)
                    {
                        IsChackedrbtnFPS = true;
                        IsCheckedFAQ = true;
                        // Both FPS FAQ subtypes assign the same row and differ only in the radio
                        // checked. If FAQTypeId matches neither subtype, rowFPSFAQ keeps its
                        // earlier value, and that value is still copied below.
                        if (CommonHardCodeFunctions.GetGrvWithFPSFAQId() == objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().FAQTypeId)
                        {
                            IsChackedrbtnExiFPS = true;
                            rowFPSFAQ = objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault();
                        }
                        else if(CommonHardCodeFunctions.GetGrvWithoutFPSFAQId() == objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().FAQTypeId)
                        {
                            IsCheckedrbtnFAQNewFPS = true;
                            rowFPSFAQ = objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault();
                        }
                        objdbmlFAQGrievanceLinkList = objreturndbmlGrievanceRegistration.objdbmlFAQGrievanceLink;
                        FAQGetByRaisedId(objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().RaisedTypePropertyId);
                        GeneralColl<dbmlGrievanceRegistration>.CopyObject(rowFPSFAQ, rowGlobalFPSFAQ);
                    }
                    else if (CommonHardCodeFunctions.GetGrvRaisedByEmployeePropertyId() == objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().RaisedTypePropertyId
                            && CommonHardCodeFunctions.GetGrvActionComplaintPropertyId() == objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().ActionTypeId)
                    {
                        IsChackedrbtnEmployee = true;
                        IsChackedrbtnComplaint = true;
                        rowEmpComplaint = objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault();
                        GeneralColl<dbmlGrievanceRegistration>.CopyObject(rowEmpComplaint, rowGlobalEmpComplaint);
                    }
                    else if (CommonHardCodeFunctions.GetGrvRaisedByEmployeePropertyId() == objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().RaisedTypePropertyId
                            && CommonHardCodeFunctions.GetGrvActionFAQPropertyId() == objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().ActionTypeId)
                    {
                        // Employee FAQ has no subtype radio, so the record goes straight into
                        // rowEmpFAQ.
                        IsChackedrbtnEmployee = true;
                        IsCheckedFAQ = true;
                        rowEmpFAQ = objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault();
                        objdbmlFAQGrievanceLinkList = objreturndbmlGrievanceRegistration.objdbmlFAQGrievanceLink;
                        FAQGetByRaisedId(objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().RaisedTypePropertyId);
                        GeneralColl<dbmlGrievanceRegistration>.CopyObject(rowEmpFAQ, rowGlobalEmpFAQ);
                    }
                    else if (CommonHardCodeFunctions.GetGrvRaisedByOtherPropertyId() == objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().RaisedTypePropertyId)
                    {
                        IsChackedrbtnOther = true;
                        IsChackedrbtnComplaint = true;
                        // GrievanceGetByRaisedPropId is called with the fixed "other" raiser id
                        // before the row is assigned.
                        GrievanceGetByRaisedPropId(CommonHardCodeFunctions.GetGrvRaisedByOtherPropertyId());
                        rowOtherComplaint = objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault();
                        GeneralColl<dbmlGrievanceRegistration>.CopyObject(rowOtherComplaint, rowGlobalOtherComplaint);
                    }

                    // The ticket date is set after the radios: each check runs AddSetting, which
                    // resets the date to today.
                    dtTicketDate = objreturndbmlGrievanceRegistration.objdbmlGrievanceRegistration.FirstOrDefault().TicketDate;
                    // Disabling the radios comes last, after every branch has finished checking
                    // them.
                    EnableControlrbtn = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Command properties have private setters, so they can only be assigned within this class.
        /// </summary>
        public ICommand cmdbtnEvent{get;private set;}
        public ICommand cmdGetApplicantDetail { get; private set; }
        public ICommand cmdPreview { get; private set; }
        /// <summary>
        /// Receives the DevExpress editor's EditValueChangedEventArgs as its parameter.
        /// </summary>
        public RelayCommand<EditValueChangedEventArgs> cmdFamilyMembersEditValueChanged { get; private set; }
        /// <summary>
        /// Takes an untyped object parameter, so the handler must cast whatever the binding passes.
        /// </summary>
        public RelayCommand<object> cmdChecked { get; private set; }
    }
}
