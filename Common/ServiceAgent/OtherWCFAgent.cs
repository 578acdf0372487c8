/*
 * Wraps the SmartePDS service for SLA registrations, service-level requirements and grievances,
 * creating a new SmartePDSServiceClient in every method and keeping no state between calls. The
 * server date, single-record lookups, inserts, edits and deletes run synchronously and block the
 * caller until the reply object comes back. Whole-table reads and the office search run
 * asynchronously, with the caller's handler attached to the Completed event before each call
 * starts. The only field, objSecurityInfo, holds no value of its own and reads the user id from
 * SecurityInfoClient whenever asked.
 */
using System;
using Common.SmartePDSService;

namespace Common.ServiceAgent.OtherWCFAgent
{
    /// <summary>
    /// Calls to the SmartePDS service for SLA registrations, service-level requirements,
    /// grievance registrations and the lookups of the grievance screen. An asynchronous call hands
    /// the caller's handler to a new client, which raises it on the caller's thread when the
    /// answer comes.
    /// </summary>
    public class OtherWCFagent
    {
        #region Security

        /// <summary>
        /// The signed-in user, as the service is told of it.
        /// </summary>
        public SecurityInfo objSecurityInfo = new SecurityInfo();

        #endregion

        #region Synchronous

        /// <summary>
        /// This is the same call as MasterWCFagent.GetServerDate: the date comes from the service,
        /// not from the local clock.
        /// </summary>
        public DateTime GetServerDate()
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            return objClient.GetServerDate();
        }

