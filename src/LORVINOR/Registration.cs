/*
 * Keeps the user's registration in the current user's registry and checks it with the server. Auth
 * posts it and records the outcome: user id, support days, whether any answer came back, and the
 * server's error text. GetServerFailReason then turns that outcome into a reason. LoadSettings
 * must run before Auth, because Auth sends the values it fills in.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Win32;

namespace LORVINOR
{
    /// <summary>
    /// Registration settings and the licence check against the server.
    /// </summary>
    static class Registration
    {
        public enum ServerFailReason
        {
            None,
            Version,
            Refund,
            Username,
            Regcode,
            Connection
        }

        const string SettingsKey = @"Software\Caltano.com\SymeBex";

        // Base address of the server, from the program's settings; every address below is under it
        public static string ServerUrl { get; set; } = ConfigurationManager.AppSettings["ServerUrl"];

        /// <summary>
        /// Each path is appended straight to ServerUrl, so ServerUrl must end with "/" for these to
        /// be separate path segments.
        /// </summary>
        public static string UrlAuth { get { return ServerUrl + "auth"; } }
        public static string UrlExternalIp { get { return ServerUrl + "externalip"; } }
        public static string UrlNagPage { get { return ServerUrl + "nag"; } }
        public static string UrlFullCart { get { return ServerUrl + "cart/full"; } }
        public static string UrlSupportCart { get { return ServerUrl + "cart/support"; } }
        public static string UrlHelpPage { get { return ServerUrl + "help"; } }
        public static string UrlMessageSystem { get { return ServerUrl + "messages"; } }
        public static string UrlSoftExceptions { get { return ServerUrl + "softexceptions"; } }

        public static string BundleVersion { get { return Tools.GetVersion(); } }

        public static bool AuthOk { get; set; }
        public static bool UserClickedTrial { get; set; }
        public static string ExternalIpAddress { get; set; } = "";

        // Set when the last Auth got no answer at all
        static bool _noAnswer;

        /// <summary>
        /// Sends the registration to the server and returns whether the server accepted it.
        /// </summary>
        public static bool Auth(string action)
        {
            // Fetched on every check; it is "" when the server cannot be reached.
            ExternalIpAddress = HttpTools.HttpGet(UrlExternalIp);

            var postData = new Dictionary<string, string>();
            postData.Add("action", action);
            postData.Add("username", User.Email);
            postData.Add("regcode", User.Regcode);
            postData.Add("guid", User.Guid);
            postData.Add("appname", Tools.GetAppName(true, Tools.AppName));
            postData.Add("version", Tools.GetVersion());
            postData.Add("bundleversion", BundleVersion);
            string answer = HttpTools.HttpPost(UrlAuth, postData);

            // An empty answer means no reply at all; GetServerFailReason reports this as
            // Connection before it looks at any error text.
            _noAnswer = answer == "";
            // Cleared first so an error from an earlier check cannot outlive this one; the parse
            // sets it again when the answer carries an error line.
            Globals.ServerLastError = "";
            var result = new ServerResult();
            bool ok = result.ParseServerFilesList(answer);
            // An answer without an id line leaves ServerId null, which is stored as "".
            User.Id = result.ServerId ?? "";

            int days = 0;
            // Splitting on both '\n' and '\r' also handles CRLF answers; the empty pieces between
            // them match nothing. For "response=ok\nsupportdays=12\n" days becomes 12. Text that
            // is not a number leaves days at 0, and so does a missing line.
            foreach (string line in answer.Split('\n', '\r'))
                if (line.StartsWith("supportdays="))
                    int.TryParse(line.Substring("supportdays=".Length), out days);
            User.SupportDays = days;

            return ok;
        }

        public static ServerFailReason GetServerFailReason()
        {
            if (_noAnswer)
                return ServerFailReason.Connection;

            // Any other error text, including "", gives None.
            switch (Globals.ServerLastError)
            {
                case "version":
                    return ServerFailReason.Version;
                case "refund":
                    return ServerFailReason.Refund;
                case "username":
                    return ServerFailReason.Username;
                case "regcode":
                    return ServerFailReason.Regcode;
            }
            return ServerFailReason.None;
        }

        public static void SaveSettings()
        {
            // CreateSubKey opens the key, or creates it if it is missing, so both saving and
            // loading work on the first run.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SettingsKey))
            {
                key.SetValue("Email", User.Email);
                key.SetValue("Regcode", User.Regcode);
                key.SetValue("Guid", User.Guid);
            }
        }

        public static void LoadSettings()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SettingsKey))
            {
                User.Email = (string)key.GetValue("Email", "");
                User.Regcode = (string)key.GetValue("Regcode", "");
                User.Guid = (string)key.GetValue("Guid", "");
                // A new Guid is written at once, so later runs send the same one even if
                // SaveSettings is never called.
                if (User.Guid == "")
                {
                    User.Guid = System.Guid.NewGuid().ToString();
                    key.SetValue("Guid", User.Guid);
                }
            }
        }
    }
}
