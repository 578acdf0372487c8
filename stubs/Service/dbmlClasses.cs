// Stand-in for the client generated from the remote SmartePDS service: its data classes (the rows
// the service sends and receives). Only the properties the screens use and the keys the
// stand-in's store needs are declared; every one raises PropertyChanged, as the generated ones do.
using System;
using System.ComponentModel;

namespace Common.SmartePDSService
{
    #region dbmlBase

    /// <summary>
    /// Change notification for every data class. It declares no property, so copying a row's
    /// public properties (GeneralColl.CopyObject) copies its data only.
    /// </summary>
    public class dbmlBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string strPropertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(strPropertyName));
            }
        }
    }

    #endregion

    #region dbmlStatus

    /// <summary>
    /// StatusId 1 is success; any other value carries the reason in Status.
    /// </summary>
    public class dbmlStatus : dbmlBase
    {
        private int _StatusId;
        private string _Status;

        public int StatusId { get { return _StatusId; } set { _StatusId = value; RaisePropertyChanged("StatusId"); } }
        public string Status { get { return _Status; } set { _Status = value; RaisePropertyChanged("Status"); } }
    }

    #endregion

    #region dbmlPKTable

    /// <summary>
    /// The key the service gave a row it inserted.
    /// </summary>
    public class dbmlPKTable : dbmlBase
    {
        private int _PKTableId;

        public int PKTableId { get { return _PKTableId; } set { _PKTableId = value; RaisePropertyChanged("PKTableId"); } }
    }

    #endregion

    #region dbmlBusinessProcess

    public class dbmlBusinessProcess : dbmlBase
    {
        private int _BusinessProcessId;
        private string _BusinessProcessName;
        private string _ViewTitle;
        private string _ViewTitleHindi;
        private string _ViewName;

        public int BusinessProcessId { get { return _BusinessProcessId; } set { _BusinessProcessId = value; RaisePropertyChanged("BusinessProcessId"); } }
        public string BusinessProcessName { get { return _BusinessProcessName; } set { _BusinessProcessName = value; RaisePropertyChanged("BusinessProcessName"); } }
        public string ViewTitle { get { return _ViewTitle; } set { _ViewTitle = value; RaisePropertyChanged("ViewTitle"); } }
        public string ViewTitleHindi { get { return _ViewTitleHindi; } set { _ViewTitleHindi = value; RaisePropertyChanged("ViewTitleHindi"); } }
        public string ViewName { get { return _ViewName; } set { _ViewName = value; RaisePropertyChanged("ViewName"); } }
    }

    #endregion

    #region dbmlProperties

    public class dbmlProperties : dbmlBase
    {
        private int _PropertyId;
        private int _PropertyTypeId;
        private string _PropertyName;

        public int PropertyId { get { return _PropertyId; } set { _PropertyId = value; RaisePropertyChanged("PropertyId"); } }
        public int PropertyTypeId { get { return _PropertyTypeId; } set { _PropertyTypeId = value; RaisePropertyChanged("PropertyTypeId"); } }
        public string PropertyName { get { return _PropertyName; } set { _PropertyName = value; RaisePropertyChanged("PropertyName"); } }
    }

    #endregion

    #region dbmlMastersCollection

    public class dbmlMastersCollection : dbmlBase
    {
        private int _MastersCollectionId;
        private int _BusinessProcessId;
        private string _MastersCollectionName;

        public int MastersCollectionId { get { return _MastersCollectionId; } set { _MastersCollectionId = value; RaisePropertyChanged("MastersCollectionId"); } }
        public int BusinessProcessId { get { return _BusinessProcessId; } set { _BusinessProcessId = value; RaisePropertyChanged("BusinessProcessId"); } }
        public string MastersCollectionName { get { return _MastersCollectionName; } set { _MastersCollectionName = value; RaisePropertyChanged("MastersCollectionName"); } }
    }

    #endregion

    #region dbmlUser

    public class dbmlUser : dbmlBase
    {
        private long _UserId;
        private string _LoginId;
        private string _UserName;
        private string _MobileNo;
        private int _UserTypePropId;

        public long UserId { get { return _UserId; } set { _UserId = value; RaisePropertyChanged("UserId"); } }
        public string LoginId { get { return _LoginId; } set { _LoginId = value; RaisePropertyChanged("LoginId"); } }
        public string UserName { get { return _UserName; } set { _UserName = value; RaisePropertyChanged("UserName"); } }
        public string MobileNo { get { return _MobileNo; } set { _MobileNo = value; RaisePropertyChanged("MobileNo"); } }
        public int UserTypePropId { get { return _UserTypePropId; } set { _UserTypePropId = value; RaisePropertyChanged("UserTypePropId"); } }
    }

    #endregion

    #region dbmlOffice

    public class dbmlOffice : dbmlBase
    {
        private int _OfficeId;
        private string _OfficeName;

        public int OfficeId { get { return _OfficeId; } set { _OfficeId = value; RaisePropertyChanged("OfficeId"); } }
        public string OfficeName { get { return _OfficeName; } set { _OfficeName = value; RaisePropertyChanged("OfficeName"); } }
    }

    #endregion

    #region dbmlActiveHeaderView

    /// <summary>
    /// An active fair price shop, as the SLA screen looks it up.
    /// </summary>
    public class dbmlActiveHeaderView : dbmlBase
    {
        private long _FPSUniqueId;
        private string _ShopNo;
        private string _ShopName;
        private string _ShopOwnerName;
        private string _PhoneNo;
        private string _ZZTehsileName;
        private string _ZZDistrictName;

        public long FPSUniqueId { get { return _FPSUniqueId; } set { _FPSUniqueId = value; RaisePropertyChanged("FPSUniqueId"); } }
        public string ShopNo { get { return _ShopNo; } set { _ShopNo = value; RaisePropertyChanged("ShopNo"); } }
        public string ShopName { get { return _ShopName; } set { _ShopName = value; RaisePropertyChanged("ShopName"); } }
        public string ShopOwnerName { get { return _ShopOwnerName; } set { _ShopOwnerName = value; RaisePropertyChanged("ShopOwnerName"); } }
        public string PhoneNo { get { return _PhoneNo; } set { _PhoneNo = value; RaisePropertyChanged("PhoneNo"); } }
        public string ZZTehsileName { get { return _ZZTehsileName; } set { _ZZTehsileName = value; RaisePropertyChanged("ZZTehsileName"); } }
        public string ZZDistrictName { get { return _ZZDistrictName; } set { _ZZDistrictName = value; RaisePropertyChanged("ZZDistrictName"); } }
    }

    #endregion

    #region dbmlActiveRationCardView

    public class dbmlActiveRationCardView : dbmlBase
    {
        private long _RCId;
        private string _ManualRCNo;
        private string _ZZRCTypeEnglish;

        public long RCId { get { return _RCId; } set { _RCId = value; RaisePropertyChanged("RCId"); } }
        public string ManualRCNo { get { return _ManualRCNo; } set { _ManualRCNo = value; RaisePropertyChanged("ManualRCNo"); } }
        public string ZZRCTypeEnglish { get { return _ZZRCTypeEnglish; } set { _ZZRCTypeEnglish = value; RaisePropertyChanged("ZZRCTypeEnglish"); } }
    }

    #endregion

    #region dbmlMemberDetailView

    /// <summary>
    /// A member of the ration card RCId; the head of family has RelationHOFMCId -2.
    /// </summary>
    public class dbmlMemberDetailView : dbmlBase
    {
        private long _RCId;
        private int _RelationHOFMCId;
        private string _NameEnglish;
        private string _ZZRelation;
        private string _MobileNo;
        private string _Tehsil;
        private string _District;

        public long RCId { get { return _RCId; } set { _RCId = value; RaisePropertyChanged("RCId"); } }
        public int RelationHOFMCId { get { return _RelationHOFMCId; } set { _RelationHOFMCId = value; RaisePropertyChanged("RelationHOFMCId"); } }
        public string NameEnglish { get { return _NameEnglish; } set { _NameEnglish = value; RaisePropertyChanged("NameEnglish"); } }
        public string ZZRelation { get { return _ZZRelation; } set { _ZZRelation = value; RaisePropertyChanged("ZZRelation"); } }
        public string MobileNo { get { return _MobileNo; } set { _MobileNo = value; RaisePropertyChanged("MobileNo"); } }
        public string Tehsil { get { return _Tehsil; } set { _Tehsil = value; RaisePropertyChanged("Tehsil"); } }
        public string District { get { return _District; } set { _District = value; RaisePropertyChanged("District"); } }
    }

    #endregion

    #region dbmlSLRequierment

    public class dbmlSLRequierment : dbmlBase
    {
        private int _SLReqId;
        private string _SLASubCategory;
        private DateTime? _Date;
        private int _SLACateogoryMCId;
        private int? _TimeSchedulePropId;
        private int? _PenaltyTypePropId;
        private decimal? _PenaltyPerDay;
        private int? _MinDay;
        private int? _MaxDay;
        private decimal? _PenaltyPerHour;
        private int? _MinTime;
        private int? _MaxTime;
        private int _BPId;
        private DateTime _CreateDate;
        private DateTime _UpdateDate;
        private int _CreateId;
        private int _UpdateId;

        public int SLReqId { get { return _SLReqId; } set { _SLReqId = value; RaisePropertyChanged("SLReqId"); } }
        public string SLASubCategory { get { return _SLASubCategory; } set { _SLASubCategory = value; RaisePropertyChanged("SLASubCategory"); } }
        public DateTime? Date { get { return _Date; } set { _Date = value; RaisePropertyChanged("Date"); } }
        public int SLACateogoryMCId { get { return _SLACateogoryMCId; } set { _SLACateogoryMCId = value; RaisePropertyChanged("SLACateogoryMCId"); } }
        public int? TimeSchedulePropId { get { return _TimeSchedulePropId; } set { _TimeSchedulePropId = value; RaisePropertyChanged("TimeSchedulePropId"); } }
        public int? PenaltyTypePropId { get { return _PenaltyTypePropId; } set { _PenaltyTypePropId = value; RaisePropertyChanged("PenaltyTypePropId"); } }
        public decimal? PenaltyPerDay { get { return _PenaltyPerDay; } set { _PenaltyPerDay = value; RaisePropertyChanged("PenaltyPerDay"); } }
        public int? MinDay { get { return _MinDay; } set { _MinDay = value; RaisePropertyChanged("MinDay"); } }
        public int? MaxDay { get { return _MaxDay; } set { _MaxDay = value; RaisePropertyChanged("MaxDay"); } }
        public decimal? PenaltyPerHour { get { return _PenaltyPerHour; } set { _PenaltyPerHour = value; RaisePropertyChanged("PenaltyPerHour"); } }
        public int? MinTime { get { return _MinTime; } set { _MinTime = value; RaisePropertyChanged("MinTime"); } }
        public int? MaxTime { get { return _MaxTime; } set { _MaxTime = value; RaisePropertyChanged("MaxTime"); } }
        public int BPId { get { return _BPId; } set { _BPId = value; RaisePropertyChanged("BPId"); } }
        public DateTime CreateDate { get { return _CreateDate; } set { _CreateDate = value; RaisePropertyChanged("CreateDate"); } }
        public DateTime UpdateDate { get { return _UpdateDate; } set { _UpdateDate = value; RaisePropertyChanged("UpdateDate"); } }
        public int CreateId { get { return _CreateId; } set { _CreateId = value; RaisePropertyChanged("CreateId"); } }
        public int UpdateId { get { return _UpdateId; } set { _UpdateId = value; RaisePropertyChanged("UpdateId"); } }
    }

    #endregion

    #region dbmlSLARegistration

    public class dbmlSLARegistration : dbmlBase
    {
        private int _SLARegId;
        private DateTime _SLARegDate;
        private string _Code;
        private string _Name;
        private string _MobileNo;
        private int _FPS_RC_OtherId;
        private int _SLARaisedPropId;
        private int _SLACateogoryMCId;
        private int _SLReqId;
        private int? _TimeSchedulePropId;
        private int? _PenaltyTypePropId;
        private int _StatusPropId;
        private long _HandedId;
        private int _OfficeId;
        private int _BPId;
        private DateTime _CreateDate;
        private DateTime _UpdateDate;
        private int _CreateId;
        private int _UpdateId;

        public int SLARegId { get { return _SLARegId; } set { _SLARegId = value; RaisePropertyChanged("SLARegId"); } }
        public DateTime SLARegDate { get { return _SLARegDate; } set { _SLARegDate = value; RaisePropertyChanged("SLARegDate"); } }
        public string Code { get { return _Code; } set { _Code = value; RaisePropertyChanged("Code"); } }
        public string Name { get { return _Name; } set { _Name = value; RaisePropertyChanged("Name"); } }
        public string MobileNo { get { return _MobileNo; } set { _MobileNo = value; RaisePropertyChanged("MobileNo"); } }
        public int FPS_RC_OtherId { get { return _FPS_RC_OtherId; } set { _FPS_RC_OtherId = value; RaisePropertyChanged("FPS_RC_OtherId"); } }
        public int SLARaisedPropId { get { return _SLARaisedPropId; } set { _SLARaisedPropId = value; RaisePropertyChanged("SLARaisedPropId"); } }
        public int SLACateogoryMCId { get { return _SLACateogoryMCId; } set { _SLACateogoryMCId = value; RaisePropertyChanged("SLACateogoryMCId"); } }
        public int SLReqId { get { return _SLReqId; } set { _SLReqId = value; RaisePropertyChanged("SLReqId"); } }
        public int? TimeSchedulePropId { get { return _TimeSchedulePropId; } set { _TimeSchedulePropId = value; RaisePropertyChanged("TimeSchedulePropId"); } }
        public int? PenaltyTypePropId { get { return _PenaltyTypePropId; } set { _PenaltyTypePropId = value; RaisePropertyChanged("PenaltyTypePropId"); } }
        public int StatusPropId { get { return _StatusPropId; } set { _StatusPropId = value; RaisePropertyChanged("StatusPropId"); } }
        public long HandedId { get { return _HandedId; } set { _HandedId = value; RaisePropertyChanged("HandedId"); } }
        public int OfficeId { get { return _OfficeId; } set { _OfficeId = value; RaisePropertyChanged("OfficeId"); } }
        public int BPId { get { return _BPId; } set { _BPId = value; RaisePropertyChanged("BPId"); } }
        public DateTime CreateDate { get { return _CreateDate; } set { _CreateDate = value; RaisePropertyChanged("CreateDate"); } }
        public DateTime UpdateDate { get { return _UpdateDate; } set { _UpdateDate = value; RaisePropertyChanged("UpdateDate"); } }
        public int CreateId { get { return _CreateId; } set { _CreateId = value; RaisePropertyChanged("CreateId"); } }
        public int UpdateId { get { return _UpdateId; } set { _UpdateId = value; RaisePropertyChanged("UpdateId"); } }
    }

    #endregion

    #region dbmlGrievance

    /// <summary>
    /// A grievance type offered to one kind of raiser (RaisedPropId).
    /// </summary>
    public class dbmlGrievance : dbmlBase
    {
        private int _GrievanceId;
        private string _GrievanceName;
        private int _RaisedPropId;

        public int GrievanceId { get { return _GrievanceId; } set { _GrievanceId = value; RaisePropertyChanged("GrievanceId"); } }
        public string GrievanceName { get { return _GrievanceName; } set { _GrievanceName = value; RaisePropertyChanged("GrievanceName"); } }
        public int RaisedPropId { get { return _RaisedPropId; } set { _RaisedPropId = value; RaisePropertyChanged("RaisedPropId"); } }
    }

    #endregion

    #region dbmlFAQGrievanceView

    /// <summary>
    /// A question one kind of raiser (GrievancePropId) may ask; ZZSelect marks the ones asked.
    /// </summary>
    public class dbmlFAQGrievanceView : dbmlBase
    {
        private int _FAQId;
        private string _FAQQuestion;
        private string _FAQAnswer;
        private bool _ZZSelect;
        private int _GrievancePropId;

        public int FAQId { get { return _FAQId; } set { _FAQId = value; RaisePropertyChanged("FAQId"); } }
        public string FAQQuestion { get { return _FAQQuestion; } set { _FAQQuestion = value; RaisePropertyChanged("FAQQuestion"); } }
        public string FAQAnswer { get { return _FAQAnswer; } set { _FAQAnswer = value; RaisePropertyChanged("FAQAnswer"); } }
        public bool ZZSelect { get { return _ZZSelect; } set { _ZZSelect = value; RaisePropertyChanged("ZZSelect"); } }
        public int GrievancePropId { get { return _GrievancePropId; } set { _GrievancePropId = value; RaisePropertyChanged("GrievancePropId"); } }
    }

    #endregion

    #region dbmlFAQGrievanceLink

    public class dbmlFAQGrievanceLink : dbmlBase
    {
        private int _FAQUniqueId;
        private int _RegistrationId;

        public int FAQUniqueId { get { return _FAQUniqueId; } set { _FAQUniqueId = value; RaisePropertyChanged("FAQUniqueId"); } }
        public int RegistrationId { get { return _RegistrationId; } set { _RegistrationId = value; RaisePropertyChanged("RegistrationId"); } }
    }

    #endregion

    #region dbmlWorkFlowGrievanceLink

    public class dbmlWorkFlowGrievanceLink : dbmlBase
    {
        private int _WorkFlowActivityId;
        private long _AcknowledgmentId;
        private int _RegistrationId;

        public int WorkFlowActivityId { get { return _WorkFlowActivityId; } set { _WorkFlowActivityId = value; RaisePropertyChanged("WorkFlowActivityId"); } }
        public long AcknowledgmentId { get { return _AcknowledgmentId; } set { _AcknowledgmentId = value; RaisePropertyChanged("AcknowledgmentId"); } }
        public int RegistrationId { get { return _RegistrationId; } set { _RegistrationId = value; RaisePropertyChanged("RegistrationId"); } }
    }

    #endregion

    #region dbmlGrievanceRegistration

    public class dbmlGrievanceRegistration : dbmlBase
    {
        private int _RegistrationId;
        private string _TicketNo;
        private DateTime _TicketDate;
        private int _RaisedTypePropertyId;
        private int _ActionTypeId;
        private int? _FAQTypeId;
        private int _GrievanceStatusPropertyId;
        private int _GrievanceOfficeId;
        private int _RegiChannelPropertyId;
        private int? _GrievanceTypeId;
        private int? _ReferenceId;
        private string _RationCardNo;
        private long? _AcknowledgmentNo;
        private string _ApplicantName;
        private string _HOFName;
        private string _FathersName;
        private DateTime? _DOB;
        private int? _NoOfFamilyMember;
        private int? _FamilyMemberId;
        private string _EmailId;
        private string _MobileNo;
        private string _GrievatorEmailId;
        private string _GrievatorMobileNo;
        private string _FPSNo;
        private string _FPSName;
        private string _FPSOwnerName;
        private string _EmployeeCode;
        private string _EmployeeName;
        private string _EmpOffice;
        private string _EmpDesignation;
        private string _EmpDepartment;
        private string _OtherName;
        private string _OtherAddress;
        private int _OfficeId;
        private int _BPId;
        private DateTime _CreateDate;
        private DateTime _UpdateDate;
        private int _CreateId;
        private int _UpdateId;

        public int RegistrationId { get { return _RegistrationId; } set { _RegistrationId = value; RaisePropertyChanged("RegistrationId"); } }
        public string TicketNo { get { return _TicketNo; } set { _TicketNo = value; RaisePropertyChanged("TicketNo"); } }
        public DateTime TicketDate { get { return _TicketDate; } set { _TicketDate = value; RaisePropertyChanged("TicketDate"); } }
        public int RaisedTypePropertyId { get { return _RaisedTypePropertyId; } set { _RaisedTypePropertyId = value; RaisePropertyChanged("RaisedTypePropertyId"); } }
        public int ActionTypeId { get { return _ActionTypeId; } set { _ActionTypeId = value; RaisePropertyChanged("ActionTypeId"); } }
        public int? FAQTypeId { get { return _FAQTypeId; } set { _FAQTypeId = value; RaisePropertyChanged("FAQTypeId"); } }
        public int GrievanceStatusPropertyId { get { return _GrievanceStatusPropertyId; } set { _GrievanceStatusPropertyId = value; RaisePropertyChanged("GrievanceStatusPropertyId"); } }
        public int GrievanceOfficeId { get { return _GrievanceOfficeId; } set { _GrievanceOfficeId = value; RaisePropertyChanged("GrievanceOfficeId"); } }
        public int RegiChannelPropertyId { get { return _RegiChannelPropertyId; } set { _RegiChannelPropertyId = value; RaisePropertyChanged("RegiChannelPropertyId"); } }
        public int? GrievanceTypeId { get { return _GrievanceTypeId; } set { _GrievanceTypeId = value; RaisePropertyChanged("GrievanceTypeId"); } }
        public int? ReferenceId { get { return _ReferenceId; } set { _ReferenceId = value; RaisePropertyChanged("ReferenceId"); } }
        public string RationCardNo { get { return _RationCardNo; } set { _RationCardNo = value; RaisePropertyChanged("RationCardNo"); } }
        public long? AcknowledgmentNo { get { return _AcknowledgmentNo; } set { _AcknowledgmentNo = value; RaisePropertyChanged("AcknowledgmentNo"); } }
        public string ApplicantName { get { return _ApplicantName; } set { _ApplicantName = value; RaisePropertyChanged("ApplicantName"); } }
        public string HOFName { get { return _HOFName; } set { _HOFName = value; RaisePropertyChanged("HOFName"); } }
        public string FathersName { get { return _FathersName; } set { _FathersName = value; RaisePropertyChanged("FathersName"); } }
        public DateTime? DOB { get { return _DOB; } set { _DOB = value; RaisePropertyChanged("DOB"); } }
        public int? NoOfFamilyMember { get { return _NoOfFamilyMember; } set { _NoOfFamilyMember = value; RaisePropertyChanged("NoOfFamilyMember"); } }
        public int? FamilyMemberId { get { return _FamilyMemberId; } set { _FamilyMemberId = value; RaisePropertyChanged("FamilyMemberId"); } }
        public string EmailId { get { return _EmailId; } set { _EmailId = value; RaisePropertyChanged("EmailId"); } }
        public string MobileNo { get { return _MobileNo; } set { _MobileNo = value; RaisePropertyChanged("MobileNo"); } }
        public string GrievatorEmailId { get { return _GrievatorEmailId; } set { _GrievatorEmailId = value; RaisePropertyChanged("GrievatorEmailId"); } }
        public string GrievatorMobileNo { get { return _GrievatorMobileNo; } set { _GrievatorMobileNo = value; RaisePropertyChanged("GrievatorMobileNo"); } }
        public string FPSNo { get { return _FPSNo; } set { _FPSNo = value; RaisePropertyChanged("FPSNo"); } }
        public string FPSName { get { return _FPSName; } set { _FPSName = value; RaisePropertyChanged("FPSName"); } }
        public string FPSOwnerName { get { return _FPSOwnerName; } set { _FPSOwnerName = value; RaisePropertyChanged("FPSOwnerName"); } }
        public string EmployeeCode { get { return _EmployeeCode; } set { _EmployeeCode = value; RaisePropertyChanged("EmployeeCode"); } }
        public string EmployeeName { get { return _EmployeeName; } set { _EmployeeName = value; RaisePropertyChanged("EmployeeName"); } }
        public string EmpOffice { get { return _EmpOffice; } set { _EmpOffice = value; RaisePropertyChanged("EmpOffice"); } }
        public string EmpDesignation { get { return _EmpDesignation; } set { _EmpDesignation = value; RaisePropertyChanged("EmpDesignation"); } }
        public string EmpDepartment { get { return _EmpDepartment; } set { _EmpDepartment = value; RaisePropertyChanged("EmpDepartment"); } }
        public string OtherName { get { return _OtherName; } set { _OtherName = value; RaisePropertyChanged("OtherName"); } }
        public string OtherAddress { get { return _OtherAddress; } set { _OtherAddress = value; RaisePropertyChanged("OtherAddress"); } }
        public int OfficeId { get { return _OfficeId; } set { _OfficeId = value; RaisePropertyChanged("OfficeId"); } }
        public int BPId { get { return _BPId; } set { _BPId = value; RaisePropertyChanged("BPId"); } }
        public DateTime CreateDate { get { return _CreateDate; } set { _CreateDate = value; RaisePropertyChanged("CreateDate"); } }
        public DateTime UpdateDate { get { return _UpdateDate; } set { _UpdateDate = value; RaisePropertyChanged("UpdateDate"); } }
        public int CreateId { get { return _CreateId; } set { _CreateId = value; RaisePropertyChanged("CreateId"); } }
        public int UpdateId { get { return _UpdateId; } set { _UpdateId = value; RaisePropertyChanged("UpdateId"); } }
    }

    #endregion

    #region dbmlGrievanceAlertView

    /// <summary>
    /// A registered grievance as the search window lists it.
    /// </summary>
    public class dbmlGrievanceAlertView : dbmlBase
    {
        private int _RegistrationId;
        private string _TicketNo;
        private DateTime _TicketDate;
        private string _ApplicantName;
        private string _GrievatorMobileNo;

        public int RegistrationId { get { return _RegistrationId; } set { _RegistrationId = value; RaisePropertyChanged("RegistrationId"); } }
        public string TicketNo { get { return _TicketNo; } set { _TicketNo = value; RaisePropertyChanged("TicketNo"); } }
        public DateTime TicketDate { get { return _TicketDate; } set { _TicketDate = value; RaisePropertyChanged("TicketDate"); } }
        public string ApplicantName { get { return _ApplicantName; } set { _ApplicantName = value; RaisePropertyChanged("ApplicantName"); } }
        public string GrievatorMobileNo { get { return _GrievatorMobileNo; } set { _GrievatorMobileNo = value; RaisePropertyChanged("GrievatorMobileNo"); } }
    }

    #endregion

    #region dbmlGrvRationCardDetailView

    public class dbmlGrvRationCardDetailView : dbmlBase
    {
        private int _RationCardId;
        private string _RationCardNo;
        private string _ApplicantName;
        private string _FatherName;
        private DateTime? _DOB;
        private int? _ZZNoOfFamilyMember;
        private string _EmailId;
        private string _MobileNo;

        public int RationCardId { get { return _RationCardId; } set { _RationCardId = value; RaisePropertyChanged("RationCardId"); } }
        public string RationCardNo { get { return _RationCardNo; } set { _RationCardNo = value; RaisePropertyChanged("RationCardNo"); } }
        public string ApplicantName { get { return _ApplicantName; } set { _ApplicantName = value; RaisePropertyChanged("ApplicantName"); } }
        public string FatherName { get { return _FatherName; } set { _FatherName = value; RaisePropertyChanged("FatherName"); } }
        public DateTime? DOB { get { return _DOB; } set { _DOB = value; RaisePropertyChanged("DOB"); } }
        public int? ZZNoOfFamilyMember { get { return _ZZNoOfFamilyMember; } set { _ZZNoOfFamilyMember = value; RaisePropertyChanged("ZZNoOfFamilyMember"); } }
        public string EmailId { get { return _EmailId; } set { _EmailId = value; RaisePropertyChanged("EmailId"); } }
        public string MobileNo { get { return _MobileNo; } set { _MobileNo = value; RaisePropertyChanged("MobileNo"); } }
    }

    #endregion

    #region dbmlGrvRationCardMemberDetailView

    public class dbmlGrvRationCardMemberDetailView : dbmlBase
    {
        private int _MemberDetailId;
        private int _RationCardId;
        private string _MemberName;
        private string _MobileNo;
        private string _EmailId;

        public int MemberDetailId { get { return _MemberDetailId; } set { _MemberDetailId = value; RaisePropertyChanged("MemberDetailId"); } }
        public int RationCardId { get { return _RationCardId; } set { _RationCardId = value; RaisePropertyChanged("RationCardId"); } }
        public string MemberName { get { return _MemberName; } set { _MemberName = value; RaisePropertyChanged("MemberName"); } }
        public string MobileNo { get { return _MobileNo; } set { _MobileNo = value; RaisePropertyChanged("MobileNo"); } }
        public string EmailId { get { return _EmailId; } set { _EmailId = value; RaisePropertyChanged("EmailId"); } }
    }

    #endregion

    #region dbmlGrvAcknoWiseRationCardDetailView

    /// <summary>
    /// A ration card application, by its acknowledgment number.
    /// </summary>
    public class dbmlGrvAcknoWiseRationCardDetailView : dbmlBase
    {
        private int _AcknowledgmentId;
        private int _RationCardId;
        private string _RationCardNo;
        private string _ApplicantName;
        private string _FatherName;
        private DateTime? _DOB;
        private int? _ZZNoOfFamilyMember;
        private string _EmailId;
        private string _MobileNo;

        public int AcknowledgmentId { get { return _AcknowledgmentId; } set { _AcknowledgmentId = value; RaisePropertyChanged("AcknowledgmentId"); } }
        public int RationCardId { get { return _RationCardId; } set { _RationCardId = value; RaisePropertyChanged("RationCardId"); } }
        public string RationCardNo { get { return _RationCardNo; } set { _RationCardNo = value; RaisePropertyChanged("RationCardNo"); } }
        public string ApplicantName { get { return _ApplicantName; } set { _ApplicantName = value; RaisePropertyChanged("ApplicantName"); } }
        public string FatherName { get { return _FatherName; } set { _FatherName = value; RaisePropertyChanged("FatherName"); } }
        public DateTime? DOB { get { return _DOB; } set { _DOB = value; RaisePropertyChanged("DOB"); } }
        public int? ZZNoOfFamilyMember { get { return _ZZNoOfFamilyMember; } set { _ZZNoOfFamilyMember = value; RaisePropertyChanged("ZZNoOfFamilyMember"); } }
        public string EmailId { get { return _EmailId; } set { _EmailId = value; RaisePropertyChanged("EmailId"); } }
        public string MobileNo { get { return _MobileNo; } set { _MobileNo = value; RaisePropertyChanged("MobileNo"); } }
    }

    #endregion

    #region dbmlGrvRationCardStatusView

    /// <summary>
    /// One workflow step of the ration card application AcknowledgmentId.
    /// </summary>
    public class dbmlGrvRationCardStatusView : dbmlBase
    {
        private int _AcknowledgmentId;
        private int _WorkFlowActivityId;
        private string _ActivityName;
        private string _ActivityStatus;
        private DateTime? _ActivityDate;

        public int AcknowledgmentId { get { return _AcknowledgmentId; } set { _AcknowledgmentId = value; RaisePropertyChanged("AcknowledgmentId"); } }
        public int WorkFlowActivityId { get { return _WorkFlowActivityId; } set { _WorkFlowActivityId = value; RaisePropertyChanged("WorkFlowActivityId"); } }
        public string ActivityName { get { return _ActivityName; } set { _ActivityName = value; RaisePropertyChanged("ActivityName"); } }
        public string ActivityStatus { get { return _ActivityStatus; } set { _ActivityStatus = value; RaisePropertyChanged("ActivityStatus"); } }
        public DateTime? ActivityDate { get { return _ActivityDate; } set { _ActivityDate = value; RaisePropertyChanged("ActivityDate"); } }
    }

    #endregion

    #region dbmlGrvActiveFPSDetailView

    /// <summary>
    /// An active fair price shop, as the grievance screen looks it up.
    /// </summary>
    public class dbmlGrvActiveFPSDetailView : dbmlBase
    {
        private int _FPSId;
        private int _ShopNo;
        private string _ShopName;
        private string _ShopOwnerName;
        private string _EmailId;
        private string _PhoneNo;

        public int FPSId { get { return _FPSId; } set { _FPSId = value; RaisePropertyChanged("FPSId"); } }
        public int ShopNo { get { return _ShopNo; } set { _ShopNo = value; RaisePropertyChanged("ShopNo"); } }
        public string ShopName { get { return _ShopName; } set { _ShopName = value; RaisePropertyChanged("ShopName"); } }
        public string ShopOwnerName { get { return _ShopOwnerName; } set { _ShopOwnerName = value; RaisePropertyChanged("ShopOwnerName"); } }
        public string EmailId { get { return _EmailId; } set { _EmailId = value; RaisePropertyChanged("EmailId"); } }
        public string PhoneNo { get { return _PhoneNo; } set { _PhoneNo = value; RaisePropertyChanged("PhoneNo"); } }
    }

    #endregion

    #region dbmlGrvFPSDetailView

    /// <summary>
    /// An FPS application, by its acknowledgment number.
    /// </summary>
    public class dbmlGrvFPSDetailView : dbmlBase
    {
        private int _AcknowledgmentId;
        private int _FPSId;
        private string _ShopNo;
        private string _ShopName;
        private string _ShopOwnerName;
        private string _EmailId;
        private string _PhoneNo;

        public int AcknowledgmentId { get { return _AcknowledgmentId; } set { _AcknowledgmentId = value; RaisePropertyChanged("AcknowledgmentId"); } }
        public int FPSId { get { return _FPSId; } set { _FPSId = value; RaisePropertyChanged("FPSId"); } }
        public string ShopNo { get { return _ShopNo; } set { _ShopNo = value; RaisePropertyChanged("ShopNo"); } }
        public string ShopName { get { return _ShopName; } set { _ShopName = value; RaisePropertyChanged("ShopName"); } }
        public string ShopOwnerName { get { return _ShopOwnerName; } set { _ShopOwnerName = value; RaisePropertyChanged("ShopOwnerName"); } }
        public string EmailId { get { return _EmailId; } set { _EmailId = value; RaisePropertyChanged("EmailId"); } }
        public string PhoneNo { get { return _PhoneNo; } set { _PhoneNo = value; RaisePropertyChanged("PhoneNo"); } }
    }

    #endregion

    #region dbmlGrvFPSStatusView

    /// <summary>
    /// One workflow step of the FPS application AcknowledgmentId.
    /// </summary>
    public class dbmlGrvFPSStatusView : dbmlBase
    {
        private int _AcknowledgmentId;
        private int _WorkFlowActivityId;
        private string _ActivityName;
        private string _ActivityStatus;
        private DateTime? _ActivityDate;

        public int AcknowledgmentId { get { return _AcknowledgmentId; } set { _AcknowledgmentId = value; RaisePropertyChanged("AcknowledgmentId"); } }
        public int WorkFlowActivityId { get { return _WorkFlowActivityId; } set { _WorkFlowActivityId = value; RaisePropertyChanged("WorkFlowActivityId"); } }
        public string ActivityName { get { return _ActivityName; } set { _ActivityName = value; RaisePropertyChanged("ActivityName"); } }
        public string ActivityStatus { get { return _ActivityStatus; } set { _ActivityStatus = value; RaisePropertyChanged("ActivityStatus"); } }
        public DateTime? ActivityDate { get { return _ActivityDate; } set { _ActivityDate = value; RaisePropertyChanged("ActivityDate"); } }
    }

    #endregion

    #region dbmlGrvEmployeeView

    public class dbmlGrvEmployeeView : dbmlBase
    {
        private int _EmployeeId;
        private string _EmployeeCode;
        private string _EmployeeName;
        private string _Emailid;
        private string _MobileNo;
        private string _ZZOfficeName;
        private string _ZZDesignation;
        private string _ZZDeprtment;

        public int EmployeeId { get { return _EmployeeId; } set { _EmployeeId = value; RaisePropertyChanged("EmployeeId"); } }
        public string EmployeeCode { get { return _EmployeeCode; } set { _EmployeeCode = value; RaisePropertyChanged("EmployeeCode"); } }
        public string EmployeeName { get { return _EmployeeName; } set { _EmployeeName = value; RaisePropertyChanged("EmployeeName"); } }
        public string Emailid { get { return _Emailid; } set { _Emailid = value; RaisePropertyChanged("Emailid"); } }
        public string MobileNo { get { return _MobileNo; } set { _MobileNo = value; RaisePropertyChanged("MobileNo"); } }
        public string ZZOfficeName { get { return _ZZOfficeName; } set { _ZZOfficeName = value; RaisePropertyChanged("ZZOfficeName"); } }
        public string ZZDesignation { get { return _ZZDesignation; } set { _ZZDesignation = value; RaisePropertyChanged("ZZDesignation"); } }
        public string ZZDeprtment { get { return _ZZDeprtment; } set { _ZZDeprtment = value; RaisePropertyChanged("ZZDeprtment"); } }
    }

    #endregion

    #region dbmlPraposedRationCardView

    /// <summary>
    /// Only held by the status and essential-commodity screens; nothing reads or fills it.
    /// </summary>
    public class dbmlPraposedRationCardView : dbmlBase
    {
    }

    #endregion
}