        /// <summary>
        /// Fetches one registration by its id. SLARegistrationGetAll further down lists them all
        /// asynchronously.
        /// </summary>
        public returndbmlSLARegistration SLARegistrationGetBySLARegId(int intSLARegId)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            return objClient.SLARegistrationGetBySLARegId(intSLARegId);
        }

        /// <summary>
        /// The whole registration object is sent, and the reply is a returndbmlStatus rather than
        /// the saved row.
        /// </summary>
        public returndbmlStatus SLARegistrationInsert(dbmlSLARegistration objSLARegistration)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            return objClient.SLARegistrationInsert(objSLARegistration);
        }

        public returndbmlStatus SLARegistrationEdit(dbmlSLARegistration objSLARegistration)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            return objClient.SLARegistrationEdit(objSLARegistration);
        }

        /// <summary>
        /// Deletes by id alone, without fetching the row first, and the reply is a status.
        /// </summary>
        public returndbmlStatus SLARegistrationDelete(int intSLARegId)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            return objClient.SLARegistrationDelete(intSLARegId);
        }

        /// <summary>
        /// The requirement calls mirror the registration calls above: a fetch by id, then an
        /// insert, an edit and a delete that each answer with a returndbmlStatus.
        /// </summary>
        public returndbmlSLRequierment SLRequiermentGetBySLReqId(int intSLReqId)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            return objClient.SLRequiermentGetBySLReqId(intSLReqId);
        }

        public returndbmlStatus SLRequiermentInsert(dbmlSLRequierment objSLRequierment)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            return objClient.SLRequiermentInsert(objSLRequierment);
        }

        public returndbmlStatus SLRequiermentEdit(dbmlSLRequierment objSLRequierment)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            return objClient.SLRequiermentEdit(objSLRequierment);
        }

        public returndbmlStatus SLRequiermentDelete(int intSLReqId)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            return objClient.SLRequiermentDelete(intSLReqId);
        }

        /// <summary>
        /// strManualRCNo is passed on as a string, unchanged.
        /// </summary>
        public returndbmlBeneficiaryDetail BeneficiaryDetailGetByManualRCNO(string strManualRCNo)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            return objClient.BeneficiaryDetailGetByManualRCNO(strManualRCNo);
        }

        /// <summary>
        /// Unlike the SLA inserts, a grievance insert sends a returndbmlGrievanceRegistration
        /// wrapper and gets one back, so the caller receives the service's reply object instead of
        /// a bare status. The edit below takes the same wrapper but answers only with a
        /// returndbmlStatus.
        /// </summary>
        public returndbmlGrievanceRegistration GrievanceRegistrationInsert(returndbmlGrievanceRegistration objRequest)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            return objClient.GrievanceRegistrationInsert(objRequest);
        }

        public returndbmlStatus GrievanceRegistrationEdit(returndbmlGrievanceRegistration objRequest)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            return objClient.GrievanceRegistrationEdit(objRequest);
        }

        public returndbmlStatus GrievanceRegistrationDelete(int intRegistrationId)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            return objClient.GrievanceRegistrationDelete(intRegistrationId);
        }

        /// <summary>
        /// Finds the card by its number, given as a string, while the member lookup that follows
        /// takes a numeric ration card id.
        /// </summary>
        public returndbmlGrvRationCardDetailView GrvRationCardDetailViewGetByRCNo(string strRationCardNo)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            return objClient.GrvRationCardDetailViewGetByRCNo(strRationCardNo);
        }

        public returndbmlGrvRationCardMemberDetailView GrvRationCardMemberDetailViewGetByRationCardId(int intRationCardId)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            return objClient.GrvRationCardMemberDetailViewGetByRationCardId(intRationCardId);
        }

        /// <summary>
        /// There are acknowledgment-id lookups both for ration cards here and for shops in
        /// GrvFPSDetailViewGetByAckId, and both take an int.
        /// </summary>
        public returndbmlGrvAcknoWiseRationCardDetailView GrvAcknoWiseRationCardDetailViewGetByAckId(int intAcknowledgmentId)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            return objClient.GrvAcknoWiseRationCardDetailViewGetByAckId(intAcknowledgmentId);
        }

        /// <summary>
        /// The shop number is an int here, whereas MasterWCFagent.ActiveFPSDetailsGetByShopNoForSLA
        /// takes it as a string, so one value cannot feed both shop lookups without converting it.
        /// </summary>
        public returndbmlGrvActiveFPSDetailView GrvActiveFPSDetailViewGetByShopNo(int intShopNo)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            return objClient.GrvActiveFPSDetailViewGetByShopNo(intShopNo);
        }

        public returndbmlGrvFPSDetailView GrvFPSDetailViewGetByAckId(int intAcknowledgmentId)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            return objClient.GrvFPSDetailViewGetByAckId(intAcknowledgmentId);
        }

        /// <summary>
        /// The employee code is passed as a string.
        /// </summary>
        public returndbmlGrvEmployeeView GrvEmployeeViewGetByEmployeeCode(string strEmployeeCode)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            return objClient.GrvEmployeeViewGetByEmployeeCode(strEmployeeCode);
        }

        #endregion

        #region Asynchronous

        public void SLARegistrationGetAll(EventHandler<SLARegistrationGetAllCompletedEventArgs> evtCompleted)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            // The handler is attached before the Async call starts, so a fast reply cannot
            // complete with nobody listening.
            objClient.SLARegistrationGetAllCompleted += evtCompleted;
            objClient.SLARegistrationGetAllAsync();
        }

        public void SLRequiermentGetAll(EventHandler<SLRequiermentGetAllCompletedEventArgs> evtCompleted)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            objClient.SLRequiermentGetAllCompleted += evtCompleted;
            objClient.SLRequiermentGetAllAsync();
        }

        /// <summary>
        /// Narrows the requirements to one SLA category. Per CommonEnum, the categories are the
        /// masters rows of business process SLRequierment (1500), which
        /// MasterWCFagent.MastersCollectionGetByBusinessProcessId returns.
        /// </summary>
        public void SLRequiermentGetBySLACateogoryMCId(int intSLACateogoryMCId, EventHandler<SLRequiermentGetBySLACateogoryMCIdCompletedEventArgs> evtCompleted)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            objClient.SLRequiermentGetBySLACateogoryMCIdCompleted += evtCompleted;
            objClient.SLRequiermentGetBySLACateogoryMCIdAsync(intSLACateogoryMCId);
        }

        public void GrievanceRegistrationGetByRegistrationId(int intRegistrationId, EventHandler<GrievanceRegistrationGetByRegistrationIdCompletedEventArgs> evtCompleted)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            objClient.GrievanceRegistrationGetByRegistrationIdCompleted += evtCompleted;
            objClient.GrievanceRegistrationGetByRegistrationIdAsync(intRegistrationId);
        }

        /// <summary>
        /// Takes any office id. The office signed in at startup is held in
        /// SecurityInfoClient.OfficeId.
        /// </summary>
        public void GrievanceSearchViewGetbyOfficeId(int intOfficeId, EventHandler<GrievanceSearchViewGetbyOfficeIdCompletedEventArgs> evtCompleted)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            objClient.GrievanceSearchViewGetbyOfficeIdCompleted += evtCompleted;
            objClient.GrievanceSearchViewGetbyOfficeIdAsync(intOfficeId);
        }

        #endregion
    }

    #region SecurityInfo

    /// <summary>
    /// The signed-in user's values, read from SecurityInfoClient each time they are asked for.
    /// </summary>
    public class SecurityInfo
    {
        /// <summary>
        /// Read-only with no stored copy, so every read returns the current
        /// SecurityInfoClient.UserId. An agent created before App sets that value still reports the
        /// new value later.
        /// </summary>
        public int UserId
        {
            get { return SecurityInfoClient.UserId; }
        }
    }

    #endregion
}
