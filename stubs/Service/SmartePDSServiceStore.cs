// Stand-in for the remote SmartePDS service itself: what it answers, computed from its arguments
// and one in-memory store shared by every SmartePDSServiceClient. The lookups filter the seed
// tables of SmartePDSServiceSeed; SLA registrations, service-level requirements and grievance
// registrations live in the store from their insert until their delete, and are lost when the
// program ends.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;

namespace Common.SmartePDSService
{
    internal static class SmartePDSServiceStore
    {
        #region Variables

        private const int intStatusSuccess = 1;
        private const int intStatusFailure = 0;

        /// <summary>
        /// Guards the stored tables and their last keys. The seed tables are only read.
        /// </summary>
        private static readonly object objLock = new object();

        private static List<dbmlSLRequierment> lstSLRequierment = new List<dbmlSLRequierment>();
        private static List<dbmlSLARegistration> lstSLARegistration = new List<dbmlSLARegistration>();
        private static List<dbmlGrievanceRegistration> lstGrievanceRegistration = new List<dbmlGrievanceRegistration>();
        private static List<dbmlWorkFlowGrievanceLink> lstWorkFlowGrievanceLink = new List<dbmlWorkFlowGrievanceLink>();
        private static List<dbmlFAQGrievanceLink> lstFAQGrievanceLink = new List<dbmlFAQGrievanceLink>();

        private static int intLastSLReqId = 0;
        private static int intLastSLARegId = 0;
        private static int intLastRegistrationId = 0;

        #endregion

        #region General

        /// <summary>
        /// The date comes from the clock of the machine that runs this program, in its local time,
        /// whereas a remote service reads the clock of the server it runs on.
        /// </summary>
        internal static DateTime GetServerDate()
        {
            return DateTime.Now;
        }

        internal static returndbmlBusinessProcess BusinessProcessGetAll()
        {
            returndbmlBusinessProcess objReturn = new returndbmlBusinessProcess();
            objReturn.objdbmlBusinessProcess = new ObservableCollection<dbmlBusinessProcess>(SmartePDSServiceSeed.lstBusinessProcess);
            return Reply(objReturn);
        }

        internal static returndbmlMastersCollection MastersCollectionGetByBusinessProcessId(int intBusinessProcessId)
        {
            returndbmlMastersCollection objReturn = new returndbmlMastersCollection();
            objReturn.objdbmlMastersCollection = new ObservableCollection<dbmlMastersCollection>(SmartePDSServiceSeed.lstMastersCollection.Where(x => x.BusinessProcessId == intBusinessProcessId));
            return Reply(objReturn);
        }

        internal static returndbmlProperties PropertiesGetByPropertyTypeId(int intPropertyTypeId)
        {
            returndbmlProperties objReturn = new returndbmlProperties();
            objReturn.objdbmlProperties = new ObservableCollection<dbmlProperties>(SmartePDSServiceSeed.lstProperties.Where(x => x.PropertyTypeId == intPropertyTypeId));
            return Reply(objReturn);
        }

        internal static returndbmlOffice OfficeGetAll()
        {
            returndbmlOffice objReturn = new returndbmlOffice();
            objReturn.objdbmlOffice = new ObservableCollection<dbmlOffice>(SmartePDSServiceSeed.lstOffice);
            return Reply(objReturn);
        }

        #endregion

        #region User

        internal static returndbmlUser UserGetByUserTypePropId(int intUserTypePropId)
        {
            returndbmlUser objReturn = new returndbmlUser();
            objReturn.objdbmlUser = new ObservableCollection<dbmlUser>(SmartePDSServiceSeed.lstUser.Where(x => x.UserTypePropId == intUserTypePropId));
            return Reply(objReturn);
        }

