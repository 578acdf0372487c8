/*
 * Handles the grievance registry screen's commands and service callbacks. Preview commands map a
 * string key to a selected row and a report name, and open the report viewer when that row has a
 * nonzero ReferenceId. Radio-button clicks collapse every tab, then show one tab and set
 * intTabIndex from the checked category flag (RC, FPS, Employee, Other) and type flag (Complaint,
 * Status, FAQ). A family-member change copies that member's mobile number and email into whichever
 * row the checked type flag selects. Async completion handlers store service results in view-model
 * lists or rows and clear isBusy.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

namespace OthersModule.ViewModels.GrievanceViewModel
{
    public partial class GrievanceRegistryViewModel
    {
        /// <summary>
        /// The command parameter is a string key, and each key pairs one selected row with one
        /// report. A row that is null, or whose ReferenceId is null or 0, opens nothing, and a key
        /// not listed below falls through the switch silently.
        /// </summary>
        private void oncmdPreview(object obj)
        {
            // Returning here keeps the ToString call in the switch from running on a null
            // parameter.
            if (obj == null)
            {
                return;
            }

            // Matching is on the exact, case-sensitive text of the parameter, so the view's
            // command parameters must spell these keys identically.
            switch (obj.ToString())
            {
                case "RCPreview":
                    {
                        // The three RC keys share the rptGrvRationCardDetail report but read
                        // different rows: registration for complaint, rowRCStatus for status,
                        // rowRCFAQ for FAQ. For example, a selected row with ReferenceId 0 fails
                        // this test and no dialog appears.
                        if (rowdbmlGrievanceRegistration != null && rowdbmlGrievanceRegistration.ReferenceId != null && rowdbmlGrievanceRegistration.ReferenceId != 0)
                        {
                            // The report name and ReferenceId are passed to the viewer before
                            // ShowHandlerDialog is called, and the same viewer instance serves
                            // every preview key.
                            objucReportViewerView.ReportSetting("rptGrvRationCardDetail", rowdbmlGrievanceRegistration.ReferenceId.Value);
                            objucReportViewerView.ShowHandlerDialog();
                        }
                        break;
                    }
                case "RCStatusPreview":
                    {
                        if (rowRCStatus != null && rowRCStatus.ReferenceId != null && rowRCStatus.ReferenceId != 0)
                        {
                            objucReportViewerView.ReportSetting("rptGrvRationCardDetail", rowRCStatus.ReferenceId.Value);
                            objucReportViewerView.ShowHandlerDialog();
                        }
                        break;
                    }
                case "RCFAQPreview":
                    {
                        if (rowRCFAQ != null && rowRCFAQ.ReferenceId != null && rowRCFAQ.ReferenceId != 0)
                        {
                            objucReportViewerView.ReportSetting("rptGrvRationCardDetail", rowRCFAQ.ReferenceId.Value);
                            objucReportViewerView.ShowHandlerDialog();
                        }
                        break;
                    }
                case "FPSPreview":
                    {
                        // The three FPS keys use rptGrvFPSDetail, each with its own row in the
                        // same pattern as the RC keys.
                        if (rowFPSComplaint != null && rowFPSComplaint.ReferenceId != null && rowFPSComplaint.ReferenceId != 0)
                        {
                            objucReportViewerView.ReportSetting("rptGrvFPSDetail", rowFPSComplaint.ReferenceId.Value);
                            objucReportViewerView.ShowHandlerDialog();
                        }
                        break;
                    }
                case "FPSStatusPreview":
                    {
                        if (rowFPSStatus != null && rowFPSStatus.ReferenceId != null && rowFPSStatus.ReferenceId != 0)
                        {
                            objucReportViewerView.ReportSetting("rptGrvFPSDetail", rowFPSStatus.ReferenceId.Value);
                            objucReportViewerView.ShowHandlerDialog();
                        }
                        break;
                    }
                case "FPSFAQPreview":
                    {
                        if (rowFPSFAQ != null && rowFPSFAQ.ReferenceId != null && rowFPSFAQ.ReferenceId != 0)
                        {
                            objucReportViewerView.ReportSetting("rptGrvFPSDetail", rowFPSFAQ.ReferenceId.Value);
                            objucReportViewerView.ShowHandlerDialog();
                        }
                        break;
                    }
                case "EmpPreview":
                    {
                        // The two employee keys use rptGrvEmployeeDetail. There is no employee
                        // status key, which matches the radio logic where Employee never shows a
                        // status tab.
                        if (rowEmpComplaint != null && rowEmpComplaint.ReferenceId != null && rowEmpComplaint.ReferenceId != 0)
                        {
                            objucReportViewerView.ReportSetting("rptGrvEmployeeDetail", rowEmpComplaint.ReferenceId.Value);
                            objucReportViewerView.ShowHandlerDialog();
                        }
                        break;
                    }
                case "EmpFAQPreview":
                    {
                        if (rowEmpFAQ != null && rowEmpFAQ.ReferenceId != null && rowEmpFAQ.ReferenceId != 0)
                        {
                            objucReportViewerView.ReportSetting("rptGrvEmployeeDetail", rowEmpFAQ.ReferenceId.Value);
                            objucReportViewerView.ShowHandlerDialog();
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Runs only in add or edit mode, when a family member is picked. It looks up that member
        /// by MemberDetailId in objdbmlGrvRationCardMemberDetailViewList and copies MobileNo and
        /// EmailId into the row for the checked type.
        /// </summary>
        private void oncmdFamilyMembersEditValueChanged(DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            try
            {
                // A cleared selection (null NewValue) leaves the contact fields as they were.
                if (e.NewValue != null)
                {
                    if (IsAdd || IsEdit)
                    {
                        // NewValue is unboxed as int, so an editor value of any other type throws
                        // InvalidCastException, which is reported by the catch below.
                        var Id = (int)e.NewValue;
                        // The type flags are tested in order, so complaint wins over status and
                        // status over FAQ. If none is set, nothing is copied.
                        if (IsChackedrbtnComplaint == true)
                        {
                            // The list is searched twice, once per field. If no member has this
                            // id, FirstOrDefault yields null, reading MobileNo throws, and the
                            // catch reports it without changing either field.
                            rowdbmlGrievanceRegistration.GrievatorMobileNo = Convert.ToString(objdbmlGrvRationCardMemberDetailViewList.Where(c => c.MemberDetailId == Id).FirstOrDefault().MobileNo);

                            rowdbmlGrievanceRegistration.GrievatorEmailId = Convert.ToString(objdbmlGrvRationCardMemberDetailViewList.Where(c => c.MemberDetailId == Id).FirstOrDefault().EmailId);
                        }
                        else if (IsCheckedStatus == true)
                        {
                            // Same lookup as the complaint branch, written into the RC status row
                            // instead.
                            rowRCStatus.GrievatorMobileNo = Convert.ToString(objdbmlGrvRationCardMemberDetailViewList.Where(c => c.MemberDetailId == Id).FirstOrDefault().MobileNo);
                            rowRCStatus.GrievatorEmailId = Convert.ToString(objdbmlGrvRationCardMemberDetailViewList.Where(c => c.MemberDetailId == Id).FirstOrDefault().EmailId);
                        }
                        else if (IsCheckedFAQ == true)
                        {
                            // Same lookup again, written into the RC FAQ row.
                            rowRCFAQ.GrievatorMobileNo = Convert.ToString(objdbmlGrvRationCardMemberDetailViewList.Where(c => c.MemberDetailId == Id).FirstOrDefault().MobileNo);
                            rowRCFAQ.GrievatorEmailId = Convert.ToString(objdbmlGrvRationCardMemberDetailViewList.Where(c => c.MemberDetailId == Id).FirstOrDefault().EmailId);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is reported with the assembly, class and method names plus the
                // message, and is not rethrown.
                Common.ExceptionHandleClass.MessageBoxExceptionHandle(System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.Name.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message.ToString());
            }
        }

        /// <summary>
        /// The parameter is the clicked radio's name string. Tab indices follow a fixed layout: RC
        /// complaint/status/FAQ are 0/1/2, FPS are 3/4/5, Employee complaint/FAQ are 6/7, and Other
        /// is 8. Each name branch sets at most one tab visible, so after the reset below at most
        /// one tab shows.
        /// </summary>
        private void oncmdChecked(object obj)
        {
            try
            {
                if (obj != null)
                {
                    var objradio = new RadioButton();
                    objradio = obj as RadioButton;

                    var objRadio = obj.GetType();

                    // AddSetting runs on every click, before the tab visibility is reset.
                    AddSetting();

                    // TAB SetUp
                    IsVisibleTabRCComplaint = Visibility.Collapsed;
                    // Every tab is collapsed before the name branches run. Any branch that matches
                    // no flag therefore leaves all tabs hidden and intTabIndex at its previous
                    // value.
                    IsVisibleTabRCStatus = Visibility.Collapsed;
                    IsVisibleTabRCFAQ = Visibility.Collapsed;

                    IsVisibleTabFPSComplaint = Visibility.Collapsed;
                    IsVisibleTabFPSStatus = Visibility.Collapsed;
                    IsVisibleTabFPSFAQ = Visibility.Collapsed;

                    IsVisibleTabEmpComplaint = Visibility.Collapsed;
                    IsVisibleTabEmpFAQ = Visibility.Collapsed;

                    IsVisibleTabOtherComplaint = Visibility.Collapsed;


                   
                    // Radio Button Event
                    if (obj.ToString() == "rbtnRC")
                    {
                        // RC offers both Status and FAQ radios. The tab comes from the type flag,
                        // so with FAQ checked intTabIndex becomes 2 and the RC FAQ tab shows.
                        IsVisiblerbtnStatus = Visibility.Visible;
                        IsVisiblerbtnFAQ = Visibility.Visible;

                        if (IsChackedrbtnComplaint)
                        {
                            intTabIndex = 0;
                            IsVisibleTabRCComplaint = Visibility.Visible;
                        }
                        else if (IsCheckedStatus)
                        {
                            intTabIndex = 1;
                            IsVisibleTabRCStatus = Visibility.Visible;
                        }
                        else if (IsCheckedFAQ)
                        {
                            intTabIndex = 2;
                            IsVisibleTabRCFAQ = Visibility.Visible;
                        }

                    }
                    if (obj.ToString() == "rbtnFPS")
                    {
                        // Mirrors RC with indices shifted by three. For example, FPS with Status
                        // checked gives intTabIndex 4.
                        IsVisiblerbtnStatus = Visibility.Visible;
                        IsVisiblerbtnFAQ = Visibility.Visible;

                        if (IsChackedrbtnComplaint)
                        {
                            intTabIndex = 3;
                            IsVisibleTabFPSComplaint = Visibility.Visible;
                        }
                        else if (IsCheckedStatus)
                        {
                            intTabIndex = 4;
                            IsVisibleTabFPSStatus = Visibility.Visible;
                        }
                        else if (IsCheckedFAQ)
                        {
                            intTabIndex = 5;
                            IsVisibleTabFPSFAQ = Visibility.Visible;

                        }

                    }
                    if (obj.ToString() == "rbtnEmployee")
                    {
                        // Employee hides the Status radio. If Status is the checked flag when
                        // Employee is clicked, neither branch matches and no tab is shown.
                        IsVisiblerbtnStatus = Visibility.Collapsed;
                        IsVisiblerbtnFAQ = Visibility.Visible;

                        if (IsChackedrbtnComplaint)
                        {
                            intTabIndex = 6;
                            IsVisibleTabEmpComplaint = Visibility.Visible;
                        }
                        else if (IsCheckedFAQ)
                        {
                            intTabIndex = 7;
                            IsVisibleTabEmpFAQ = Visibility.Visible;
                        }

                    }
                    if (obj.ToString() == "rbtnOther")
                    {
                        // Other has only a complaint tab, so the complaint flag is forced on here
                        // regardless of the previous type.
                        intTabIndex = 8;
                        IsVisiblerbtnStatus = Visibility.Collapsed;
                        IsVisiblerbtnFAQ = Visibility.Collapsed;
                        IsVisibleTabOtherComplaint = Visibility.Visible;
                        IsChackedrbtnComplaint = true;
                    }


                    if (obj.ToString() == "rbtnComplaint")
                    {
                        // Both type radios are hidden first and only re-shown for the category
                        // that offers them. Other keeps both hidden, and Employee re-shows only
                        // FAQ.
                        IsVisiblerbtnStatus = Visibility.Collapsed;
                        IsVisiblerbtnFAQ = Visibility.Collapsed;

                        if (IsChackedrbtnRC)
                        {
                            intTabIndex = 0;
                            IsVisiblerbtnStatus = Visibility.Visible;
                            IsVisiblerbtnFAQ = Visibility.Visible;
                            IsVisibleTabRCComplaint = Visibility.Visible;
                        }
                        else if (IsChackedrbtnFPS)
                        {
                            intTabIndex = 3;
                            IsVisiblerbtnStatus = Visibility.Visible;
                            IsVisiblerbtnFAQ = Visibility.Visible;
                            IsVisibleTabFPSComplaint = Visibility.Visible;

                        }
                        else if (IsChackedrbtnEmployee)
                        {
                            intTabIndex = 6;
                            IsVisiblerbtnStatus = Visibility.Collapsed;
                            IsVisiblerbtnFAQ = Visibility.Visible;
                            IsVisibleTabEmpComplaint = Visibility.Visible;
                        }
                        else if (IsChackedrbtnOther)
                        {
                            intTabIndex = 8;
                            IsVisiblerbtnStatus = Visibility.Collapsed;
                            IsVisiblerbtnFAQ = Visibility.Collapsed;
                            IsVisibleTabOtherComplaint = Visibility.Visible;
                        }

                    }
                    if (obj.ToString() == "rbtnStatus")
                    {
                        // Status shows the group box and both type radios. Only RC (index 1) and
                        // FPS (index 4) have status tabs, so Employee or Other get no tab here.
                        IsvisibleGroupbox = Visibility.Visible;



                        IsVisiblerbtnStatus = Visibility.Visible;
                        IsVisiblerbtnFAQ = Visibility.Visible;


                        if (IsChackedrbtnRC)
                        {
                            intTabIndex = 1;
                            IsVisibleTabRCStatus = Visibility.Visible;
                        }
                        else if (IsChackedrbtnFPS)
                        {
                            intTabIndex = 4;
                            IsVisibleTabFPSStatus = Visibility.Visible;
                        }

                    }
                    if (obj.ToString() == "rbtnFAQ")
                    {
                        // Clicking FAQ sets both "existing" sub-option flags, so the FAQ tabs
                        // start in the existing-record mode handled further down.
                        IsChackedrbtnExiFPS = true;
                        IsChackedrbtnExiRC = true;
                        IsvisibleGroupbox = Visibility.Visible;


                        // For RC this branch only picks tab 2, while FPS and Employee also set
                        // which type radios are visible.
                        if (IsChackedrbtnRC)
                        {
                            intTabIndex = 2;
                            IsVisibleTabRCFAQ = Visibility.Visible;
                        }
                        else if (IsChackedrbtnFPS)
                        {
                            intTabIndex = 5;
                            IsVisiblerbtnStatus = Visibility.Visible;
                            IsVisiblerbtnFAQ = Visibility.Visible;
                            IsVisibleTabFPSFAQ = Visibility.Visible;

                        }
                        else if (IsChackedrbtnEmployee)
                        {
                            intTabIndex = 7;
                            IsVisiblerbtnStatus = Visibility.Collapsed;
                            IsVisiblerbtnFAQ = Visibility.Visible;
                            IsVisibleTabEmpFAQ = Visibility.Visible;
                        }


                    }


                    // Individual Radio button Event
                    if (obj.ToString() == "rbtnFAQExstingRC")
                    {

                        // Existing-record FAQ shows the RC card panel or the FPS panel for the
                        // checked category and sets EnableControl to false.
                        if (IsChackedrbtnRC)
                        {
                            intTabIndex = 2;
                            IsVisibleTabRCFAQ = Visibility.Visible;
                            IsVisibleFAQWithRCCard = Visibility.Visible;
                            EnableControl = false;

                        }
                        else if (IsChackedrbtnFPS)
                        {
                            intTabIndex = 5;
                            IsVisibleTabFPSFAQ = Visibility.Visible;
                            IsVisibleFAQWithFPS = Visibility.Visible;
                            EnableControl = false;
                        }

                        // These three run whatever the category. The existing mode shows the group
                        // box and family members and hides the address, and the "new" branches
                        // below do the reverse.
                        IsvisibleGroupbox = Visibility.Visible;
                        IsVisibleAddress = Visibility.Collapsed;
                        IsVisibleFamilyMembers = Visibility.Visible;
                    }
                    if (obj.ToString() == "rbtnFAQNewRC")
                    {

                        // New-record RC FAQ hides the RC card panel and sets EnableControl to
                        // true. The FPS path here only selects tab 5 and leaves
                        // IsVisibleFAQWithFPS and EnableControl untouched.
                        if (IsChackedrbtnRC)
                        {
                            intTabIndex = 2;
                            IsVisibleTabRCFAQ = Visibility.Visible;
                            IsVisibleFAQWithRCCard = Visibility.Collapsed;
                            EnableControl = true;
                        }
                        else if (IsChackedrbtnFPS)
                        {
                            intTabIndex = 5;
                            IsVisibleTabFPSFAQ = Visibility.Visible;
                        }

                        IsvisibleGroupbox = Visibility.Collapsed;
                        IsVisibleAddress = Visibility.Visible;
                        IsVisibleFamilyMembers = Visibility.Collapsed;

                    }

                    if (obj.ToString() == "rbtnFAQExstingFPS")
                    {

                        // Same assignments as rbtnFAQExstingRC, so the category flag, not the
                        // radio name, decides which panel appears.
                        if (IsChackedrbtnRC)
                        {
                            intTabIndex = 2;
                            IsVisibleTabRCFAQ = Visibility.Visible;
                            IsVisibleFAQWithRCCard = Visibility.Visible;
                            EnableControl = false;

                        }
                        else if (IsChackedrbtnFPS)
                        {
                            intTabIndex = 5;
                            IsVisibleTabFPSFAQ = Visibility.Visible;
                            IsVisibleFAQWithFPS = Visibility.Visible;
                            EnableControl = false;
                        }

                        IsvisibleGroupbox = Visibility.Visible;
                        IsVisibleAddress = Visibility.Collapsed;
                        IsVisibleFamilyMembers = Visibility.Visible;
                    }



                    if (obj.ToString() == "rbtnFAQNewFPS")
                    {

                        // Mirror of rbtnFAQNewRC: here the FPS path hides its panel and sets
                        // EnableControl to true, while the RC path only selects tab 2.
                        if (IsChackedrbtnRC)
                        {
                            intTabIndex = 2;
                            IsVisibleTabRCFAQ = Visibility.Visible;

                        }
                        else if (IsChackedrbtnFPS)
                        {
                            intTabIndex = 5;
                            IsVisibleTabFPSFAQ = Visibility.Visible;
                            IsVisibleFAQWithFPS = Visibility.Collapsed;
                            EnableControl = true;
                        }

                        IsvisibleGroupbox = Visibility.Collapsed;
                        IsVisibleAddress = Visibility.Visible;
                        IsVisibleFamilyMembers = Visibility.Collapsed;

                    }
                
                }


            }
            catch (Exception ex)
            {
                // Reported the same way as the other handlers, so a failure partway through can
                // leave some tabs already collapsed.
                Common.ExceptionHandleClass.MessageBoxExceptionHandle(System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.Name.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message.ToString());
            }

        }

        #region Comletedmethod


        /// <summary>
        /// Completion for fetching one registration. StatusId 1 is the only status whose result is
        /// kept: it is stored in objreturndbmlGrievanceRegistration and then passed to
        /// SetSearchedDocument. Any other status shows its Status text.
        /// </summary>
        void GrievanceRegistrationGetByRegistrationIdCompleted(object sender, Common.SmartePDSService.GrievanceRegistrationGetByRegistrationIdCompletedEventArgs e)
        {
            try
            {
                var objExe = e.Result;

                if (objExe != null && objExe.objdbmlStatus.StatusId == 1)
                {
                    // The result is stored before SetSearchedDocument is called, so that call can
                    // read it.
                    objreturndbmlGrievanceRegistration = objExe;
                    SetSearchedDocument();                   
                }
                else
                {
                    isBusy = false;
                    // If Result is null, this line reads objdbmlStatus through null and throws,
                    // and the catch reports it instead of showing the status text.
                    Common.commonStatic.MessageBoxError(objExe.objdbmlStatus.Status);

                }
            }
            catch (Exception ex)
            {
                isBusy = false;
                Common.ExceptionHandleClass.MessageBoxExceptionHandle(System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.Name.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message.ToString());
            }
            finally
            {
                // The finally clears isBusy in every outcome, including success, so the earlier
                // clears in this method are repeats.
                isBusy = false;
            }
        }


        /// <summary>
        /// One callback serves two property lookups. The list is routed by the PropertyTypeId of
        /// its first item, compared with the raised-by id and the grievance-status id, and only the
        /// first item is checked before the whole list is stored.
        /// </summary>
        void PropertiesGetByPropertyTypeIdCompleted(object sender, Common.SmartePDSService.PropertiesGetByPropertyTypeIdCompletedEventArgs e)
        {
            try
            {
                var objExe = e.Result;

                if (objExe.objdbmlStatus.StatusId == 1)
                {
                    // For example, a result whose first item has the raised-by type id replaces
                    // objdbmlRaisedPropertiesList. An empty list matches neither test, so both
                    // stored lists keep their earlier contents.
                    if (objExe.objdbmlProperties.Count >0 && objExe.objdbmlProperties.FirstOrDefault().PropertyTypeId == Common.CommonHardCodeFunctions.GetRaisedByPropertyTypeId())
                    {
                        objdbmlRaisedPropertiesList = objExe.objdbmlProperties;
                    }
                    if (objExe.objdbmlProperties.Count >0 && objExe.objdbmlProperties.FirstOrDefault().PropertyTypeId == Common.CommonHardCodeFunctions.GetGrvStatusPropertyTypeId())
                    {
                        objdbmlGrvStatusPropertiesList = objExe.objdbmlProperties;
                    }
                }
                else
                {
                    // A failing status shows its message, and isBusy is cleared here and again by
                    // the finally.
                    Common.commonStatic.MessageBoxError(objExe.objdbmlStatus.Status);
                    isBusy = false;
                }
            }
            catch (Exception ex)
            {
                Common.ExceptionHandleClass.MessageBoxExceptionHandle(System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.Name.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message.ToString());
            }
            finally
            {
                isBusy = false;
            }
        }

        /// <summary>
        /// Completion for grievances by raised id. StatusId 1 replaces objdbmlGrievanceList, and
        /// any other status shows its message. Unlike the two handlers above, this one never
        /// changes isBusy.
        /// </summary>
        void GrievanceGetByRaisedIdCompleted(object sender, Common.SmartePDSService.GrievanceGetByRaisedIdCompletedEventArgs e)
        {
            try
            {
                var objExe = e.Result;

                if (objExe.objdbmlStatus.StatusId == 1)
                {
                    objdbmlGrievanceList = objExe.objdbmlGrievance;
                }
                else
                {
                    // On a non-1 status the previous objdbmlGrievanceList is left as it was.
                    Common.commonStatic.MessageBoxError(objExe.objdbmlStatus.Status);
                }
            }
            catch (Exception ex)
            {
                Common.ExceptionHandleClass.MessageBoxExceptionHandle(System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.Name.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message.ToString());

            }
        }

        #endregion
    }
}
