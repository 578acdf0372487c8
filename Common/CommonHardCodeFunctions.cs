namespace Common
{
    /// <summary>
    /// Ids of the grievance screen that are fixed on the service side. The service stand-in
    /// (stubs/Service, SmartePDSServiceSeed) seeds its tables with the same values.
    /// </summary>
    public static class CommonHardCodeFunctions
    {
        #region Property Types

        /// <summary>
        /// Property type of the grievance raisers (ration card, FPS, employee, other).
        /// </summary>
        public static int GetRaisedByPropertyTypeId()
        {
            return 20;
        }

        /// <summary>
        /// Property type of the grievance statuses.
        /// </summary>
        public static int GetGrvStatusPropertyTypeId()
        {
            return 21;
        }

        #endregion

        #region Raised By

        public static int GetGrvRaisedByRationCardPropertyId()
        {
            return 201;
        }

        public static int GetGrvRaisedByFPSPropertyId()
        {
            return 202;
        }

        public static int GetGrvRaisedByEmployeePropertyId()
        {
            return 203;
        }

        public static int GetGrvRaisedByOtherPropertyId()
        {
            return 204;
        }

        #endregion

        #region Status, Action and Channel

        public static int GetGrvFreshPendingStatusPropertyId()
        {
            return 211;
        }

        public static int GetGrvActionComplaintPropertyId()
        {
            return 221;
        }

        public static int GetGrvActionStatusPropertyId()
        {
            return 222;
        }

        public static int GetGrvActionFAQPropertyId()
        {
            return 223;
        }

        public static int GetMELSAVIORegiChannelPropertyId()
        {
            return 231;
        }

        #endregion

        #region FAQ Types

        public static int GetGrvWithRCFAQId()
        {
            return 241;
        }

        public static int GetGrvWithoutRCFAQId()
        {
            return 242;
        }

        public static int GetGrvWithFPSFAQId()
        {
            return 243;
        }

        public static int GetGrvWithoutFPSFAQId()
        {
            return 244;
        }

        #endregion
    }
}