        /// <summary>
        /// The users of any of the user types listed in strUserTypePropIds (ids separated by
        /// commas, e.g. "143,144") whose login id is strLoginId.
        /// </summary>
        internal static returndbmlUser UserGetByUserTypePropIdLoginId(string strUserTypePropIds, string strLoginId)
        {
            List<int> lstUserTypePropId = new List<int>();
            foreach (string strId in (strUserTypePropIds ?? string.Empty).Split(','))
            {
                int intId;
                if (int.TryParse(strId.Trim(), out intId))
                {
                    lstUserTypePropId.Add(intId);
                }
            }

            returndbmlUser objReturn = new returndbmlUser();
            objReturn.objdbmlUser = new ObservableCollection<dbmlUser>(SmartePDSServiceSeed.lstUser.Where(x => lstUserTypePropId.Contains(x.UserTypePropId) && SameText(x.LoginId, strLoginId)));
            return Reply(objReturn);
        }

        #endregion

        #region Shops, Ration Cards and Employees

        internal static returndbmlActiveFPS ActiveFPSDetailsGetByShopNoForSLA(string strShopNo)
        {
            returndbmlActiveFPS objReturn = new returndbmlActiveFPS();
            objReturn.objdbmlActiveHeaderView = new ObservableCollection<dbmlActiveHeaderView>(SmartePDSServiceSeed.lstActiveHeaderView.Where(x => SameText(x.ShopNo, strShopNo)));
            return Reply(objReturn);
        }

        /// <summary>
        /// The ration card with that manual number and the members of that card.
        /// </summary>
        internal static returndbmlBeneficiaryDetail BeneficiaryDetailGetByManualRCNO(string strManualRCNo)
        {
            returndbmlBeneficiaryDetail objReturn = new returndbmlBeneficiaryDetail();
            objReturn.lstdbmlActiveRationCardView = new ObservableCollection<dbmlActiveRationCardView>(SmartePDSServiceSeed.lstActiveRationCardView.Where(x => SameText(x.ManualRCNo, strManualRCNo)));
            List<long> lstRCId = objReturn.lstdbmlActiveRationCardView.Select(x => x.RCId).ToList();
            objReturn.lstdbmlMemberDetailView = new ObservableCollection<dbmlMemberDetailView>(SmartePDSServiceSeed.lstMemberDetailView.Where(x => lstRCId.Contains(x.RCId)));
            return Reply(objReturn);
        }

        internal static returndbmlGrvRationCardDetailView GrvRationCardDetailViewGetByRCNo(string strRationCardNo)
        {
            returndbmlGrvRationCardDetailView objReturn = new returndbmlGrvRationCardDetailView();
            objReturn.objdbmlGrvRationCardDetailView = new ObservableCollection<dbmlGrvRationCardDetailView>(SmartePDSServiceSeed.lstGrvRationCardDetailView.Where(x => SameText(x.RationCardNo, strRationCardNo)));
            return Reply(objReturn);
        }

        internal static returndbmlGrvRationCardMemberDetailView GrvRationCardMemberDetailViewGetByRationCardId(int intRationCardId)
        {
            returndbmlGrvRationCardMemberDetailView objReturn = new returndbmlGrvRationCardMemberDetailView();
            objReturn.objdbmlGrvRationCardMemberDetailView = new ObservableCollection<dbmlGrvRationCardMemberDetailView>(SmartePDSServiceSeed.lstGrvRationCardMemberDetailView.Where(x => x.RationCardId == intRationCardId));
            return Reply(objReturn);
        }

        /// <summary>
        /// The ration card application with that acknowledgment number and its workflow steps.
        /// </summary>
        internal static returndbmlGrvAcknoWiseRationCardDetailView GrvAcknoWiseRationCardDetailViewGetByAckId(int intAcknowledgmentId)
        {
            returndbmlGrvAcknoWiseRationCardDetailView objReturn = new returndbmlGrvAcknoWiseRationCardDetailView();
            objReturn.objdbmlGrvAcknoWiseRationCardDetailView = new ObservableCollection<dbmlGrvAcknoWiseRationCardDetailView>(SmartePDSServiceSeed.lstGrvAcknoWiseRationCardDetailView.Where(x => x.AcknowledgmentId == intAcknowledgmentId));
            objReturn.objGrvRationCardStatusView = new ObservableCollection<dbmlGrvRationCardStatusView>(SmartePDSServiceSeed.lstGrvRationCardStatusView.Where(x => x.AcknowledgmentId == intAcknowledgmentId));
            return Reply(objReturn);
        }

