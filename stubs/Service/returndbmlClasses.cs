// Stand-in for the client generated from the remote SmartePDS service: the answers of its
// operations. Each carries objdbmlStatus (StatusId 1 is success) and the rows it returns.
using System.Collections.ObjectModel;

namespace Common.SmartePDSService
{
    #region returndbmlBase

    /// <summary>
    /// What every answer of the service carries: whether the request was met and, if not, why.
    /// </summary>
    public class returndbmlBase : dbmlBase
    {
        private dbmlStatus _objdbmlStatus;

        public dbmlStatus objdbmlStatus { get { return _objdbmlStatus; } set { _objdbmlStatus = value; RaisePropertyChanged("objdbmlStatus"); } }
    }

    #endregion

    #region returndbmlStatus

    /// <summary>
    /// The answer to an insert, edit or delete; objPKTable holds the key of an inserted row.
    /// </summary>
    public class returndbmlStatus : returndbmlBase
    {
        private dbmlPKTable _objPKTable;

        public dbmlPKTable objPKTable { get { return _objPKTable; } set { _objPKTable = value; RaisePropertyChanged("objPKTable"); } }
    }

    #endregion

    #region returndbmlBusinessProcess

    public class returndbmlBusinessProcess : returndbmlBase
    {
        private ObservableCollection<dbmlBusinessProcess> _objdbmlBusinessProcess;

        public ObservableCollection<dbmlBusinessProcess> objdbmlBusinessProcess { get { return _objdbmlBusinessProcess; } set { _objdbmlBusinessProcess = value; RaisePropertyChanged("objdbmlBusinessProcess"); } }
    }

    #endregion

    #region returndbmlProperties

    public class returndbmlProperties : returndbmlBase
    {
        private ObservableCollection<dbmlProperties> _objdbmlProperties;

        public ObservableCollection<dbmlProperties> objdbmlProperties { get { return _objdbmlProperties; } set { _objdbmlProperties = value; RaisePropertyChanged("objdbmlProperties"); } }
    }

    #endregion

    #region returndbmlMastersCollection

    public class returndbmlMastersCollection : returndbmlBase
    {
        private ObservableCollection<dbmlMastersCollection> _objdbmlMastersCollection;

        public ObservableCollection<dbmlMastersCollection> objdbmlMastersCollection { get { return _objdbmlMastersCollection; } set { _objdbmlMastersCollection = value; RaisePropertyChanged("objdbmlMastersCollection"); } }
    }

    #endregion

    #region returndbmlUser

    public class returndbmlUser : returndbmlBase
    {
        private ObservableCollection<dbmlUser> _objdbmlUser;

        public ObservableCollection<dbmlUser> objdbmlUser { get { return _objdbmlUser; } set { _objdbmlUser = value; RaisePropertyChanged("objdbmlUser"); } }
    }

    #endregion

    #region returndbmlOffice

    public class returndbmlOffice : returndbmlBase
    {
        private ObservableCollection<dbmlOffice> _objdbmlOffice;

        public ObservableCollection<dbmlOffice> objdbmlOffice { get { return _objdbmlOffice; } set { _objdbmlOffice = value; RaisePropertyChanged("objdbmlOffice"); } }
    }

    #endregion

    #region returndbmlActiveFPS

    public class returndbmlActiveFPS : returndbmlBase
    {
        private ObservableCollection<dbmlActiveHeaderView> _objdbmlActiveHeaderView;

        public ObservableCollection<dbmlActiveHeaderView> objdbmlActiveHeaderView { get { return _objdbmlActiveHeaderView; } set { _objdbmlActiveHeaderView = value; RaisePropertyChanged("objdbmlActiveHeaderView"); } }
    }

    #endregion

    #region returndbmlBeneficiaryDetail

    public class returndbmlBeneficiaryDetail : returndbmlBase
    {
        private ObservableCollection<dbmlActiveRationCardView> _lstdbmlActiveRationCardView;
        private ObservableCollection<dbmlMemberDetailView> _lstdbmlMemberDetailView;

        public ObservableCollection<dbmlActiveRationCardView> lstdbmlActiveRationCardView { get { return _lstdbmlActiveRationCardView; } set { _lstdbmlActiveRationCardView = value; RaisePropertyChanged("lstdbmlActiveRationCardView"); } }
        public ObservableCollection<dbmlMemberDetailView> lstdbmlMemberDetailView { get { return _lstdbmlMemberDetailView; } set { _lstdbmlMemberDetailView = value; RaisePropertyChanged("lstdbmlMemberDetailView"); } }
    }

