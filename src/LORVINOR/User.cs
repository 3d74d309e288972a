namespace LORVINOR
{
    /// <summary>
    /// The registered user of this installation.
    /// </summary>
    static class User
    {
        // The username
        public static string Email { get; set; } = "";

        public static string Regcode { get; set; } = "";

        // This installation's id
        public static string Guid { get; set; } = "";

        // The user id the server gives
        public static string Id { get; set; } = "";

        public static int SupportDays { get; set; }
    }
}