        internal static returndbmlGrvActiveFPSDetailView GrvActiveFPSDetailViewGetByShopNo(int intShopNo)
        {
            returndbmlGrvActiveFPSDetailView objReturn = new returndbmlGrvActiveFPSDetailView();
            objReturn.objdbmlGrvActiveFPSDetailView = new ObservableCollection<dbmlGrvActiveFPSDetailView>(SmartePDSServiceSeed.lstGrvActiveFPSDetailView.Where(x => x.ShopNo == intShopNo));
            return Reply(objReturn);
        }

        /// <summary>
        /// The FPS application with that acknowledgment number and its workflow steps.
        /// </summary>
        internal static returndbmlGrvFPSDetailView GrvFPSDetailViewGetByAckId(int intAcknowledgmentId)
        {
            returndbmlGrvFPSDetailView objReturn = new returndbmlGrvFPSDetailView();
            objReturn.objdbmlGrvFPSDetailView = new ObservableCollection<dbmlGrvFPSDetailView>(SmartePDSServiceSeed.lstGrvFPSDetailView.Where(x => x.AcknowledgmentId == intAcknowledgmentId));
            objReturn.objGrvdbmlGrvFPSStatusView = new ObservableCollection<dbmlGrvFPSStatusView>(SmartePDSServiceSeed.lstGrvFPSStatusView.Where(x => x.AcknowledgmentId == intAcknowledgmentId));
            return Reply(objReturn);
        }

        internal static returndbmlGrvEmployeeView GrvEmployeeViewGetByEmployeeCode(string strEmployeeCode)
        {
            returndbmlGrvEmployeeView objReturn = new returndbmlGrvEmployeeView();
            objReturn.objreturndbmlGrvEmployeeView = new ObservableCollection<dbmlGrvEmployeeView>(SmartePDSServiceSeed.lstGrvEmployeeView.Where(x => SameText(x.EmployeeCode, strEmployeeCode)));
            return Reply(objReturn);
        }

        #endregion

        #region Grievance Types and FAQ

        internal static returndbmlGrievance GrievanceGetByRaisedId(int intRaisedPropId)
        {
            returndbmlGrievance objReturn = new returndbmlGrievance();
            objReturn.objdbmlGrievance = new ObservableCollection<dbmlGrievance>(SmartePDSServiceSeed.lstGrievance.Where(x => x.RaisedPropId == intRaisedPropId));
            return Reply(objReturn);
        }

        internal static returndbmlFAQ FAQGetByGrivancePropId(int intGrievancePropId)
        {
            returndbmlFAQ objReturn = new returndbmlFAQ();
            objReturn.objdbmlFAQGrievanceView = new ObservableCollection<dbmlFAQGrievanceView>(SmartePDSServiceSeed.lstFAQGrievanceView.Where(x => x.GrievancePropId == intGrievancePropId));
            return Reply(objReturn);
        }

        #endregion

        #region SLRequierment

        internal static returndbmlSLRequierment SLRequiermentGetAll()
        {
            lock (objLock)
            {
                returndbmlSLRequierment objReturn = new returndbmlSLRequierment();
                objReturn.lstdbmlSLRequierment = new ObservableCollection<dbmlSLRequierment>(lstSLRequierment);
                return Reply(objReturn);
            }
        }

        internal static returndbmlSLRequierment SLRequiermentGetBySLACateogoryMCId(int intSLACateogoryMCId)
        {
            lock (objLock)
            {
                returndbmlSLRequierment objReturn = new returndbmlSLRequierment();
                objReturn.lstdbmlSLRequierment = new ObservableCollection<dbmlSLRequierment>(lstSLRequierment.Where(x => x.SLACateogoryMCId == intSLACateogoryMCId));
                return Reply(objReturn);
            }
        }

        internal static returndbmlSLRequierment SLRequiermentGetBySLReqId(int intSLReqId)
        {
            lock (objLock)
            {
                returndbmlSLRequierment objReturn = new returndbmlSLRequierment();
                objReturn.lstdbmlSLRequierment = new ObservableCollection<dbmlSLRequierment>(lstSLRequierment.Where(x => x.SLReqId == intSLReqId));
                if (objReturn.lstdbmlSLRequierment.Count == 0)
                {
                    return Reply(objReturn, intStatusFailure, "Service level requirement " + intSLReqId + " does not exist.");
                }
                return Reply(objReturn);
            }
        }