    #endregion

    #region returndbmlSLRequierment

    public class returndbmlSLRequierment : returndbmlBase
    {
        private ObservableCollection<dbmlSLRequierment> _lstdbmlSLRequierment;

        public ObservableCollection<dbmlSLRequierment> lstdbmlSLRequierment { get { return _lstdbmlSLRequierment; } set { _lstdbmlSLRequierment = value; RaisePropertyChanged("lstdbmlSLRequierment"); } }
    }

    #endregion

    #region returndbmlSLARegistration

    public class returndbmlSLARegistration : returndbmlBase
    {
        private ObservableCollection<dbmlSLARegistration> _lstdbmlSLARegistration;

        public ObservableCollection<dbmlSLARegistration> lstdbmlSLARegistration { get { return _lstdbmlSLARegistration; } set { _lstdbmlSLARegistration = value; RaisePropertyChanged("lstdbmlSLARegistration"); } }
    }

    #endregion

    #region returndbmlGrievance

    public class returndbmlGrievance : returndbmlBase
    {
        private ObservableCollection<dbmlGrievance> _objdbmlGrievance;

        public ObservableCollection<dbmlGrievance> objdbmlGrievance { get { return _objdbmlGrievance; } set { _objdbmlGrievance = value; RaisePropertyChanged("objdbmlGrievance"); } }
    }

    #endregion

    #region returndbmlFAQ

    public class returndbmlFAQ : returndbmlBase
    {
        private ObservableCollection<dbmlFAQGrievanceView> _objdbmlFAQGrievanceView;

        public ObservableCollection<dbmlFAQGrievanceView> objdbmlFAQGrievanceView { get { return _objdbmlFAQGrievanceView; } set { _objdbmlFAQGrievanceView = value; RaisePropertyChanged("objdbmlFAQGrievanceView"); } }
    }

    #endregion

    #region returndbmlGrievanceRegistration

    /// <summary>
    /// Sent with one registration and its links to insert or edit it; returned with the
    /// registration and its links, and after an insert with the new key in objdbmlPKTable.
    /// </summary>
    public class returndbmlGrievanceRegistration : returndbmlBase
    {
        private ObservableCollection<dbmlGrievanceRegistration> _objdbmlGrievanceRegistration;
        private ObservableCollection<dbmlWorkFlowGrievanceLink> _objdbmlWorkFlowGrievanceLink;
        private ObservableCollection<dbmlFAQGrievanceLink> _objdbmlFAQGrievanceLink;
        private dbmlPKTable _objdbmlPKTable;

        public ObservableCollection<dbmlGrievanceRegistration> objdbmlGrievanceRegistration { get { return _objdbmlGrievanceRegistration; } set { _objdbmlGrievanceRegistration = value; RaisePropertyChanged("objdbmlGrievanceRegistration"); } }
        public ObservableCollection<dbmlWorkFlowGrievanceLink> objdbmlWorkFlowGrievanceLink { get { return _objdbmlWorkFlowGrievanceLink; } set { _objdbmlWorkFlowGrievanceLink = value; RaisePropertyChanged("objdbmlWorkFlowGrievanceLink"); } }
        public ObservableCollection<dbmlFAQGrievanceLink> objdbmlFAQGrievanceLink { get { return _objdbmlFAQGrievanceLink; } set { _objdbmlFAQGrievanceLink = value; RaisePropertyChanged("objdbmlFAQGrievanceLink"); } }
        public dbmlPKTable objdbmlPKTable { get { return _objdbmlPKTable; } set { _objdbmlPKTable = value; RaisePropertyChanged("objdbmlPKTable"); } }
    }

    #endregion

    #region returndbmlGrievanceAlertView

    public class returndbmlGrievanceAlertView : returndbmlBase
    {
        private ObservableCollection<dbmlGrievanceAlertView> _objdbmldbmlGrievanceAlertView;

        public ObservableCollection<dbmlGrievanceAlertView> objdbmldbmlGrievanceAlertView { get { return _objdbmldbmlGrievanceAlertView; } set { _objdbmldbmlGrievanceAlertView = value; RaisePropertyChanged("objdbmldbmlGrievanceAlertView"); } }
    }

    #endregion

    #region returndbmlGrvRationCardDetailView

