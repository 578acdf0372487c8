// Stand-in for the tables of the remote SmartePDS service: the rows its lookups find. Ids agree
// with Common (CommonEnum, enumPropertiesType, CommonHardCodeFunctions), which this project cannot
// reference (Common references it), so each is written out with the name it has there.
// The keys to type on the screens are listed in README.md.
using System;
using System.Collections.Generic;

namespace Common.SmartePDSService
{
    internal static class SmartePDSServiceSeed
    {
        #region Business Processes

        /// <summary>
        /// One per screen; ViewName is the view the start opens for it.
        /// </summary>
        internal static readonly List<dbmlBusinessProcess> lstBusinessProcess = new List<dbmlBusinessProcess>
        {
            new dbmlBusinessProcess { BusinessProcessId = 1501, BusinessProcessName = "SLA Registration", ViewTitle = "SLA Registration", ViewName = "SLARegistrationView" },
            // CommonEnum.dbmlBusinessProcess.SLRequierment
            new dbmlBusinessProcess { BusinessProcessId = 1500, BusinessProcessName = "Service Level Requirement", ViewTitle = "Service Level Requirement", ViewName = "SLRView" },
            new dbmlBusinessProcess { BusinessProcessId = 1502, BusinessProcessName = "Grievance Registry", ViewTitle = "Grievance Registry", ViewName = "GrievanceRegistryView" },
            new dbmlBusinessProcess { BusinessProcessId = 1503, BusinessProcessName = "Grievance Status", ViewTitle = "Grievance Status", ViewName = "StatusView" },
            new dbmlBusinessProcess { BusinessProcessId = 1504, BusinessProcessName = "Black Marketing of Essential Commodity", ViewTitle = "Black Marketing of Essential Commodity", ViewName = "BlackMarketingEssentialCommodityView" },
            new dbmlBusinessProcess { BusinessProcessId = 1505, BusinessProcessName = "Inspection of Essential Commodity", ViewTitle = "Inspection of Essential Commodity", ViewName = "InspectionEssentialCommodityView" },
            new dbmlBusinessProcess { BusinessProcessId = 1506, BusinessProcessName = "Rate of Essential Commodity", ViewTitle = "Rate of Essential Commodity", ViewName = "RateEssentialCommodityView" },
            new dbmlBusinessProcess { BusinessProcessId = 1507, BusinessProcessName = "Inspection of Essential Commodities (Other)", ViewTitle = "Inspection of Essential Commodities (Other)", ViewName = "InspectionEssentialCommoditiesOtherView" }
        };

        /// <summary>
        /// The SLA categories: masters rows of business process 1500
        /// (CommonEnum.dbmlBusinessProcess.SLRequierment).
        /// </summary>
        internal static readonly List<dbmlMastersCollection> lstMastersCollection = new List<dbmlMastersCollection>
        {
            new dbmlMastersCollection { MastersCollectionId = 1, BusinessProcessId = 1500, MastersCollectionName = "Ration Card Services" },
            new dbmlMastersCollection { MastersCollectionId = 2, BusinessProcessId = 1500, MastersCollectionName = "Fair Price Shop Services" },
            new dbmlMastersCollection { MastersCollectionId = 3, BusinessProcessId = 1500, MastersCollectionName = "Supply and Distribution" }
        };

        #endregion

        #region Properties

