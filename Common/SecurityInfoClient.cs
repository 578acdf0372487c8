namespace Common
{
    /// <summary>
    /// The signed-in user's session values, set by the start.
    /// </summary>
    public static class SecurityInfoClient
    {
        public static int UserId;
        public static int OfficeId;
        public static string DateFormat;
    }
}