        internal static returndbmlStatus SLRequiermentInsert(dbmlSLRequierment objSLRequierment)
        {
            lock (objLock)
            {
                dbmlSLRequierment objRow = Wire(objSLRequierment);
                objRow.SLReqId = ++intLastSLReqId;
                lstSLRequierment.Add(objRow);
                return Inserted(objRow.SLReqId);
            }
        }

        internal static returndbmlStatus SLRequiermentEdit(dbmlSLRequierment objSLRequierment)
        {
            lock (objLock)
            {
                int intIndex = lstSLRequierment.FindIndex(x => x.SLReqId == objSLRequierment.SLReqId);
                if (intIndex < 0)
                {
                    return Reply(new returndbmlStatus(), intStatusFailure, "Service level requirement " + objSLRequierment.SLReqId + " does not exist.");
                }
                lstSLRequierment[intIndex] = Wire(objSLRequierment);
                return Reply(new returndbmlStatus());
            }
        }

        internal static returndbmlStatus SLRequiermentDelete(int intSLReqId)
        {
            lock (objLock)
            {
                if (lstSLRequierment.RemoveAll(x => x.SLReqId == intSLReqId) == 0)
                {
                    return Reply(new returndbmlStatus(), intStatusFailure, "Service level requirement " + intSLReqId + " does not exist.");
                }
                return Reply(new returndbmlStatus());
            }
        }

        #endregion

        #region SLARegistration

        internal static returndbmlSLARegistration SLARegistrationGetAll()
        {
            lock (objLock)
            {
                returndbmlSLARegistration objReturn = new returndbmlSLARegistration();
                objReturn.lstdbmlSLARegistration = new ObservableCollection<dbmlSLARegistration>(lstSLARegistration);
                return Reply(objReturn);
            }
        }

        internal static returndbmlSLARegistration SLARegistrationGetBySLARegId(int intSLARegId)
        {
            lock (objLock)
            {
                returndbmlSLARegistration objReturn = new returndbmlSLARegistration();
                objReturn.lstdbmlSLARegistration = new ObservableCollection<dbmlSLARegistration>(lstSLARegistration.Where(x => x.SLARegId == intSLARegId));
                if (objReturn.lstdbmlSLARegistration.Count == 0)
                {
                    return Reply(objReturn, intStatusFailure, "SLA registration " + intSLARegId + " does not exist.");
                }
                return Reply(objReturn);
            }
        }

        internal static returndbmlStatus SLARegistrationInsert(dbmlSLARegistration objSLARegistration)
        {
            lock (objLock)
            {
                dbmlSLARegistration objRow = Wire(objSLARegistration);
                objRow.SLARegId = ++intLastSLARegId;
                lstSLARegistration.Add(objRow);
                return Inserted(objRow.SLARegId);
            }
        }

        internal static returndbmlStatus SLARegistrationEdit(dbmlSLARegistration objSLARegistration)
        {
            lock (objLock)
            {
                int intIndex = lstSLARegistration.FindIndex(x => x.SLARegId == objSLARegistration.SLARegId);
                if (intIndex < 0)
                {
                    return Reply(new returndbmlStatus(), intStatusFailure, "SLA registration " + objSLARegistration.SLARegId + " does not exist.");
                }
                lstSLARegistration[intIndex] = Wire(objSLARegistration);
                return Reply(new returndbmlStatus());
            }
        }

        internal static returndbmlStatus SLARegistrationDelete(int intSLARegId)
        {
            lock (objLock)
            {
                if (lstSLARegistration.RemoveAll(x => x.SLARegId == intSLARegId) == 0)
                {
                    return Reply(new returndbmlStatus(), intStatusFailure, "SLA registration " + intSLARegId + " does not exist.");
                }
                return Reply(new returndbmlStatus());
            }
        }

        #endregion

        #region GrievanceRegistration