        internal static readonly List<dbmlProperties> lstProperties = new List<dbmlProperties>
        {
            // SLA time schedule: enumPropertiesType.SLATimeScheduleType = CommonEnum.PropertyType.TimeSchedulingType
            new dbmlProperties { PropertyId = 101, PropertyTypeId = 10, PropertyName = "Office Hours" },
            new dbmlProperties { PropertyId = 102, PropertyTypeId = 10, PropertyName = "Round the Clock" },

            // SLA penalty type: enumPropertiesType.SLAPenaltyType = CommonEnum.PropertyType.OtherPenalty
            new dbmlProperties { PropertyId = 111, PropertyTypeId = 11, PropertyName = "Day" },
            // CommonEnum.Properties.Hour
            new dbmlProperties { PropertyId = 112, PropertyTypeId = 11, PropertyName = "Hour" },

            // SLA raised by: enumPropertiesType.SLAComplaintOrRequestRaisedByType and its
            // SLAComplaintOrRequestRaisedBy... properties
            new dbmlProperties { PropertyId = 121, PropertyTypeId = 12, PropertyName = "FPS" },
            new dbmlProperties { PropertyId = 122, PropertyTypeId = 12, PropertyName = "GR Center" },
            new dbmlProperties { PropertyId = 123, PropertyTypeId = 12, PropertyName = "Administration" },
            new dbmlProperties { PropertyId = 124, PropertyTypeId = 12, PropertyName = "Ration Card" },
            new dbmlProperties { PropertyId = 125, PropertyTypeId = 12, PropertyName = "Ration Card (Scan)" },

            // SLA status: enumPropertiesType.SLAStatus; 131 is SLARegistrationStatusOpen
            new dbmlProperties { PropertyId = 131, PropertyTypeId = 13, PropertyName = "Open" },
            new dbmlProperties { PropertyId = 132, PropertyTypeId = 13, PropertyName = "In Progress" },
            new dbmlProperties { PropertyId = 133, PropertyTypeId = 13, PropertyName = "Closed" },

            // Grievance raised by: CommonHardCodeFunctions.GetRaisedByPropertyTypeId() and
            // GetGrvRaisedBy...PropertyId()
            new dbmlProperties { PropertyId = 201, PropertyTypeId = 20, PropertyName = "Ration Card" },
            new dbmlProperties { PropertyId = 202, PropertyTypeId = 20, PropertyName = "FPS" },
            new dbmlProperties { PropertyId = 203, PropertyTypeId = 20, PropertyName = "Employee" },
            new dbmlProperties { PropertyId = 204, PropertyTypeId = 20, PropertyName = "Other" },

            // Grievance status: CommonHardCodeFunctions.GetGrvStatusPropertyTypeId(); 211 is
            // GetGrvFreshPendingStatusPropertyId()
            new dbmlProperties { PropertyId = 211, PropertyTypeId = 21, PropertyName = "Fresh Pending" },
            new dbmlProperties { PropertyId = 212, PropertyTypeId = 21, PropertyName = "Under Process" },
            new dbmlProperties { PropertyId = 213, PropertyTypeId = 21, PropertyName = "Resolved" }
        };

        #endregion

        #region Users and Offices

        /// <summary>
        /// UserTypePropId: enumPropertiesType.UserTypeSLA 141, UserTypeGR 142, UserTypeCSC 143,
        /// UserTypeEmployee 144.
        /// </summary>
        internal static readonly List<dbmlUser> lstUser = new List<dbmlUser>
        {
            new dbmlUser { UserId = 11, LoginId = "SLA101", UserName = "Anil Sharma", MobileNo = "9810001101", UserTypePropId = 141 },
            new dbmlUser { UserId = 12, LoginId = "SLA102", UserName = "Meena Joshi", MobileNo = "9810001102", UserTypePropId = 141 },
            new dbmlUser { UserId = 21, LoginId = "GR101", UserName = "GR Center Civil Lines", MobileNo = "9810002101", UserTypePropId = 142 },
            new dbmlUser { UserId = 31, LoginId = "CSC201", UserName = "CSC Kiosk Sadar Bazar", MobileNo = "9810003201", UserTypePropId = 143 },
            new dbmlUser { UserId = 41, LoginId = "EMP301", UserName = "Rakesh Verma", MobileNo = "9810004301", UserTypePropId = 144 }
        };

        /// <summary>
        /// Office 1 is SecurityInfoClient's default office.
        /// </summary>
        internal static readonly List<dbmlOffice> lstOffice = new List<dbmlOffice>
        {
            new dbmlOffice { OfficeId = 1, OfficeName = "District Supply Office, Central" },
            new dbmlOffice { OfficeId = 2, OfficeName = "District Supply Office, North" },
            new dbmlOffice { OfficeId = 3, OfficeName = "District Supply Office, South" }
        };

