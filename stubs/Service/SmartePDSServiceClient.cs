// Stand-in for the client generated from the remote SmartePDS service (SmartePDSServiceClient):
// one method per operation the service agents call. A synchronous operation returns the answer;
// an asynchronous one, XxxAsync, answers through the XxxCompleted event, raised after the call
// returns on the SynchronizationContext of its caller (the UI thread), as a generated proxy does.
// The calls are answered in-process by SmartePDSServiceStore instead of over the wire.
using System;
using System.ComponentModel;
using System.Threading;

namespace Common.SmartePDSService
{
    /// <summary>
    /// Unlike a generated proxy, this class has no ClientBase base, so it has no endpoint, no Open,
    /// Close or Abort, and no channel that faults after an error. One instance keeps answering
    /// after any failure.
    /// </summary>
    public class SmartePDSServiceClient
    {
        #region Synchronous Operations

        /// <summary>
        /// Each synchronous operation calls the store on the caller's own thread. An exception
        /// thrown there reaches the caller as it is, not as the FaultException or
        /// CommunicationException a generated proxy would throw.
        /// </summary>
        public DateTime GetServerDate()
        {
            return SmartePDSServiceStore.GetServerDate();
        }

        public returndbmlBusinessProcess BusinessProcessGetAll()
        {
            return SmartePDSServiceStore.BusinessProcessGetAll();
        }

        public returndbmlActiveFPS ActiveFPSDetailsGetByShopNoForSLA(string strShopNo)
        {
            return SmartePDSServiceStore.ActiveFPSDetailsGetByShopNoForSLA(strShopNo);
        }

        public returndbmlUser UserGetByUserTypePropIdLoginId(string strUserTypePropIds, string strLoginId)
        {
            return SmartePDSServiceStore.UserGetByUserTypePropIdLoginId(strUserTypePropIds, strLoginId);
        }

        public returndbmlSLARegistration SLARegistrationGetBySLARegId(int intSLARegId)
        {
            return SmartePDSServiceStore.SLARegistrationGetBySLARegId(intSLARegId);
        }

        public returndbmlStatus SLARegistrationInsert(dbmlSLARegistration objSLARegistration)
        {
            return SmartePDSServiceStore.SLARegistrationInsert(objSLARegistration);
        }

        public returndbmlStatus SLARegistrationEdit(dbmlSLARegistration objSLARegistration)
        {
            return SmartePDSServiceStore.SLARegistrationEdit(objSLARegistration);
        }

        public returndbmlStatus SLARegistrationDelete(int intSLARegId)
        {
            return SmartePDSServiceStore.SLARegistrationDelete(intSLARegId);
        }

        public returndbmlSLRequierment SLRequiermentGetBySLReqId(int intSLReqId)
        {
            return SmartePDSServiceStore.SLRequiermentGetBySLReqId(intSLReqId);
        }

        public returndbmlStatus SLRequiermentInsert(dbmlSLRequierment objSLRequierment)
        {
            return SmartePDSServiceStore.SLRequiermentInsert(objSLRequierment);
        }

        public returndbmlStatus SLRequiermentEdit(dbmlSLRequierment objSLRequierment)
        {
            return SmartePDSServiceStore.SLRequiermentEdit(objSLRequierment);
        }

        public returndbmlStatus SLRequiermentDelete(int intSLReqId)
        {
            return SmartePDSServiceStore.SLRequiermentDelete(intSLReqId);
        }

        public returndbmlBeneficiaryDetail BeneficiaryDetailGetByManualRCNO(string strManualRCNo)
        {
            return SmartePDSServiceStore.BeneficiaryDetailGetByManualRCNO(strManualRCNo);
        }

        /// <summary>
        /// The caller's request object goes to the store as the same instance, not as a serialized
        /// copy as it would over the wire. Any copying is left to the store.
        /// </summary>
        public returndbmlGrievanceRegistration GrievanceRegistrationInsert(returndbmlGrievanceRegistration objRequest)
        {
            return SmartePDSServiceStore.GrievanceRegistrationInsert(objRequest);
        }

        public returndbmlStatus GrievanceRegistrationEdit(returndbmlGrievanceRegistration objRequest)
        {
            return SmartePDSServiceStore.GrievanceRegistrationEdit(objRequest);
        }

        public returndbmlStatus GrievanceRegistrationDelete(int intRegistrationId)
        {
            return SmartePDSServiceStore.GrievanceRegistrationDelete(intRegistrationId);
        }

        public returndbmlGrvRationCardDetailView GrvRationCardDetailViewGetByRCNo(string strRationCardNo)
        {
            return SmartePDSServiceStore.GrvRationCardDetailViewGetByRCNo(strRationCardNo);
        }

        public returndbmlGrvRationCardMemberDetailView GrvRationCardMemberDetailViewGetByRationCardId(int intRationCardId)
        {
            return SmartePDSServiceStore.GrvRationCardMemberDetailViewGetByRationCardId(intRationCardId);
        }

