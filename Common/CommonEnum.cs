namespace Common
{
    /// <summary>
    /// Ids fixed on the service side that the screens refer to by name. The service stand-in
    /// (stubs/Service, SmartePDSServiceSeed) seeds its tables with the same values.
    /// </summary>
    public class CommonEnum
    {
        #region dbmlBusinessProcess

        public enum dbmlBusinessProcess
        {
            /// <summary>
            /// The service-level requirement screen. Its masters rows are the SLA categories, which
            /// the SLA registration screen offers as well.
            /// </summary>
            SLRequierment = 1500
        }

        #endregion

        #region PropertyType

        public enum PropertyType
        {
            TimeSchedulingType = 10,
            OtherPenalty = 11
        }

        #endregion

        #region Properties

        public enum Properties
        {
            /// <summary>
            /// Penalty charged by the hour (property type OtherPenalty); every other penalty type
            /// is charged by the day.
            /// </summary>
            Hour = 112
        }

        #endregion

        #region dbmlStatus

        public enum dbmlStatus
        {
            Success = 1
        }

        #endregion
    }
}