        #endregion

        #region FPS Shops

        /// <summary>
        /// The active shops, as the SLA screen sees them (shop number as text).
        /// </summary>
        internal static readonly List<dbmlActiveHeaderView> lstActiveHeaderView = new List<dbmlActiveHeaderView>
        {
            new dbmlActiveHeaderView { FPSUniqueId = 1001, ShopNo = "1201", ShopName = "Annapurna Fair Price Shop", ShopOwnerName = "Ramesh Kumar", PhoneNo = "9811101201", ZZTehsileName = "Sadar", ZZDistrictName = "Central" },
            new dbmlActiveHeaderView { FPSUniqueId = 1002, ShopNo = "1202", ShopName = "Janta Ration Store", ShopOwnerName = "Sunita Devi", PhoneNo = "9811101202", ZZTehsileName = "Civil Lines", ZZDistrictName = "North" },
            new dbmlActiveHeaderView { FPSUniqueId = 1003, ShopNo = "1203", ShopName = "Gram Seva Kendra", ShopOwnerName = "Mohd. Salim", PhoneNo = "9811101203", ZZTehsileName = "Rural", ZZDistrictName = "South" }
        };

        /// <summary>
        /// The same shops, as the grievance screen sees them (shop number as a number).
        /// </summary>
        internal static readonly List<dbmlGrvActiveFPSDetailView> lstGrvActiveFPSDetailView = new List<dbmlGrvActiveFPSDetailView>
        {
            new dbmlGrvActiveFPSDetailView { FPSId = 1001, ShopNo = 1201, ShopName = "Annapurna Fair Price Shop", ShopOwnerName = "Ramesh Kumar", EmailId = "annapurna.fps@example.org", PhoneNo = "9811101201" },
            new dbmlGrvActiveFPSDetailView { FPSId = 1002, ShopNo = 1202, ShopName = "Janta Ration Store", ShopOwnerName = "Sunita Devi", EmailId = "janta.fps@example.org", PhoneNo = "9811101202" },
            new dbmlGrvActiveFPSDetailView { FPSId = 1003, ShopNo = 1203, ShopName = "Gram Seva Kendra", ShopOwnerName = "Mohd. Salim", EmailId = "gramseva.fps@example.org", PhoneNo = "9811101203" }
        };

        #endregion

        #region Ration Cards

        /// <summary>
        /// The ration cards and their members, as the SLA screen sees them. The head of family has
        /// RelationHOFMCId -2.
        /// </summary>
        internal static readonly List<dbmlActiveRationCardView> lstActiveRationCardView = new List<dbmlActiveRationCardView>
        {
            new dbmlActiveRationCardView { RCId = 5001, ManualRCNo = "RC1001", ZZRCTypeEnglish = "BPL" },
            new dbmlActiveRationCardView { RCId = 5002, ManualRCNo = "RC1002", ZZRCTypeEnglish = "APL" },
            new dbmlActiveRationCardView { RCId = 5003, ManualRCNo = "RC1003", ZZRCTypeEnglish = "AAY" }
        };