        public returndbmlGrvAcknoWiseRationCardDetailView GrvAcknoWiseRationCardDetailViewGetByAckId(int intAcknowledgmentId)
        {
            return SmartePDSServiceStore.GrvAcknoWiseRationCardDetailViewGetByAckId(intAcknowledgmentId);
        }

        public returndbmlGrvActiveFPSDetailView GrvActiveFPSDetailViewGetByShopNo(int intShopNo)
        {
            return SmartePDSServiceStore.GrvActiveFPSDetailViewGetByShopNo(intShopNo);
        }

        public returndbmlGrvFPSDetailView GrvFPSDetailViewGetByAckId(int intAcknowledgmentId)
        {
            return SmartePDSServiceStore.GrvFPSDetailViewGetByAckId(intAcknowledgmentId);
        }

        public returndbmlGrvEmployeeView GrvEmployeeViewGetByEmployeeCode(string strEmployeeCode)
        {
            return SmartePDSServiceStore.GrvEmployeeViewGetByEmployeeCode(strEmployeeCode);
        }

        #endregion

        #region Asynchronous Operations

        public event EventHandler<MastersCollectionGetByBusinessProcessIdCompletedEventArgs> MastersCollectionGetByBusinessProcessIdCompleted;

        /// <summary>
        /// Only this one-argument form exists. A generated proxy also has an overload that takes a
        /// userState object and hands it back in the Completed args as UserState.
        /// </summary>
        public void MastersCollectionGetByBusinessProcessIdAsync(int intBusinessProcessId)
        {
            InvokeAsync(() => SmartePDSServiceStore.MastersCollectionGetByBusinessProcessId(intBusinessProcessId), delegate(returndbmlMastersCollection objResult, Exception objError)
            {
                EventHandler<MastersCollectionGetByBusinessProcessIdCompletedEventArgs> handler = MastersCollectionGetByBusinessProcessIdCompleted;
                if (handler != null)
                {
                    handler(this, new MastersCollectionGetByBusinessProcessIdCompletedEventArgs(objResult, objError));
                }
            });
        }

        public event EventHandler<PropertiesGetByPropertyTypeIdCompletedEventArgs> PropertiesGetByPropertyTypeIdCompleted;

        public void PropertiesGetByPropertyTypeIdAsync(int intPropertyTypeId)
        {
            InvokeAsync(() => SmartePDSServiceStore.PropertiesGetByPropertyTypeId(intPropertyTypeId), delegate(returndbmlProperties objResult, Exception objError)
            {
                EventHandler<PropertiesGetByPropertyTypeIdCompletedEventArgs> handler = PropertiesGetByPropertyTypeIdCompleted;
                if (handler != null)
                {
                    handler(this, new PropertiesGetByPropertyTypeIdCompletedEventArgs(objResult, objError));
                }
            });
        }

        public event EventHandler<UserGetByUserTypePropIdCompletedEventArgs> UserGetByUserTypePropIdCompleted;

        public void UserGetByUserTypePropIdAsync(int intUserTypePropId)
        {
            InvokeAsync(() => SmartePDSServiceStore.UserGetByUserTypePropId(intUserTypePropId), delegate(returndbmlUser objResult, Exception objError)
            {
                EventHandler<UserGetByUserTypePropIdCompletedEventArgs> handler = UserGetByUserTypePropIdCompleted;
                if (handler != null)
                {
                    handler(this, new UserGetByUserTypePropIdCompletedEventArgs(objResult, objError));
                }
            });
        }

        public event EventHandler<OfficeGetAllCompletedEventArgs> OfficeGetAllCompleted;

        public void OfficeGetAllAsync()
        {
            InvokeAsync(() => SmartePDSServiceStore.OfficeGetAll(), delegate(returndbmlOffice objResult, Exception objError)
            {
                EventHandler<OfficeGetAllCompletedEventArgs> handler = OfficeGetAllCompleted;
                if (handler != null)
                {
                    handler(this, new OfficeGetAllCompletedEventArgs(objResult, objError));
                }
            });
        }

        public event EventHandler<GrievanceGetByRaisedIdCompletedEventArgs> GrievanceGetByRaisedIdCompleted;

        public void GrievanceGetByRaisedIdAsync(int intRaisedPropId)
        {
            InvokeAsync(() => SmartePDSServiceStore.GrievanceGetByRaisedId(intRaisedPropId), delegate(returndbmlGrievance objResult, Exception objError)
            {
                EventHandler<GrievanceGetByRaisedIdCompletedEventArgs> handler = GrievanceGetByRaisedIdCompleted;
                if (handler != null)
                {
                    handler(this, new GrievanceGetByRaisedIdCompletedEventArgs(objResult, objError));
                }
            });
        }

        public event EventHandler<FAQGetByGrivancePropIdCompletedEventArgs> FAQGetByGrivancePropIdCompleted;