        /// <summary>
        /// Stores the first registration sent under the next key, with a ticket number of its own,
        /// and its workflow and FAQ links under that key.
        /// </summary>
        internal static returndbmlGrievanceRegistration GrievanceRegistrationInsert(returndbmlGrievanceRegistration objRequest)
        {
            lock (objLock)
            {
                returndbmlGrievanceRegistration objReturn = new returndbmlGrievanceRegistration();
                if (objRequest.objdbmlGrievanceRegistration == null || objRequest.objdbmlGrievanceRegistration.Count == 0)
                {
                    return Reply(objReturn, intStatusFailure, "No grievance registration was sent.");
                }
                objRequest = Wire(objRequest);
                dbmlGrievanceRegistration objRow = objRequest.objdbmlGrievanceRegistration[0];
                objRow.RegistrationId = ++intLastRegistrationId;
                objRow.TicketNo = "GRV-" + objRow.TicketDate.Year + "-" + objRow.RegistrationId.ToString("00000");
                lstGrievanceRegistration.Add(objRow);
                StoreLinks(objRow.RegistrationId, objRequest);

                objReturn.objdbmlPKTable = new dbmlPKTable { PKTableId = objRow.RegistrationId };
                return Reply(objReturn);
            }
        }

        /// <summary>
        /// Replaces the stored registration with the same key, and its links with the ones sent.
        /// The ticket number stays the one given on insert.
        /// </summary>
        internal static returndbmlStatus GrievanceRegistrationEdit(returndbmlGrievanceRegistration objRequest)
        {
            lock (objLock)
            {
                if (objRequest.objdbmlGrievanceRegistration == null || objRequest.objdbmlGrievanceRegistration.Count == 0)
                {
                    return Reply(new returndbmlStatus(), intStatusFailure, "No grievance registration was sent.");
                }
                objRequest = Wire(objRequest);
                dbmlGrievanceRegistration objRow = objRequest.objdbmlGrievanceRegistration[0];
                int intIndex = lstGrievanceRegistration.FindIndex(x => x.RegistrationId == objRow.RegistrationId);
                if (intIndex < 0)
                {
                    return Reply(new returndbmlStatus(), intStatusFailure, "Grievance registration " + objRow.RegistrationId + " does not exist.");
                }
                objRow.TicketNo = lstGrievanceRegistration[intIndex].TicketNo;
                lstGrievanceRegistration[intIndex] = objRow;
                StoreLinks(objRow.RegistrationId, objRequest);
                return Reply(new returndbmlStatus());
            }
        }

        internal static returndbmlStatus GrievanceRegistrationDelete(int intRegistrationId)
        {
            lock (objLock)
            {
                if (lstGrievanceRegistration.RemoveAll(x => x.RegistrationId == intRegistrationId) == 0)
                {
                    return Reply(new returndbmlStatus(), intStatusFailure, "Grievance registration " + intRegistrationId + " does not exist.");
                }
                lstWorkFlowGrievanceLink.RemoveAll(x => x.RegistrationId == intRegistrationId);
                lstFAQGrievanceLink.RemoveAll(x => x.RegistrationId == intRegistrationId);
                return Reply(new returndbmlStatus());
            }
        }

        /// <summary>
        /// The registration with its workflow and FAQ links.
        /// </summary>
        internal static returndbmlGrievanceRegistration GrievanceRegistrationGetByRegistrationId(int intRegistrationId)
        {
            lock (objLock)
            {
                returndbmlGrievanceRegistration objReturn = new returndbmlGrievanceRegistration();
                objReturn.objdbmlGrievanceRegistration = new ObservableCollection<dbmlGrievanceRegistration>(lstGrievanceRegistration.Where(x => x.RegistrationId == intRegistrationId));
                if (objReturn.objdbmlGrievanceRegistration.Count == 0)
                {
                    return Reply(objReturn, intStatusFailure, "Grievance registration " + intRegistrationId + " does not exist.");
                }
                objReturn.objdbmlWorkFlowGrievanceLink = new ObservableCollection<dbmlWorkFlowGrievanceLink>(lstWorkFlowGrievanceLink.Where(x => x.RegistrationId == intRegistrationId));
                objReturn.objdbmlFAQGrievanceLink = new ObservableCollection<dbmlFAQGrievanceLink>(lstFAQGrievanceLink.Where(x => x.RegistrationId == intRegistrationId));
                return Reply(objReturn);
            }
        }