        internal static readonly List<dbmlMemberDetailView> lstMemberDetailView = new List<dbmlMemberDetailView>
        {
            new dbmlMemberDetailView { RCId = 5001, RelationHOFMCId = -2, NameEnglish = "Suresh Yadav", ZZRelation = "Self", MobileNo = "9812205001", Tehsil = "Sadar", District = "Central" },
            new dbmlMemberDetailView { RCId = 5001, RelationHOFMCId = 11, NameEnglish = "Kamla Yadav", ZZRelation = "Wife", MobileNo = "9812205002", Tehsil = "Sadar", District = "Central" },
            new dbmlMemberDetailView { RCId = 5001, RelationHOFMCId = 12, NameEnglish = "Deepak Yadav", ZZRelation = "Son", MobileNo = "", Tehsil = "Sadar", District = "Central" },
            new dbmlMemberDetailView { RCId = 5002, RelationHOFMCId = -2, NameEnglish = "Priya Nair", ZZRelation = "Self", MobileNo = "9812205101", Tehsil = "Civil Lines", District = "North" },
            new dbmlMemberDetailView { RCId = 5002, RelationHOFMCId = 13, NameEnglish = "Gopal Nair", ZZRelation = "Father", MobileNo = "9812205102", Tehsil = "Civil Lines", District = "North" },
            new dbmlMemberDetailView { RCId = 5003, RelationHOFMCId = -2, NameEnglish = "Bhola Ram", ZZRelation = "Self", MobileNo = "9812205201", Tehsil = "Rural", District = "South" }
        };

        /// <summary>
        /// The same cards and members, as the grievance screen sees them.
        /// </summary>
        internal static readonly List<dbmlGrvRationCardDetailView> lstGrvRationCardDetailView = new List<dbmlGrvRationCardDetailView>
        {
            new dbmlGrvRationCardDetailView { RationCardId = 5001, RationCardNo = "RC1001", ApplicantName = "Suresh Yadav", FatherName = "Ram Prasad Yadav", DOB = new DateTime(1970, 3, 14), ZZNoOfFamilyMember = 3, EmailId = "suresh.yadav@example.org", MobileNo = "9812205001" },
            new dbmlGrvRationCardDetailView { RationCardId = 5002, RationCardNo = "RC1002", ApplicantName = "Priya Nair", FatherName = "Gopal Nair", DOB = new DateTime(1985, 11, 2), ZZNoOfFamilyMember = 2, EmailId = "priya.nair@example.org", MobileNo = "9812205101" },
            new dbmlGrvRationCardDetailView { RationCardId = 5003, RationCardNo = "RC1003", ApplicantName = "Bhola Ram", FatherName = "Sukhi Ram", DOB = new DateTime(1958, 7, 1), ZZNoOfFamilyMember = 1, EmailId = "", MobileNo = "9812205201" }
        };

        internal static readonly List<dbmlGrvRationCardMemberDetailView> lstGrvRationCardMemberDetailView = new List<dbmlGrvRationCardMemberDetailView>
        {
            new dbmlGrvRationCardMemberDetailView { MemberDetailId = 7001, RationCardId = 5001, MemberName = "Suresh Yadav", MobileNo = "9812205001", EmailId = "suresh.yadav@example.org" },
            new dbmlGrvRationCardMemberDetailView { MemberDetailId = 7002, RationCardId = 5001, MemberName = "Kamla Yadav", MobileNo = "9812205002", EmailId = "kamla.yadav@example.org" },
            new dbmlGrvRationCardMemberDetailView { MemberDetailId = 7003, RationCardId = 5001, MemberName = "Deepak Yadav", MobileNo = "", EmailId = "" },
            new dbmlGrvRationCardMemberDetailView { MemberDetailId = 7101, RationCardId = 5002, MemberName = "Priya Nair", MobileNo = "9812205101", EmailId = "priya.nair@example.org" },
            new dbmlGrvRationCardMemberDetailView { MemberDetailId = 7102, RationCardId = 5002, MemberName = "Gopal Nair", MobileNo = "9812205102", EmailId = "" },
            new dbmlGrvRationCardMemberDetailView { MemberDetailId = 7201, RationCardId = 5003, MemberName = "Bhola Ram", MobileNo = "9812205201", EmailId = "" }
        };

        #endregion

        #region Applications by Acknowledgment Number

