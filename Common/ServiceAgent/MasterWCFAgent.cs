/*
 * Wraps the SmartePDS service for master data, creating a new SmartePDSServiceClient in each
 * method and keeping no state of its own, so the calls can be made in any order. The synchronous
 * methods block until the service answers and return its reply object as it comes. App uses
 * BusinessProcessGetAll this way at startup. The asynchronous methods return at once, and their
 * results and errors reach the caller only through the Completed event arguments.
 */
using System;
using Common.SmartePDSService;

namespace Common.ServiceAgent.MasterWCFAgent
{
    /// <summary>
    /// Calls to the SmartePDS service for masters: business processes, properties, masters rows,
    /// users, offices, shops, grievance types and FAQs. An asynchronous call hands the caller's
    /// handler to a new client, which raises it on the caller's thread when the answer comes.
    /// </summary>
    public class MasterWCFagent
    {
        #region Synchronous

        public DateTime GetServerDate()
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            return objClient.GetServerDate();
        }

        /// <summary>
        /// Blocks until every business process arrives. App assigns the reply's
        /// objdbmlBusinessProcess to commonStatic.dbmlBusinessProcessList before the shell window
        /// binds to that list.
        /// </summary>
        public returndbmlBusinessProcess BusinessProcessGetAll()
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            return objClient.BusinessProcessGetAll();
        }

        /// <summary>
        /// The shop number travels as a string here, while
        /// OtherWCFagent.GrvActiveFPSDetailViewGetByShopNo takes it as an int.
        /// </summary>
        public returndbmlActiveFPS ActiveFPSDetailsGetByShopNoForSLA(string strShopNo)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            return objClient.ActiveFPSDetailsGetByShopNoForSLA(strShopNo);
        }

        /// <summary>
        /// Takes the user-type ids as one string plus a login id. UserGetByUserTypePropId below
        /// takes a single int instead and answers asynchronously.
        /// </summary>
        public returndbmlUser UserGetByUserTypePropIdLoginId(string strUserTypePropIds, string strLoginId)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            return objClient.UserGetByUserTypePropIdLoginId(strUserTypePropIds, strLoginId);
        }

        #endregion

        #region Asynchronous

        public void MastersCollectionGetByBusinessProcessId(int intBusinessProcessId, EventHandler<MastersCollectionGetByBusinessProcessIdCompletedEventArgs> evtCompleted)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            // The handler is attached before the call starts, so even an immediate completion
            // finds a listener.
            objClient.MastersCollectionGetByBusinessProcessIdCompleted += evtCompleted;
            objClient.MastersCollectionGetByBusinessProcessIdAsync(intBusinessProcessId);
        }

        /// <summary>
        /// Expects a property type id, such as CommonEnum.PropertyType.TimeSchedulingType (10) or a
        /// Type member of enumPropertiesType, not a property id like 112.
        /// </summary>
        public void PropertiesGetByPropertyTypeId(int intPropertyTypeId, EventHandler<PropertiesGetByPropertyTypeIdCompletedEventArgs> evtCompleted)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            objClient.PropertiesGetByPropertyTypeIdCompleted += evtCompleted;
            objClient.PropertiesGetByPropertyTypeIdAsync(intPropertyTypeId);
        }

        public void UserGetByUserTypePropId(int intUserTypePropId, EventHandler<UserGetByUserTypePropIdCompletedEventArgs> evtCompleted)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            objClient.UserGetByUserTypePropIdCompleted += evtCompleted;
            objClient.UserGetByUserTypePropIdAsync(intUserTypePropId);
        }

        public void OfficeGetAll(EventHandler<OfficeGetAllCompletedEventArgs> evtCompleted)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            objClient.OfficeGetAllCompleted += evtCompleted;
            objClient.OfficeGetAllAsync();
        }

        public void GrievanceGetByRaisedId(int intRaisedPropId, EventHandler<GrievanceGetByRaisedIdCompletedEventArgs> evtCompleted)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            objClient.GrievanceGetByRaisedIdCompleted += evtCompleted;
            objClient.GrievanceGetByRaisedIdAsync(intRaisedPropId);
        }

        public void FAQGetByGrivancePropId(int intGrievancePropId, EventHandler<FAQGetByGrivancePropIdCompletedEventArgs> evtCompleted)
        {
            SmartePDSServiceClient objClient = new SmartePDSServiceClient();
            objClient.FAQGetByGrivancePropIdCompleted += evtCompleted;
            objClient.FAQGetByGrivancePropIdAsync(intGrievancePropId);
        }

        #endregion
    }
}