        public void FAQGetByGrivancePropIdAsync(int intGrievancePropId)
        {
            InvokeAsync(() => SmartePDSServiceStore.FAQGetByGrivancePropId(intGrievancePropId), delegate(returndbmlFAQ objResult, Exception objError)
            {
                EventHandler<FAQGetByGrivancePropIdCompletedEventArgs> handler = FAQGetByGrivancePropIdCompleted;
                if (handler != null)
                {
                    handler(this, new FAQGetByGrivancePropIdCompletedEventArgs(objResult, objError));
                }
            });
        }

        public event EventHandler<SLARegistrationGetAllCompletedEventArgs> SLARegistrationGetAllCompleted;

        public void SLARegistrationGetAllAsync()
        {
            InvokeAsync(() => SmartePDSServiceStore.SLARegistrationGetAll(), delegate(returndbmlSLARegistration objResult, Exception objError)
            {
                EventHandler<SLARegistrationGetAllCompletedEventArgs> handler = SLARegistrationGetAllCompleted;
                if (handler != null)
                {
                    handler(this, new SLARegistrationGetAllCompletedEventArgs(objResult, objError));
                }
            });
        }

        public event EventHandler<SLRequiermentGetAllCompletedEventArgs> SLRequiermentGetAllCompleted;

        public void SLRequiermentGetAllAsync()
        {
            InvokeAsync(() => SmartePDSServiceStore.SLRequiermentGetAll(), delegate(returndbmlSLRequierment objResult, Exception objError)
            {
                EventHandler<SLRequiermentGetAllCompletedEventArgs> handler = SLRequiermentGetAllCompleted;
                if (handler != null)
                {
                    handler(this, new SLRequiermentGetAllCompletedEventArgs(objResult, objError));
                }
            });
        }

        public event EventHandler<SLRequiermentGetBySLACateogoryMCIdCompletedEventArgs> SLRequiermentGetBySLACateogoryMCIdCompleted;

        public void SLRequiermentGetBySLACateogoryMCIdAsync(int intSLACateogoryMCId)
        {
            InvokeAsync(() => SmartePDSServiceStore.SLRequiermentGetBySLACateogoryMCId(intSLACateogoryMCId), delegate(returndbmlSLRequierment objResult, Exception objError)
            {
                EventHandler<SLRequiermentGetBySLACateogoryMCIdCompletedEventArgs> handler = SLRequiermentGetBySLACateogoryMCIdCompleted;
                if (handler != null)
                {
                    handler(this, new SLRequiermentGetBySLACateogoryMCIdCompletedEventArgs(objResult, objError));
                }
            });
        }

        public event EventHandler<GrievanceRegistrationGetByRegistrationIdCompletedEventArgs> GrievanceRegistrationGetByRegistrationIdCompleted;

        public void GrievanceRegistrationGetByRegistrationIdAsync(int intRegistrationId)
        {
            InvokeAsync(() => SmartePDSServiceStore.GrievanceRegistrationGetByRegistrationId(intRegistrationId), delegate(returndbmlGrievanceRegistration objResult, Exception objError)
            {
                EventHandler<GrievanceRegistrationGetByRegistrationIdCompletedEventArgs> handler = GrievanceRegistrationGetByRegistrationIdCompleted;
                if (handler != null)
                {
                    handler(this, new GrievanceRegistrationGetByRegistrationIdCompletedEventArgs(objResult, objError));
                }
            });
        }

        public event EventHandler<GrievanceSearchViewGetbyOfficeIdCompletedEventArgs> GrievanceSearchViewGetbyOfficeIdCompleted;

        public void GrievanceSearchViewGetbyOfficeIdAsync(int intOfficeId)
        {
            InvokeAsync(() => SmartePDSServiceStore.GrievanceSearchViewGetbyOfficeId(intOfficeId), delegate(returndbmlGrievanceAlertView objResult, Exception objError)
            {
                EventHandler<GrievanceSearchViewGetbyOfficeIdCompletedEventArgs> handler = GrievanceSearchViewGetbyOfficeIdCompleted;
                if (handler != null)
                {
                    handler(this, new GrievanceSearchViewGetbyOfficeIdCompletedEventArgs(objResult, objError));
                }
            });
        }

        /// <summary>
        /// Runs fnOperation on a worker thread and hands its answer, or its error, to fnCompleted
        /// on the context that was current when the call was made.
        /// </summary>
        private void InvokeAsync<TResult>(Func<TResult> fnOperation, Action<TResult, Exception> fnCompleted)
        {
            AsyncOperation objAsyncOperation = AsyncOperationManager.CreateOperation(null);
            ThreadPool.QueueUserWorkItem(delegate(object objState)
            {
                TResult objResult = default(TResult);
                Exception objError = null;
                try
                {
                    // Whatever the store throws, of any type, becomes the error that Result later
                    // rethrows. A generated proxy's errors are service faults or communication
                    // failures instead.
                    objResult = fnOperation();
                }
                catch (Exception ex)
                {
                    objError = ex;
                }
                objAsyncOperation.PostOperationCompleted(delegate(object objArgument) { fnCompleted(objResult, objError); }, null);
            });
        }

        #endregion
    }
}