        /// <summary>
        /// Ration card applications (here for changes to cards 5001 and 5002) and their workflow.
        /// </summary>
        internal static readonly List<dbmlGrvAcknoWiseRationCardDetailView> lstGrvAcknoWiseRationCardDetailView = new List<dbmlGrvAcknoWiseRationCardDetailView>
        {
            new dbmlGrvAcknoWiseRationCardDetailView { AcknowledgmentId = 9001, RationCardId = 5001, RationCardNo = "RC1001", ApplicantName = "Suresh Yadav", FatherName = "Ram Prasad Yadav", DOB = new DateTime(1970, 3, 14), ZZNoOfFamilyMember = 3, EmailId = "suresh.yadav@example.org", MobileNo = "9812205001" },
            new dbmlGrvAcknoWiseRationCardDetailView { AcknowledgmentId = 9002, RationCardId = 5002, RationCardNo = "RC1002", ApplicantName = "Priya Nair", FatherName = "Gopal Nair", DOB = new DateTime(1985, 11, 2), ZZNoOfFamilyMember = 2, EmailId = "priya.nair@example.org", MobileNo = "9812205101" }
        };

        internal static readonly List<dbmlGrvRationCardStatusView> lstGrvRationCardStatusView = new List<dbmlGrvRationCardStatusView>
        {
            new dbmlGrvRationCardStatusView { AcknowledgmentId = 9001, WorkFlowActivityId = 1, ActivityName = "Application Received", ActivityStatus = "Completed", ActivityDate = new DateTime(2024, 1, 8) },
            new dbmlGrvRationCardStatusView { AcknowledgmentId = 9001, WorkFlowActivityId = 2, ActivityName = "Field Verification", ActivityStatus = "Completed", ActivityDate = new DateTime(2024, 1, 19) },
            new dbmlGrvRationCardStatusView { AcknowledgmentId = 9001, WorkFlowActivityId = 3, ActivityName = "Card Printing", ActivityStatus = "Pending", ActivityDate = null },
            new dbmlGrvRationCardStatusView { AcknowledgmentId = 9002, WorkFlowActivityId = 1, ActivityName = "Application Received", ActivityStatus = "Completed", ActivityDate = new DateTime(2024, 2, 3) },
            new dbmlGrvRationCardStatusView { AcknowledgmentId = 9002, WorkFlowActivityId = 2, ActivityName = "Field Verification", ActivityStatus = "Pending", ActivityDate = null }
        };

        /// <summary>
        /// FPS applications (here for shops 1201 and 1202) and their workflow.
        /// </summary>
        internal static readonly List<dbmlGrvFPSDetailView> lstGrvFPSDetailView = new List<dbmlGrvFPSDetailView>
        {
            new dbmlGrvFPSDetailView { AcknowledgmentId = 8001, FPSId = 1001, ShopNo = "1201", ShopName = "Annapurna Fair Price Shop", ShopOwnerName = "Ramesh Kumar", EmailId = "annapurna.fps@example.org", PhoneNo = "9811101201" },
            new dbmlGrvFPSDetailView { AcknowledgmentId = 8002, FPSId = 1002, ShopNo = "1202", ShopName = "Janta Ration Store", ShopOwnerName = "Sunita Devi", EmailId = "janta.fps@example.org", PhoneNo = "9811101202" }
        };

        internal static readonly List<dbmlGrvFPSStatusView> lstGrvFPSStatusView = new List<dbmlGrvFPSStatusView>
        {
            new dbmlGrvFPSStatusView { AcknowledgmentId = 8001, WorkFlowActivityId = 11, ActivityName = "Application Received", ActivityStatus = "Completed", ActivityDate = new DateTime(2024, 3, 4) },
            new dbmlGrvFPSStatusView { AcknowledgmentId = 8001, WorkFlowActivityId = 12, ActivityName = "Shop Inspection", ActivityStatus = "Pending", ActivityDate = null },
            new dbmlGrvFPSStatusView { AcknowledgmentId = 8002, WorkFlowActivityId = 11, ActivityName = "Application Received", ActivityStatus = "Completed", ActivityDate = new DateTime(2024, 3, 11) },
            new dbmlGrvFPSStatusView { AcknowledgmentId = 8002, WorkFlowActivityId = 12, ActivityName = "Shop Inspection", ActivityStatus = "Completed", ActivityDate = new DateTime(2024, 3, 20) },
            new dbmlGrvFPSStatusView { AcknowledgmentId = 8002, WorkFlowActivityId = 13, ActivityName = "Licence Renewal", ActivityStatus = "Pending", ActivityDate = null }
        };

