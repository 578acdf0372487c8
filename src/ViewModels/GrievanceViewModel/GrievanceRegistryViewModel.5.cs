/*
 * Fills one of several grievance entry rows with registry data, looked up by a key the user typed,
 * and chooses the lookup from the command parameter string. Each branch reads its key from its own
 * row and calls an AgentOther lookup. It treats StatusId 1 as success, requires a non-empty result
 * list, copies fields from the first record into the row, and sets EnablePreview and
 * EnableControl. The ration-card branches then make a second call for family members and take the
 * grievator's contact details from the first member. Failures show a message, exceptions go to
 * ExceptionHandleClass, and the finally block clears isBusy on every exit.
 */
#region "namespace reference.."
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;

using Common;
using Microsoft.Win32;
using Common.SmartePDSService;
#endregion
namespace OthersModule.ViewModels.GrievanceViewModel
{
    public partial class GrievanceRegistryViewModel : VMbase, IConfirmNavigationRequest, INavigationAware
    {

        #region DialogOpener
        #region "Method :: OnSelectedCommand"
        /// <summary>
        /// Selected Row call to open Detail.
        /// </summary>
        /// <param name="obj"></param>
        private void oncmdGetApplicantDetail(object obj)
        {
            // The whole dispatch sits in one try block. Any exception from a service call or a
            // conversion is reported by the catch below instead of escaping the command, and the
            // finally block resets isBusy whichever branch ran or returned.
            try
            {
                // A null parameter exits at once, and the return still passes through the finally
                // block, so isBusy ends false. A parameter that matches none of the seven strings
                // below falls through every branch and changes nothing.
                if (obj == null) return;
                // Ration card lookup for the grievance registration row. The key is RationCardNo,
                // passed to the service as a string through Convert.ToString.
                if (obj.ToString() == "RCDetailByRNo")
                {
                    // With no row bound there is nothing to look up, so the branch ends silently
                    // with no message.
                    if (rowdbmlGrievanceRegistration != null)
                    {
                        // Only a null RationCardNo is rejected here. An empty string still goes to
                        // the service, and the outcome then depends on the status and row count it
                        // returns.
                        if ((!(rowdbmlGrievanceRegistration.RationCardNo == null)))
                        {
                            // Set before the remote call, then cleared in each failure branch and
                            // again in the finally block.
                            isBusy = true;
                            // First of two calls: the card record supplies the applicant details
                            // and the RationCardId that keys the member lookup further down.
                            returndbmlGrvRationCardDetailView objreturndbmlGrvRationCardDetailView = AgentOther.GrvRationCardDetailViewGetByRCNo(Convert.ToString(rowdbmlGrievanceRegistration.RationCardNo));
                            // StatusId 1 is the only value treated as success; any other value
                            // sends the response's Status text to an error message box.
                            if (objreturndbmlGrvRationCardDetailView.objdbmlStatus.StatusId == 1)
                            {
                                // A null list and an empty list both count as no record. Checking
                                // Count > 0 first means the FirstOrDefault() calls below return
                                // the first element rather than the default.
                                if (objreturndbmlGrvRationCardDetailView.objdbmlGrvRationCardDetailView != null && objreturndbmlGrvRationCardDetailView.objdbmlGrvRationCardDetailView.Count > 0)
                                {

                                    // Both flags are enabled as soon as a card is found, before
                                    // the member lookup. They stay true even if that second call
                                    // then reports an error.
                                    EnablePreview = true;
                                    EnableControl = true;
                                    // Each field is read from the first record of the result; any
                                    // further records in the list are ignored.
                                    rowdbmlGrievanceRegistration.ApplicantName = objreturndbmlGrvRationCardDetailView.objdbmlGrvRationCardDetailView.FirstOrDefault().ApplicantName;
                                    // HOFName is filled from the same ApplicantName value as the
                                    // line above, so both fields hold the same name.
                                    rowdbmlGrievanceRegistration.HOFName = objreturndbmlGrvRationCardDetailView.objdbmlGrvRationCardDetailView.FirstOrDefault().ApplicantName;
                                    rowdbmlGrievanceRegistration.FathersName = objreturndbmlGrvRationCardDetailView.objdbmlGrvRationCardDetailView.FirstOrDefault().FatherName;
                                    rowdbmlGrievanceRegistration.DOB = objreturndbmlGrvRationCardDetailView.objdbmlGrvRationCardDetailView.FirstOrDefault().DOB;
                                    // The card's ZZNoOfFamilyMember count is copied as returned;
                                    // it is not compared with the number of members loaded below.
                                    rowdbmlGrievanceRegistration.NoOfFamilyMember = objreturndbmlGrvRationCardDetailView.objdbmlGrvRationCardDetailView.FirstOrDefault().ZZNoOfFamilyMember;
                                    rowdbmlGrievanceRegistration.EmailId = objreturndbmlGrvRationCardDetailView.objdbmlGrvRationCardDetailView.FirstOrDefault().EmailId;
                                    rowdbmlGrievanceRegistration.MobileNo = objreturndbmlGrvRationCardDetailView.objdbmlGrvRationCardDetailView.FirstOrDefault().MobileNo;
                                    // ReferenceId holds the RationCardId of the first record, the
                                    // same id passed to the member lookup next.
                                    rowdbmlGrievanceRegistration.ReferenceId = objreturndbmlGrvRationCardDetailView.objdbmlGrvRationCardDetailView.FirstOrDefault().RationCardId;

                                    // Second call: members are fetched by the RationCardId of the
                                    // first card record. If the card lookup returned several rows,
                                    // only the first one's members are loaded.
                                    returndbmlGrvRationCardMemberDetailView objreturndbmlGrvRationCardMemberDetailView = AgentOther.GrvRationCardMemberDetailViewGetByRationCardId(objreturndbmlGrvRationCardDetailView.objdbmlGrvRationCardDetailView.FirstOrDefault().RationCardId);
                                    // A non-success status here leaves the applicant fields
                                    // already written above in place and shows the service's
                                    // Status text.
                                    if (objreturndbmlGrvRationCardMemberDetailView.objdbmlStatus.StatusId == 1)
                                    {
                                        // On success with no members, no message is shown. The
                                        // member list, FamilyMemberId and the grievator contact
                                        // fields keep whatever values they held before.
                                        if (objreturndbmlGrvRationCardMemberDetailView.objdbmlGrvRationCardMemberDetailView != null && objreturndbmlGrvRationCardMemberDetailView.objdbmlGrvRationCardMemberDetailView.Count > 0)
                                        {
                                            // Replaces the shared member list with this card's
                                            // members, so it always matches the card found last on
                                            // a successful lookup.
                                            objdbmlGrvRationCardMemberDetailViewList = objreturndbmlGrvRationCardMemberDetailView.objdbmlGrvRationCardMemberDetailView;

                                            // The first member in the returned order becomes the
                                            // default grievator.
                                            rowdbmlGrievanceRegistration.FamilyMemberId = objreturndbmlGrvRationCardMemberDetailView.objdbmlGrvRationCardMemberDetailView.FirstOrDefault().MemberDetailId;
                                            // intFamilyMamberId is a class field, not a local. The
                                            // id persists after the method returns, and the
                                            // predicates on the next two lines capture it.
                                            intFamilyMamberId = Convert.ToInt32(rowdbmlGrievanceRegistration.FamilyMemberId);
                                            // Because intFamilyMamberId came from the first
                                            // member, this search finds that same first member.
                                            // For example, members 501 and 502 give FamilyMemberId
                                            // 501, and the mobile number and email of member 501.
                                            rowdbmlGrievanceRegistration.GrievatorMobileNo = Convert.ToString(objreturndbmlGrvRationCardMemberDetailView.objdbmlGrvRationCardMemberDetailView.FirstOrDefault(Item => Item.MemberDetailId == intFamilyMamberId).MobileNo);
                                            rowdbmlGrievanceRegistration.GrievatorEmailId = Convert.ToString(objreturndbmlGrvRationCardMemberDetailView.objdbmlGrvRationCardMemberDetailView.FirstOrDefault(Item => Item.MemberDetailId == intFamilyMamberId).EmailId);

                                        }


                                    }
                                    else
                                    {
                                        // Busy is cleared before the message is shown. The finally
                                        // block clears it again, which changes nothing further.
                                        isBusy = false;
                                        commonStatic.MessageBoxError(objreturndbmlGrvRationCardMemberDetailView.objdbmlStatus.Status);
                                    }


                                }
                                else
                                {
                                    isBusy = false;
                                    // Reached when the call succeeded but returned no rows; this
                                    // case is shown as information, not as an error.
                                    commonStatic.MessageBoxInformation("Record not found!");
                                }
                            }

                            else
                            {
                                isBusy = false;
                                // Shows the service's own Status text for a failed card lookup; no
                                // row field has been changed at this point.
                                commonStatic.MessageBoxError(objreturndbmlGrvRationCardDetailView.objdbmlStatus.Status);
                            }
                        }

                    }
                }
                else if (obj.ToString() == "RCDetailGetByAckNo")
                {
                    // Acknowledgment lookup for the ration card status row. The key is
                    // AcknowledgmentNo rather than a card number, and the response also carries
                    // the card's status history.
                    if (rowRCStatus != null)
                    {
                        // AcknowledgmentNo is nullable, so it is tested for null here before
                        // .Value is read below.
                        if ((!(rowRCStatus.AcknowledgmentNo == null)))
                        {
                            isBusy = true;
                            // Any exception from this conversion or the call below is reported by
                            // the catch block before any row field is written.
                            int AckNo = Convert.ToInt32(rowRCStatus.AcknowledgmentNo.Value);
                            returndbmlGrvAcknoWiseRationCardDetailView objreturndbmlGrvAcknoWiseRationCardDetailView = AgentOther.GrvAcknoWiseRationCardDetailViewGetByAckId(AckNo);
                            // The success rule matches the card-number branch: StatusId 1
                            // continues, anything else shows the Status text.
                            if (objreturndbmlGrvAcknoWiseRationCardDetailView.objdbmlStatus.StatusId == 1)
                            {
                                // As before, the Count check lets the FirstOrDefault() calls below
                                // read the first record of the response.
                                if (objreturndbmlGrvAcknoWiseRationCardDetailView.objdbmlGrvAcknoWiseRationCardDetailView != null && objreturndbmlGrvAcknoWiseRationCardDetailView.objdbmlGrvAcknoWiseRationCardDetailView.Count > 0)
                                {
                                    
                                    EnablePreview = true;
                                    EnableControl = true;
                                    rowRCStatus.ApplicantName = objreturndbmlGrvAcknoWiseRationCardDetailView.objdbmlGrvAcknoWiseRationCardDetailView.FirstOrDefault().ApplicantName;
                                    // Unlike the card-number branch, the card number is an output
                                    // here. It is filled from the record found by acknowledgment
                                    // number and converted with Convert.ToString.
                                    rowRCStatus.RationCardNo =Convert.ToString( objreturndbmlGrvAcknoWiseRationCardDetailView.objdbmlGrvAcknoWiseRationCardDetailView.FirstOrDefault().RationCardNo);
                                    // HOFName again takes the ApplicantName value, so both fields
                                    // match.
                                    rowRCStatus.HOFName = objreturndbmlGrvAcknoWiseRationCardDetailView.objdbmlGrvAcknoWiseRationCardDetailView.FirstOrDefault().ApplicantName;
                                    rowRCStatus.FathersName = objreturndbmlGrvAcknoWiseRationCardDetailView.objdbmlGrvAcknoWiseRationCardDetailView.FirstOrDefault().FatherName;
                                    rowRCStatus.DOB = objreturndbmlGrvAcknoWiseRationCardDetailView.objdbmlGrvAcknoWiseRationCardDetailView.FirstOrDefault().DOB;
                                    rowRCStatus.NoOfFamilyMember = objreturndbmlGrvAcknoWiseRationCardDetailView.objdbmlGrvAcknoWiseRationCardDetailView.FirstOrDefault().ZZNoOfFamilyMember;
                                    rowRCStatus.EmailId = objreturndbmlGrvAcknoWiseRationCardDetailView.objdbmlGrvAcknoWiseRationCardDetailView.FirstOrDefault().EmailId;
                                    rowRCStatus.MobileNo = objreturndbmlGrvAcknoWiseRationCardDetailView.objdbmlGrvAcknoWiseRationCardDetailView.FirstOrDefault().MobileNo;
                                    // ReferenceId is the first record's RationCardId, which is
                                    // also the key of the member call two lines down.
                                    rowRCStatus.ReferenceId = objreturndbmlGrvAcknoWiseRationCardDetailView.objdbmlGrvAcknoWiseRationCardDetailView.FirstOrDefault().RationCardId;
                                    // The status history list comes from the same response as the
                                    // card record. It is replaced before the member call and stays
                                    // replaced even if that call fails.
                                    objdbmlGrvRationCardStatusViewList = objreturndbmlGrvAcknoWiseRationCardDetailView.objGrvRationCardStatusView;
                                    // The member lookup uses the same service call as the
                                    // card-number branch, keyed by the RationCardId found through
                                    // the acknowledgment.
                                    returndbmlGrvRationCardMemberDetailView objreturndbmlGrvRationCardMemberDetailView = AgentOther.GrvRationCardMemberDetailViewGetByRationCardId(objreturndbmlGrvAcknoWiseRationCardDetailView.objdbmlGrvAcknoWiseRationCardDetailView.FirstOrDefault().RationCardId);
                                    if (objreturndbmlGrvRationCardMemberDetailView.objdbmlStatus.StatusId == 1)
                                    {
                                        // On success with no members, no message is shown, and the
                                        // earlier member list and grievator fields are left
                                        // unchanged.
                                        if (objreturndbmlGrvRationCardMemberDetailView.objdbmlGrvRationCardMemberDetailView != null && objreturndbmlGrvRationCardMemberDetailView.objdbmlGrvRationCardMemberDetailView.Count > 0)
                                        {
                                            objdbmlGrvRationCardMemberDetailViewList = objreturndbmlGrvRationCardMemberDetailView.objdbmlGrvRationCardMemberDetailView;

                                            // Same default-grievator rule as the card-number
                                            // branch: the first member's MemberDetailId, converted
                                            // with Convert.ToInt32 before assignment.
                                            rowRCStatus.FamilyMemberId = Convert.ToInt32( objreturndbmlGrvRationCardMemberDetailView.objdbmlGrvRationCardMemberDetailView.FirstOrDefault().MemberDetailId );
                                            // Stores the chosen id in the shared intFamilyMamberId
                                            // field that the next two predicates compare against.
                                            intFamilyMamberId = Convert.ToInt32(rowRCStatus.FamilyMemberId);
                                            // Finds the member just chosen, so the grievator
                                            // mobile and email come from that first member.
                                            rowRCStatus.GrievatorMobileNo =Convert.ToString( objreturndbmlGrvRationCardMemberDetailView.objdbmlGrvRationCardMemberDetailView.FirstOrDefault(Item => Item.MemberDetailId == intFamilyMamberId).MobileNo);
                                            rowRCStatus.GrievatorEmailId =Convert.ToString( objreturndbmlGrvRationCardMemberDetailView.objdbmlGrvRationCardMemberDetailView.FirstOrDefault(Item => Item.MemberDetailId == intFamilyMamberId).EmailId);
                                            

                                        }
                                    }
                                    else
                                    {
                                        isBusy = false;
                                        // A failed member call leaves the card fields and the
                                        // status list written above in place.
                                        commonStatic.MessageBoxError(objreturndbmlGrvRationCardMemberDetailView.objdbmlStatus.Status);
                                    }


                                }
                                else
                                {
                                    isBusy = false;
                                    // Success with an empty result is reported as information
                                    // only.
                                    commonStatic.MessageBoxInformation("Record not found!");
                                }
                            }
                            else
                            {
                                isBusy = false;
                                // A failed acknowledgment lookup shows the service's Status text
                                // before any row field is written.
                                commonStatic.MessageBoxError(objreturndbmlGrvAcknoWiseRationCardDetailView.objdbmlStatus.Status);
                            }

                        }

                    }

                }
                else if (obj.ToString() == "RCFAQDetailByRNo")
                {
                    // FAQ variant keyed by card number. It runs the same two-call sequence as the
                    // registration branch but writes into rowRCFAQ, and it loads no status list.
                    if (rowRCFAQ != null)
                    {
                        // Only a null RationCardNo stops the lookup; any other value, empty or
                        // not, goes to the service.
                        if ((!(rowRCFAQ.RationCardNo == null)))
                        {
                            isBusy = true;
                            // The card number goes through Convert.ToString, as in the
                            // registration branch.
                            returndbmlGrvRationCardDetailView objreturndbmlGrvRationCardDetailView = AgentOther.GrvRationCardDetailViewGetByRCNo(Convert.ToString(rowRCFAQ.RationCardNo));
                            if (objreturndbmlGrvRationCardDetailView.objdbmlStatus.StatusId == 1)
                            {
                                // The result must be non-null and non-empty before the first
                                // record is read.
                                if (objreturndbmlGrvRationCardDetailView.objdbmlGrvRationCardDetailView != null && objreturndbmlGrvRationCardDetailView.objdbmlGrvRationCardDetailView.Count > 0)
                                {

                                    EnablePreview = true;
                                    EnableControl = true;
                                    rowRCFAQ.ApplicantName = objreturndbmlGrvRationCardDetailView.objdbmlGrvRationCardDetailView.FirstOrDefault().ApplicantName;
                                    // HOFName mirrors ApplicantName here too.
                                    rowRCFAQ.HOFName = objreturndbmlGrvRationCardDetailView.objdbmlGrvRationCardDetailView.FirstOrDefault().ApplicantName;
                                    rowRCFAQ.FathersName = objreturndbmlGrvRationCardDetailView.objdbmlGrvRationCardDetailView.FirstOrDefault().FatherName;
                                    rowRCFAQ.DOB = objreturndbmlGrvRationCardDetailView.objdbmlGrvRationCardDetailView.FirstOrDefault().DOB;
                                    rowRCFAQ.NoOfFamilyMember = objreturndbmlGrvRationCardDetailView.objdbmlGrvRationCardDetailView.FirstOrDefault().ZZNoOfFamilyMember;
                                    rowRCFAQ.EmailId = objreturndbmlGrvRationCardDetailView.objdbmlGrvRationCardDetailView.FirstOrDefault().EmailId;
                                    rowRCFAQ.MobileNo = objreturndbmlGrvRationCardDetailView.objdbmlGrvRationCardDetailView.FirstOrDefault().MobileNo;
                                    // ReferenceId and the member call below both use the first
                                    // record's RationCardId.
                                    rowRCFAQ.ReferenceId = objreturndbmlGrvRationCardDetailView.objdbmlGrvRationCardDetailView.FirstOrDefault().RationCardId;
                                    returndbmlGrvRationCardMemberDetailView objreturndbmlGrvRationCardMemberDetailView = AgentOther.GrvRationCardMemberDetailViewGetByRationCardId(objreturndbmlGrvRationCardDetailView.objdbmlGrvRationCardDetailView.FirstOrDefault().RationCardId);
                                    if (objreturndbmlGrvRationCardMemberDetailView.objdbmlStatus.StatusId == 1)
                                    {
                                        // Empty members on success leave the FAQ row's grievator
                                        // fields and the shared member list as they were.
                                        if (objreturndbmlGrvRationCardMemberDetailView.objdbmlGrvRationCardMemberDetailView != null && objreturndbmlGrvRationCardMemberDetailView.objdbmlGrvRationCardMemberDetailView.Count > 0)
                                        {
                                            objdbmlGrvRationCardMemberDetailViewList = objreturndbmlGrvRationCardMemberDetailView.objdbmlGrvRationCardMemberDetailView;

                                            // The first returned member becomes the FAQ row's
                                            // default grievator.
                                            rowRCFAQ.FamilyMemberId = objreturndbmlGrvRationCardMemberDetailView.objdbmlGrvRationCardMemberDetailView.FirstOrDefault().MemberDetailId;
                                            intFamilyMamberId = Convert.ToInt32(rowRCFAQ.FamilyMemberId);
                                            // The predicate matches the id just taken from the
                                            // first member, so mobile and email come from that
                                            // member.
                                            rowRCFAQ.GrievatorMobileNo = Convert.ToString(objreturndbmlGrvRationCardMemberDetailView.objdbmlGrvRationCardMemberDetailView.FirstOrDefault(Item => Item.MemberDetailId == intFamilyMamberId).MobileNo);
                                            rowRCFAQ.GrievatorEmailId = Convert.ToString(objreturndbmlGrvRationCardMemberDetailView.objdbmlGrvRationCardMemberDetailView.FirstOrDefault(Item => Item.MemberDetailId == intFamilyMamberId).EmailId);

                                        }


                                    }
                                    else
                                    {
                                        isBusy = false;
                                        // Member lookup failure shows the Status text, and the
                                        // card fields written above stay filled.
                                        commonStatic.MessageBoxError(objreturndbmlGrvRationCardMemberDetailView.objdbmlStatus.Status);
                                    }


                                }
                                else
                                {
                                    isBusy = false;
                                    // No card rows on a successful call gives the same information
                                    // message as the other branches.
                                    commonStatic.MessageBoxInformation("Record not found!");
                                }
                            }

                            else
                            {
                                isBusy = false;
                                // A failed card lookup for the FAQ row reports the service's
                                // Status text.
                                commonStatic.MessageBoxError(objreturndbmlGrvRationCardDetailView.objdbmlStatus.Status);
                            }
                        }

                    }
                }
                else if (obj.ToString() == "FPSDetailGetByFPSNo")
                {
                    // Fair price shop lookup by shop number for the complaint row. It makes a
                    // single call and loads no member or status list.
                    if (rowFPSComplaint != null)
                    {
                        // Only a null FPSNo stops the lookup.
                        if ((!(rowFPSComplaint.FPSNo == null)))
                        {
                            isBusy = true;
                          
                            // FPSNo is converted with Convert.ToInt32 for the shop-number call. A
                            // value that cannot be converted throws, and the catch block reports
                            // it.
                            returndbmlGrvActiveFPSDetailView objreturndbmlGrvActiveFPSDetailView = AgentOther.GrvActiveFPSDetailViewGetByShopNo(Convert.ToInt32(rowFPSComplaint.FPSNo));
                            if (objreturndbmlGrvActiveFPSDetailView.objdbmlStatus.StatusId == 1)
                            {
                                // The result list must be non-null and non-empty before its first
                                // record is read.
                                if (objreturndbmlGrvActiveFPSDetailView.objdbmlGrvActiveFPSDetailView != null && objreturndbmlGrvActiveFPSDetailView.objdbmlGrvActiveFPSDetailView.Count > 0)
                                {

                                    EnablePreview = true;
                                    EnableControl = true;
                                    // The shop owner's name fills both ApplicantName and
                                    // FPSOwnerName.
                                    rowFPSComplaint.ApplicantName = objreturndbmlGrvActiveFPSDetailView.objdbmlGrvActiveFPSDetailView.FirstOrDefault().ShopOwnerName;
                                    rowFPSComplaint.FPSOwnerName = objreturndbmlGrvActiveFPSDetailView.objdbmlGrvActiveFPSDetailView.FirstOrDefault().ShopOwnerName;
                                    rowFPSComplaint.FPSName = objreturndbmlGrvActiveFPSDetailView.objdbmlGrvActiveFPSDetailView.FirstOrDefault().ShopName;
                                    rowFPSComplaint.EmailId = objreturndbmlGrvActiveFPSDetailView.objdbmlGrvActiveFPSDetailView.FirstOrDefault().EmailId;
                                    // PhoneNo and EmailId from the shop record are used both as
                                    // the row's own contact and, on the lines below, as the
                                    // grievator contact, so the two sets of fields match.
                                    rowFPSComplaint.MobileNo = objreturndbmlGrvActiveFPSDetailView.objdbmlGrvActiveFPSDetailView.FirstOrDefault().PhoneNo;
                                    rowFPSComplaint.ReferenceId = objreturndbmlGrvActiveFPSDetailView.objdbmlGrvActiveFPSDetailView.FirstOrDefault().FPSId;
                                    rowFPSComplaint.GrievatorEmailId = objreturndbmlGrvActiveFPSDetailView.objdbmlGrvActiveFPSDetailView.FirstOrDefault().EmailId;
                                    rowFPSComplaint.GrievatorMobileNo = objreturndbmlGrvActiveFPSDetailView.objdbmlGrvActiveFPSDetailView.FirstOrDefault().PhoneNo;
                                    // ReferenceId is written again with the same FPSId value as
                                    // above, so the result is unchanged.
                                    rowFPSComplaint.ReferenceId = objreturndbmlGrvActiveFPSDetailView.objdbmlGrvActiveFPSDetailView.FirstOrDefault().FPSId;

                                }
                                else
                                {
                                    isBusy = false;
                                    // A successful call with no active shop rows gives the
                                    // information message.
                                    commonStatic.MessageBoxInformation("Record not found!");
                                }
                            }

                            else
                            {
                                isBusy = false;
                                // A failed shop lookup shows the service's Status text.
                                commonStatic.MessageBoxError(objreturndbmlGrvActiveFPSDetailView.objdbmlStatus.Status);
                            }
                        }

                    }
                }
                else if (obj.ToString() == "FPSDetailGetByAckNo")
                {
                    // Shop lookup by acknowledgment number for the status row. Here FPSNo is an
                    // output filled from ShopNo, and the shop's status history is loaded too.
                    if (rowFPSStatus != null)
                    {
                        // AcknowledgmentNo is nullable; the null test guards the .Value read
                        // below.
                        if ((!(rowFPSStatus.AcknowledgmentNo == null)))
                        {
                            isBusy = true;
                            // A conversion failure or service exception here is reported by the
                            // catch block before any row field changes.
                            int AckNo = Convert.ToInt32(rowFPSStatus.AcknowledgmentNo.Value);
                            returndbmlGrvFPSDetailView objreturndbmlGrvFPSDetailView = AgentOther.GrvFPSDetailViewGetByAckId(AckNo);
                            // The success test is the same StatusId 1 rule used by every branch.
                            if (objreturndbmlGrvFPSDetailView.objdbmlStatus.StatusId == 1)
                            {
                                if (objreturndbmlGrvFPSDetailView.objdbmlGrvFPSDetailView != null && objreturndbmlGrvFPSDetailView.objdbmlGrvFPSDetailView.Count > 0)
                                {

                                    EnablePreview = true;
                                    EnableControl = true;
                                    rowFPSStatus.ApplicantName = objreturndbmlGrvFPSDetailView.objdbmlGrvFPSDetailView.FirstOrDefault().ShopOwnerName;
                                    // FPSNo is overwritten with the ShopNo of the record found by
                                    // acknowledgment.
                                    rowFPSStatus.FPSNo = objreturndbmlGrvFPSDetailView.objdbmlGrvFPSDetailView.FirstOrDefault().ShopNo;
                                    rowFPSStatus.FPSName = objreturndbmlGrvFPSDetailView.objdbmlGrvFPSDetailView.FirstOrDefault().ShopName;
                                    rowFPSStatus.FPSOwnerName = objreturndbmlGrvFPSDetailView.objdbmlGrvFPSDetailView.FirstOrDefault().ShopOwnerName;
                                    rowFPSStatus.EmailId = objreturndbmlGrvFPSDetailView.objdbmlGrvFPSDetailView.FirstOrDefault().EmailId;
                                    rowFPSStatus.MobileNo = objreturndbmlGrvFPSDetailView.objdbmlGrvFPSDetailView.FirstOrDefault().PhoneNo;
                                    // Grievator email and mobile are the shop's own EmailId and
                                    // PhoneNo, the same values as the row's contact fields.
                                    rowFPSStatus.GrievatorEmailId = objreturndbmlGrvFPSDetailView.objdbmlGrvFPSDetailView.FirstOrDefault().EmailId;
                                    rowFPSStatus.GrievatorMobileNo = objreturndbmlGrvFPSDetailView.objdbmlGrvFPSDetailView.FirstOrDefault().PhoneNo;
                                    rowFPSStatus.ReferenceId = objreturndbmlGrvFPSDetailView.objdbmlGrvFPSDetailView.FirstOrDefault().FPSId;
                                    // The status history list comes from the same response. It is
                                    // replaced only on a successful, non-empty lookup.
                                    objdbmlGrvFPSStatusViewList = objreturndbmlGrvFPSDetailView.objGrvdbmlGrvFPSStatusView;

                                }
                                else
                                {
                                    isBusy = false;
                                    // No rows on a successful acknowledgment lookup shows the
                                    // information message, and the status list keeps its old
                                    // contents.
                                    commonStatic.MessageBoxInformation("Record not found!");
                                }
                            }
                            else
                            {
                                isBusy = false;
                                // On failure the Status text is shown, and neither the row nor the
                                // status list is touched.
                                commonStatic.MessageBoxError(objreturndbmlGrvFPSDetailView.objdbmlStatus.Status);
                            }

                        }

                    }
                }
                else if (obj.ToString() == "FPSFAQDetailByFPSNo")
                {
                    // FAQ variant of the shop-number lookup. It uses the same mapping as the
                    // complaint branch but writes into rowFPSFAQ.
                    if (rowFPSFAQ != null)
                    {
                        if ((!(rowFPSFAQ.FPSNo == null)))
                        {
                            isBusy = true;
                            // FPSNo is converted with Convert.ToInt32 for the same shop-number
                            // call as the complaint branch.
                            returndbmlGrvActiveFPSDetailView objreturndbmlGrvActiveFPSDetailView = AgentOther.GrvActiveFPSDetailViewGetByShopNo(Convert.ToInt32(rowFPSFAQ.FPSNo));
                            if (objreturndbmlGrvActiveFPSDetailView.objdbmlStatus.StatusId == 1)
                            {
                                if (objreturndbmlGrvActiveFPSDetailView.objdbmlGrvActiveFPSDetailView != null && objreturndbmlGrvActiveFPSDetailView.objdbmlGrvActiveFPSDetailView.Count > 0)
                                {

                                    EnablePreview = true;
                                    EnableControl = true;
                                    // The owner's name fills both ApplicantName and FPSOwnerName,
                                    // as in the complaint branch.
                                    rowFPSFAQ.ApplicantName = objreturndbmlGrvActiveFPSDetailView.objdbmlGrvActiveFPSDetailView.FirstOrDefault().ShopOwnerName;
                                    rowFPSFAQ.FPSOwnerName = objreturndbmlGrvActiveFPSDetailView.objdbmlGrvActiveFPSDetailView.FirstOrDefault().ShopOwnerName;
                                    rowFPSFAQ.FPSName = objreturndbmlGrvActiveFPSDetailView.objdbmlGrvActiveFPSDetailView.FirstOrDefault().ShopName;
                                    rowFPSFAQ.EmailId = objreturndbmlGrvActiveFPSDetailView.objdbmlGrvActiveFPSDetailView.FirstOrDefault().EmailId;
                                    rowFPSFAQ.MobileNo = objreturndbmlGrvActiveFPSDetailView.objdbmlGrvActiveFPSDetailView.FirstOrDefault().PhoneNo;
                                    rowFPSFAQ.ReferenceId = objreturndbmlGrvActiveFPSDetailView.objdbmlGrvActiveFPSDetailView.FirstOrDefault().FPSId;
                                    rowFPSFAQ.GrievatorEmailId = objreturndbmlGrvActiveFPSDetailView.objdbmlGrvActiveFPSDetailView.FirstOrDefault().EmailId;
                                    rowFPSFAQ.GrievatorMobileNo = objreturndbmlGrvActiveFPSDetailView.objdbmlGrvActiveFPSDetailView.FirstOrDefault().PhoneNo;
                                    // This second ReferenceId write repeats the FPSId already
                                    // stored above.
                                    rowFPSFAQ.ReferenceId = objreturndbmlGrvActiveFPSDetailView.objdbmlGrvActiveFPSDetailView.FirstOrDefault().FPSId;

                                }
                                else
                                {
                                    isBusy = false;
                                    // Empty results on success show the information message.
                                    commonStatic.MessageBoxInformation("Record not found!");
                                }
                            }

                            else
                            {
                                isBusy = false;
                                // Failure status shows the service's Status text.
                                commonStatic.MessageBoxError(objreturndbmlGrvActiveFPSDetailView.objdbmlStatus.Status);
                            }
                        }

                    }
                }
                else if (obj.ToString() == "EmployeeDetailGetByEmpCode")
                {
                    // Employee lookup by EmployeeCode for the employee complaint row. The code is
                    // passed to the service as it stands, with no conversion.
                    if (rowEmpComplaint != null)
                    {
                        // Only a null EmployeeCode stops the lookup; an empty code is still sent.
                        if ((!(rowEmpComplaint.EmployeeCode == null)))
                        {
                            isBusy = true;
                            returndbmlGrvEmployeeView objreturndbmlGrvEmployeeView = AgentOther.GrvEmployeeViewGetByEmployeeCode(rowEmpComplaint.EmployeeCode);
                            // StatusId 1 alone counts as success.
                            if (objreturndbmlGrvEmployeeView.objdbmlStatus.StatusId == 1)
                            {
                                // The employee list in this response is the
                                // objreturndbmlGrvEmployeeView member, and it must be non-null and
                                // non-empty.
                                if (objreturndbmlGrvEmployeeView.objreturndbmlGrvEmployeeView != null && objreturndbmlGrvEmployeeView.objreturndbmlGrvEmployeeView.Count > 0)
                                {

                                    EnablePreview = true;
                                    EnableControl = true;
                                    // The employee's Emailid and MobileNo serve both as the
                                    // grievator contact and as the row's own EmailId and MobileNo.
                                    rowEmpComplaint.GrievatorEmailId = objreturndbmlGrvEmployeeView.objreturndbmlGrvEmployeeView.FirstOrDefault().Emailid;
                                    rowEmpComplaint.GrievatorMobileNo = objreturndbmlGrvEmployeeView.objreturndbmlGrvEmployeeView.FirstOrDefault().MobileNo;
                                    // The employee's name fills both ApplicantName and
                                    // EmployeeName.
                                    rowEmpComplaint.ApplicantName = objreturndbmlGrvEmployeeView.objreturndbmlGrvEmployeeView.FirstOrDefault().EmployeeName;
                                    rowEmpComplaint.EmployeeName = objreturndbmlGrvEmployeeView.objreturndbmlGrvEmployeeView.FirstOrDefault().EmployeeName;
                                    rowEmpComplaint.EmailId = objreturndbmlGrvEmployeeView.objreturndbmlGrvEmployeeView.FirstOrDefault().Emailid;
                                    rowEmpComplaint.MobileNo = objreturndbmlGrvEmployeeView.objreturndbmlGrvEmployeeView.FirstOrDefault().MobileNo;
                                    // Office, designation and department come from the ZZ-prefixed
                                    // fields of the employee record.
                                    rowEmpComplaint.EmpOffice = objreturndbmlGrvEmployeeView.objreturndbmlGrvEmployeeView.FirstOrDefault().ZZOfficeName;
                                    rowEmpComplaint.EmpDesignation = objreturndbmlGrvEmployeeView.objreturndbmlGrvEmployeeView.FirstOrDefault().ZZDesignation;
                                    rowEmpComplaint.EmpDepartment = objreturndbmlGrvEmployeeView.objreturndbmlGrvEmployeeView.FirstOrDefault().ZZDeprtment;
                                    // ReferenceId holds the EmployeeId, in the same role that
                                    // RationCardId and FPSId play in the other branches.
                                    rowEmpComplaint.ReferenceId = objreturndbmlGrvEmployeeView.objreturndbmlGrvEmployeeView.FirstOrDefault().EmployeeId;

                                }
                                else
                                {
                                    isBusy = false;
                                    // A successful call with no employee rows gives the
                                    // information message.
                                    commonStatic.MessageBoxInformation("Record not found!");
                                }
                            }

                            else
                            {
                                isBusy = false;
                                // A failed employee lookup shows the service's Status text.
                                commonStatic.MessageBoxError(objreturndbmlGrvEmployeeView.objdbmlStatus.Status);
                            }
                        }

                    }
                }

                else if (obj.ToString() == "EmployeeFAQDetailGetByEmpCode")
                {
                    // FAQ variant of the employee lookup. It uses the same mapping but writes into
                    // rowEmpFAQ.
                    if (rowEmpFAQ != null)
                    {
                        if ((!(rowEmpFAQ.EmployeeCode == null)))
                        {
                            isBusy = true;
                            // The code is passed through unconverted, as in the complaint branch.
                            returndbmlGrvEmployeeView objreturndbmlGrvEmployeeView = AgentOther.GrvEmployeeViewGetByEmployeeCode(rowEmpFAQ.EmployeeCode);
                            if (objreturndbmlGrvEmployeeView.objdbmlStatus.StatusId == 1)
                            {
                                if (objreturndbmlGrvEmployeeView.objreturndbmlGrvEmployeeView != null && objreturndbmlGrvEmployeeView.objreturndbmlGrvEmployeeView.Count > 0)
                                {

                                    EnablePreview = true;
                                    EnableControl = true;
                                    rowEmpFAQ.GrievatorEmailId = objreturndbmlGrvEmployeeView.objreturndbmlGrvEmployeeView.FirstOrDefault().Emailid;
                                    rowEmpFAQ.GrievatorMobileNo = objreturndbmlGrvEmployeeView.objreturndbmlGrvEmployeeView.FirstOrDefault().MobileNo;
                                    rowEmpFAQ.ApplicantName = objreturndbmlGrvEmployeeView.objreturndbmlGrvEmployeeView.FirstOrDefault().EmployeeName;
                                    rowEmpFAQ.EmployeeName = objreturndbmlGrvEmployeeView.objreturndbmlGrvEmployeeView.FirstOrDefault().EmployeeName;
                                    rowEmpFAQ.EmailId = objreturndbmlGrvEmployeeView.objreturndbmlGrvEmployeeView.FirstOrDefault().Emailid;
                                    rowEmpFAQ.MobileNo = objreturndbmlGrvEmployeeView.objreturndbmlGrvEmployeeView.FirstOrDefault().MobileNo;
                                    rowEmpFAQ.EmpOffice = objreturndbmlGrvEmployeeView.objreturndbmlGrvEmployeeView.FirstOrDefault().ZZOfficeName;
                                    rowEmpFAQ.EmpDesignation = objreturndbmlGrvEmployeeView.objreturndbmlGrvEmployeeView.FirstOrDefault().ZZDesignation;
                                    rowEmpFAQ.EmpDepartment = objreturndbmlGrvEmployeeView.objreturndbmlGrvEmployeeView.FirstOrDefault().ZZDeprtment;
                                    // ReferenceId again holds the EmployeeId of the first record.
                                    rowEmpFAQ.ReferenceId = objreturndbmlGrvEmployeeView.objreturndbmlGrvEmployeeView.FirstOrDefault().EmployeeId;

                                }
                                else
                                {
                                    isBusy = false;
                                    // Empty results on success show the information message.
                                    commonStatic.MessageBoxInformation("Record not found!");
                                }
                            }

                            else
                            {
                                isBusy = false;
                                // Failure status shows the service's Status text.
                                commonStatic.MessageBoxError(objreturndbmlGrvEmployeeView.objdbmlStatus.Status);
                            }
                        }

                    }
                }

            }
            catch (System.Exception ex)
            {
                // Cleared first so that isBusy is already false while the exception is reported.
                isBusy = false;
                // Reports the executing assembly's name, the declaring type's name, this method's
                // name and the exception message. The exception type and stack trace are not
                // passed on.
                ExceptionHandleClass.MessageBoxExceptionHandle(System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message.ToString());
            }
            finally
            {
                // Runs on every exit, including the early return on a null parameter and after the
                // catch, so isBusy never stays true once the method finishes.
                isBusy = false;
            }
        }
        #endregion

        #endregion
        
        }
       
    
}
