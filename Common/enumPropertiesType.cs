namespace Common
{
    /// <summary>
    /// Property types and properties of the SLA screens. Names ending in Type are property types
    /// (the argument of PropertiesGetByPropertyTypeId); the others are property ids. The service
    /// stand-in (stubs/Service, SmartePDSServiceSeed) seeds its tables with the same values.
    /// </summary>
    public enum enumPropertiesType
    {
        #region Property Types

        SLATimeScheduleType = (int)CommonEnum.PropertyType.TimeSchedulingType,
        SLAPenaltyType = (int)CommonEnum.PropertyType.OtherPenalty,
        SLAComplaintOrRequestRaisedByType = 12,
        SLAStatus = 13,

        #endregion

        #region Properties

        // Who raised the complaint or request (property type SLAComplaintOrRequestRaisedByType).
        SLAComplaintOrRequestRaisedByScanFPS = 121,
        SLAComplaintOrRequestRaisedByFPSEmployee = 122,
        SLAComplaintOrRequestRaisedByAdministration = 123,
        SLAComplaintOrRequestRaisedByScanRationCardNo = 124,
        SLAComplaintOrRequestRaisedByScanRationCardEmployee = 125,

        // SLA registration status (property type SLAStatus).
        SLARegistrationStatusOpen = 131,

        // User types (dbmlUser.UserTypePropId).
        UserTypeSLA = 141,
        UserTypeGR = 142,
        UserTypeCSC = 143,
        UserTypeEmployee = 144

        #endregion
    }
}
