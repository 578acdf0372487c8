// Stand-in for the client generated from the remote SmartePDS service: the arguments of the
// XxxCompleted events of its asynchronous operations, each with the typed answer in Result.
using System;
using System.ComponentModel;

namespace Common.SmartePDSService
{
    #region ServiceCompletedEventArgs

    /// <summary>
    /// Result throws the call's error, as a generated proxy's does, when the call failed.
    /// </summary>
    public class ServiceCompletedEventArgs<T> : AsyncCompletedEventArgs
    {
        private T _Result;

        /// <summary>
        /// Cancelled is always passed as false and userState as null. A generated proxy passes the
        /// call's own cancel flag and the user state given to XxxAsync, so Cancelled and UserState
        /// carry nothing here.
        /// </summary>
        public ServiceCompletedEventArgs(T objResult, Exception objError)
            : base(objError, false, null)
        {
            _Result = objResult;
        }

        public T Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return _Result;
            }
        }
    }

    #endregion

    #region CompletedEventArgs

    public class MastersCollectionGetByBusinessProcessIdCompletedEventArgs : ServiceCompletedEventArgs<returndbmlMastersCollection>
    {
        public MastersCollectionGetByBusinessProcessIdCompletedEventArgs(returndbmlMastersCollection objResult, Exception objError) : base(objResult, objError) { }
    }

    public class PropertiesGetByPropertyTypeIdCompletedEventArgs : ServiceCompletedEventArgs<returndbmlProperties>
    {
        public PropertiesGetByPropertyTypeIdCompletedEventArgs(returndbmlProperties objResult, Exception objError) : base(objResult, objError) { }
    }

    public class UserGetByUserTypePropIdCompletedEventArgs : ServiceCompletedEventArgs<returndbmlUser>
    {
        public UserGetByUserTypePropIdCompletedEventArgs(returndbmlUser objResult, Exception objError) : base(objResult, objError) { }
    }

    public class OfficeGetAllCompletedEventArgs : ServiceCompletedEventArgs<returndbmlOffice>
    {
        public OfficeGetAllCompletedEventArgs(returndbmlOffice objResult, Exception objError) : base(objResult, objError) { }
    }

    public class GrievanceGetByRaisedIdCompletedEventArgs : ServiceCompletedEventArgs<returndbmlGrievance>
    {
        public GrievanceGetByRaisedIdCompletedEventArgs(returndbmlGrievance objResult, Exception objError) : base(objResult, objError) { }
    }

    public class FAQGetByGrivancePropIdCompletedEventArgs : ServiceCompletedEventArgs<returndbmlFAQ>
    {
        public FAQGetByGrivancePropIdCompletedEventArgs(returndbmlFAQ objResult, Exception objError) : base(objResult, objError) { }
    }

    public class SLARegistrationGetAllCompletedEventArgs : ServiceCompletedEventArgs<returndbmlSLARegistration>
    {
        public SLARegistrationGetAllCompletedEventArgs(returndbmlSLARegistration objResult, Exception objError) : base(objResult, objError) { }
    }

    public class SLRequiermentGetAllCompletedEventArgs : ServiceCompletedEventArgs<returndbmlSLRequierment>
    {
        public SLRequiermentGetAllCompletedEventArgs(returndbmlSLRequierment objResult, Exception objError) : base(objResult, objError) { }
    }

    public class SLRequiermentGetBySLACateogoryMCIdCompletedEventArgs : ServiceCompletedEventArgs<returndbmlSLRequierment>
    {
        public SLRequiermentGetBySLACateogoryMCIdCompletedEventArgs(returndbmlSLRequierment objResult, Exception objError) : base(objResult, objError) { }
    }

    public class SLRequiermentGetByBPIdCompletedEventArgs : ServiceCompletedEventArgs<returndbmlSLRequierment>
    {
        public SLRequiermentGetByBPIdCompletedEventArgs(returndbmlSLRequierment objResult, Exception objError) : base(objResult, objError) { }
    }

    public class GrievanceRegistrationGetByRegistrationIdCompletedEventArgs : ServiceCompletedEventArgs<returndbmlGrievanceRegistration>
    {
        public GrievanceRegistrationGetByRegistrationIdCompletedEventArgs(returndbmlGrievanceRegistration objResult, Exception objError) : base(objResult, objError) { }
    }

    public class GrievanceSearchViewGetbyOfficeIdCompletedEventArgs : ServiceCompletedEventArgs<returndbmlGrievanceAlertView>
    {
        public GrievanceSearchViewGetbyOfficeIdCompletedEventArgs(returndbmlGrievanceAlertView objResult, Exception objError) : base(objResult, objError) { }
    }

    #endregion
}