        /// <summary>
        /// The registrations saved by that office, as the search window lists them.
        /// </summary>
        internal static returndbmlGrievanceAlertView GrievanceSearchViewGetbyOfficeId(int intOfficeId)
        {
            lock (objLock)
            {
                returndbmlGrievanceAlertView objReturn = new returndbmlGrievanceAlertView();
                objReturn.objdbmldbmlGrievanceAlertView = new ObservableCollection<dbmlGrievanceAlertView>();
                foreach (dbmlGrievanceRegistration objRow in lstGrievanceRegistration.Where(x => x.OfficeId == intOfficeId))
                {
                    objReturn.objdbmldbmlGrievanceAlertView.Add(new dbmlGrievanceAlertView
                    {
                        RegistrationId = objRow.RegistrationId,
                        TicketNo = objRow.TicketNo,
                        TicketDate = objRow.TicketDate,
                        ApplicantName = objRow.ApplicantName,
                        GrievatorMobileNo = objRow.GrievatorMobileNo
                    });
                }
                return Reply(objReturn);
            }
        }

        /// <summary>
        /// Replaces the links of a registration with the ones in objRequest (none when a list is
        /// not sent), each under the registration's key.
        /// </summary>
        private static void StoreLinks(int intRegistrationId, returndbmlGrievanceRegistration objRequest)
        {
            lstWorkFlowGrievanceLink.RemoveAll(x => x.RegistrationId == intRegistrationId);
            lstFAQGrievanceLink.RemoveAll(x => x.RegistrationId == intRegistrationId);
            if (objRequest.objdbmlWorkFlowGrievanceLink != null)
            {
                foreach (dbmlWorkFlowGrievanceLink objLink in objRequest.objdbmlWorkFlowGrievanceLink)
                {
                    objLink.RegistrationId = intRegistrationId;
                    lstWorkFlowGrievanceLink.Add(objLink);
                }
            }
            if (objRequest.objdbmlFAQGrievanceLink != null)
            {
                foreach (dbmlFAQGrievanceLink objLink in objRequest.objdbmlFAQGrievanceLink)
                {
                    objLink.RegistrationId = intRegistrationId;
                    lstFAQGrievanceLink.Add(objLink);
                }
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Numbers, codes and login ids typed on a screen match whatever their case and the
        /// spaces around them.
        /// </summary>
        private static bool SameText(string strStored, string strTyped)
        {
            return string.Equals((strStored ?? string.Empty).Trim(), (strTyped ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase);
        }

        private static returndbmlStatus Inserted(int intPKTableId)
        {
            returndbmlStatus objReturn = new returndbmlStatus();
            objReturn.objPKTable = new dbmlPKTable { PKTableId = intPKTableId };
            return Reply(objReturn);
        }

        private static T Reply<T>(T objReturn) where T : returndbmlBase
        {
            return Reply(objReturn, intStatusSuccess, "Success");
        }

        /// <summary>
        /// Sets the answer's status and sends it back as a copy, so that no caller ever holds a
        /// row of the store.
        /// </summary>
        private static T Reply<T>(T objReturn, int intStatusId, string strStatus) where T : returndbmlBase
        {
            objReturn.objdbmlStatus = new dbmlStatus { StatusId = intStatusId, Status = strStatus };
            return Wire(objReturn);
        }

        /// <summary>
        /// What crossing the wire does to an object: a serialized copy of it. Rows come into the
        /// store and answers leave it through here, as they would to and from a remote service.
        /// </summary>
        private static T Wire<T>(T objValue)
        {
            DataContractSerializer objSerializer = new DataContractSerializer(typeof(T));
            using (MemoryStream objStream = new MemoryStream())
            {
                objSerializer.WriteObject(objStream, objValue);
                objStream.Position = 0;
                return (T)objSerializer.ReadObject(objStream);
            }
        }

        #endregion
    }
}