    public class returndbmlGrvRationCardDetailView : returndbmlBase
    {
        private ObservableCollection<dbmlGrvRationCardDetailView> _objdbmlGrvRationCardDetailView;

        public ObservableCollection<dbmlGrvRationCardDetailView> objdbmlGrvRationCardDetailView { get { return _objdbmlGrvRationCardDetailView; } set { _objdbmlGrvRationCardDetailView = value; RaisePropertyChanged("objdbmlGrvRationCardDetailView"); } }
    }

    #endregion

    #region returndbmlGrvRationCardMemberDetailView

    public class returndbmlGrvRationCardMemberDetailView : returndbmlBase
    {
        private ObservableCollection<dbmlGrvRationCardMemberDetailView> _objdbmlGrvRationCardMemberDetailView;

        public ObservableCollection<dbmlGrvRationCardMemberDetailView> objdbmlGrvRationCardMemberDetailView { get { return _objdbmlGrvRationCardMemberDetailView; } set { _objdbmlGrvRationCardMemberDetailView = value; RaisePropertyChanged("objdbmlGrvRationCardMemberDetailView"); } }
    }

    #endregion

    #region returndbmlGrvAcknoWiseRationCardDetailView

    public class returndbmlGrvAcknoWiseRationCardDetailView : returndbmlBase
    {
        private ObservableCollection<dbmlGrvAcknoWiseRationCardDetailView> _objdbmlGrvAcknoWiseRationCardDetailView;
        private ObservableCollection<dbmlGrvRationCardStatusView> _objGrvRationCardStatusView;

        public ObservableCollection<dbmlGrvAcknoWiseRationCardDetailView> objdbmlGrvAcknoWiseRationCardDetailView { get { return _objdbmlGrvAcknoWiseRationCardDetailView; } set { _objdbmlGrvAcknoWiseRationCardDetailView = value; RaisePropertyChanged("objdbmlGrvAcknoWiseRationCardDetailView"); } }
        public ObservableCollection<dbmlGrvRationCardStatusView> objGrvRationCardStatusView { get { return _objGrvRationCardStatusView; } set { _objGrvRationCardStatusView = value; RaisePropertyChanged("objGrvRationCardStatusView"); } }
    }

    #endregion

    #region returndbmlGrvActiveFPSDetailView

    public class returndbmlGrvActiveFPSDetailView : returndbmlBase
    {
        private ObservableCollection<dbmlGrvActiveFPSDetailView> _objdbmlGrvActiveFPSDetailView;

        public ObservableCollection<dbmlGrvActiveFPSDetailView> objdbmlGrvActiveFPSDetailView { get { return _objdbmlGrvActiveFPSDetailView; } set { _objdbmlGrvActiveFPSDetailView = value; RaisePropertyChanged("objdbmlGrvActiveFPSDetailView"); } }
    }

    #endregion

    #region returndbmlGrvFPSDetailView

    public class returndbmlGrvFPSDetailView : returndbmlBase
    {
        private ObservableCollection<dbmlGrvFPSDetailView> _objdbmlGrvFPSDetailView;
        private ObservableCollection<dbmlGrvFPSStatusView> _objGrvdbmlGrvFPSStatusView;

        public ObservableCollection<dbmlGrvFPSDetailView> objdbmlGrvFPSDetailView { get { return _objdbmlGrvFPSDetailView; } set { _objdbmlGrvFPSDetailView = value; RaisePropertyChanged("objdbmlGrvFPSDetailView"); } }
        public ObservableCollection<dbmlGrvFPSStatusView> objGrvdbmlGrvFPSStatusView { get { return _objGrvdbmlGrvFPSStatusView; } set { _objGrvdbmlGrvFPSStatusView = value; RaisePropertyChanged("objGrvdbmlGrvFPSStatusView"); } }
    }

    #endregion

    #region returndbmlGrvEmployeeView

    public class returndbmlGrvEmployeeView : returndbmlBase
    {
        private ObservableCollection<dbmlGrvEmployeeView> _objreturndbmlGrvEmployeeView;

        public ObservableCollection<dbmlGrvEmployeeView> objreturndbmlGrvEmployeeView { get { return _objreturndbmlGrvEmployeeView; } set { _objreturndbmlGrvEmployeeView = value; RaisePropertyChanged("objreturndbmlGrvEmployeeView"); } }
    }

    #endregion
}