        #endregion

        #region Employees

        internal static readonly List<dbmlGrvEmployeeView> lstGrvEmployeeView = new List<dbmlGrvEmployeeView>
        {
            new dbmlGrvEmployeeView { EmployeeId = 301, EmployeeCode = "E1001", EmployeeName = "Rakesh Verma", Emailid = "rakesh.verma@example.org", MobileNo = "9810004301", ZZOfficeName = "District Supply Office, Central", ZZDesignation = "Supply Inspector", ZZDeprtment = "Food and Civil Supplies" },
            new dbmlGrvEmployeeView { EmployeeId = 302, EmployeeCode = "E1002", EmployeeName = "Neha Gupta", Emailid = "neha.gupta@example.org", MobileNo = "9810004302", ZZOfficeName = "District Supply Office, North", ZZDesignation = "Assistant Supply Officer", ZZDeprtment = "Food and Civil Supplies" }
        };

        #endregion

        #region Grievance Types and FAQ

        /// <summary>
        /// RaisedPropId / GrievancePropId: CommonHardCodeFunctions.GetGrvRaisedByRationCardPropertyId()
        /// 201, ...FPS... 202, ...Employee... 203, ...Other... 204 (no FAQ for other raisers).
        /// </summary>
        internal static readonly List<dbmlGrievance> lstGrievance = new List<dbmlGrievance>
        {
            new dbmlGrievance { GrievanceId = 1, GrievanceName = "Ration not given", RaisedPropId = 201 },
            new dbmlGrievance { GrievanceId = 2, GrievanceName = "Less quantity given", RaisedPropId = 201 },
            new dbmlGrievance { GrievanceId = 3, GrievanceName = "Stock not delivered to shop", RaisedPropId = 202 },
            new dbmlGrievance { GrievanceId = 4, GrievanceName = "Commission not paid", RaisedPropId = 202 },
            new dbmlGrievance { GrievanceId = 5, GrievanceName = "Misbehaviour by staff", RaisedPropId = 203 },
            new dbmlGrievance { GrievanceId = 6, GrievanceName = "Delay in service", RaisedPropId = 203 },
            new dbmlGrievance { GrievanceId = 7, GrievanceName = "Shop found closed", RaisedPropId = 204 },
            new dbmlGrievance { GrievanceId = 8, GrievanceName = "Black marketing", RaisedPropId = 204 }
        };

        internal static readonly List<dbmlFAQGrievanceView> lstFAQGrievanceView = new List<dbmlFAQGrievanceView>
        {
            new dbmlFAQGrievanceView { FAQId = 1, GrievancePropId = 201, FAQQuestion = "How do I add a member to my ration card?", FAQAnswer = "Apply at the supply office with the member's proof of identity and address." },
            new dbmlFAQGrievanceView { FAQId = 2, GrievancePropId = 201, FAQQuestion = "What is my monthly entitlement?", FAQAnswer = "It depends on the card type and is displayed at every fair price shop." },
            new dbmlFAQGrievanceView { FAQId = 3, GrievancePropId = 202, FAQQuestion = "How do I renew my shop licence?", FAQAnswer = "Apply to the district supply office before the licence expires." },
            new dbmlFAQGrievanceView { FAQId = 4, GrievancePropId = 202, FAQQuestion = "When is the stock allotted?", FAQAnswer = "Allotment is made in the first week of every month." },
            new dbmlFAQGrievanceView { FAQId = 5, GrievancePropId = 203, FAQQuestion = "How do I report a transfer?", FAQAnswer = "Your office updates the employee record after the transfer order." },
            new dbmlFAQGrievanceView { FAQId = 6, GrievancePropId = 203, FAQQuestion = "Who approves leave?", FAQAnswer = "The head of your office." }
        };

        #endregion
    }
}
