/*
 * Shared startup and diagnostics helpers for the family of applications listed in AppNames. An
 * application sets AppName and then calls CommonStartup. That call records the flags, creates the
 * app-data folder, installs the unhandled-exception handlers unless a flag file is present, and
 * starts the file logger. When an exception escapes, the handlers build a text report and write it
 * to the file log. They then either show the report in a message box when InDebug is set, or pass
 * it to SaveExceptionToServer, which only posts it when LogExceptionsToServer is on. GetAppName,
 * GetVersion and GetBundleVersion supply the identifying fields of that post.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Mail;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Text;
using System.Collections.Generic;
using System.Collections;

namespace LORVINOR

{
    // Semi-global tools (they may not be global to all applications)
    public static class Tools
    {

        // Used to keep track of last line so as to print it out if we get a null exception
        public static string LastLine { get; set; } = "";

        /// <summary>
        /// Off by default. CommonStartup overwrites it from its argument, and SaveExceptionToServer
        /// returns at once while it is false.
        /// </summary>
        public static bool LogExceptionsToServer = false;

        public static bool InStuffer;

        public static bool ProtectionRequired;

        /// <summary>
        /// CommonStartup clears this, so exception reports go to SaveExceptionToServer rather than
        /// a message box unless something sets it afterwards.
        /// </summary>
        public static bool InDebug;

        public static bool IsProtected;

        /// <summary>
        /// Current is a selector, not an application: GetAppName replaces it with the value of the
        /// AppName field.
        /// </summary>
        public enum AppNames
        {
            None,
            Current,
            PfConfig,
            NetworkUtilities,
            FindPassword,
            ReleaseManager,
            RouterDetector,
            RouterLogin,
            RplStuffer,
            StaticIpSetter,
            NetworkTools,
            PingSweep,
            ProjectMon,
            ArticleSync,
            PortFinder
        }

        /// <summary>
        /// Must be assigned before CommonStartup, which reads it to fill ProductName; left at its
        /// default it is None, giving "No name".
        /// </summary>
        public static AppNames AppName;

        public static object ProductName { get; set; }

        /// <summary>
        /// Order matters here. Visual styles must be enabled before the first window is created.
        /// The handlers are installed before the logger exists, so an exception in between reaches
        /// a handler whose FileLog.AddLog call throws and is swallowed.
        /// </summary>
        public static void CommonStartup(bool inStuffer = false, bool protectionRequired = false, bool logExceptionsToServer = false)
        {
            InDebug = false;
            InStuffer = inStuffer;
            ProtectionRequired = protectionRequired;
            // Set up auto exception capture and save to server
            LogExceptionsToServer = logExceptionsToServer;

            ProductName = GetAppName(false, AppName);
            AppData.MakeAppData("Caltano.com\\SymeBex");

            // If this flag file exists in the app-data folder, the handlers are not installed and
            // exceptions surface through the default dialogs instead.
            if (!File.Exists(AppData.GetPath() + "flagShowExceptions.txt"))
            {
                Application.ThreadException += ThreadUnhandledException;
                // CatchException routes UI-thread exceptions to ThreadUnhandledException instead
                // of ending the process. The AppDomain handler below covers other threads but only
                // reports; it cannot keep the process alive.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                //set the handler for the main thread, other threads might need that as well
                AppDomain.CurrentDomain.UnhandledException += LocalUnhandledException;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Globals.FileLog = new FileLogger();
            Globals.FileLog.StartFileLog();
        }

        /// <summary>
        /// Returns the lower-case identifier when shortName is true, else a display name. If
        /// appName is Current and the AppName field is itself Current, no case matches and the
        /// result is "notset" or "Not Set".
        /// </summary>
        public static string GetAppName(bool shortName, AppNames appName)
        {
            AppNames name;
            if (appName == AppNames.Current)
                name = AppName;
            else
                name = appName;
            switch (name)
            {
                case AppNames.None:
                    if (shortName)
                        return "none";
                    return "No name";

                case AppNames.PfConfig:
                    if (shortName)
                        return "pfconfig";
                    return "PfConfig";

                case AppNames.NetworkUtilities:
                    if (shortName)
                        return "networkutilities";
                    return "Network Utilities";

                case AppNames.FindPassword:
                    if (shortName)
                        return "findpassword";
                    return "Find Password";

                case AppNames.ReleaseManager:
                    if (shortName)
                        return "releasemanager";
                    return "Release Manager";

                case AppNames.RouterDetector:
                    if (shortName)
                        return "routerdetector";
                    return "Router Detector";

                case AppNames.RouterLogin:
                    if (shortName)
                        return "routerlogin";
                    return "Router Login";

                case AppNames.RplStuffer:
                    if (shortName)
                        return "rplstuffer";
                    return "Rpl Stuffer";

                case AppNames.StaticIpSetter:
                    if (shortName)
                        return "staticipsetter";
                    return "Static Ip Setter";

                case AppNames.NetworkTools:
                    if (shortName)
                        return "networktools";
                    return "Network Tools";

                case AppNames.PingSweep:
                    if (shortName)
                        return "pingsweep";
                    return "Ping Sweep";

                case AppNames.ProjectMon:
                    if (shortName)
                        return "projectmon";
                    return "Project Mon";

                case AppNames.ArticleSync:
                    if (shortName)
                        return "articlesync";
                    return "Article Sync";

                case AppNames.PortFinder:
                    if (shortName)
                        return "portfinder";
                    return "Port Finder";
            }

            if (shortName)
                return "notset";
            return "Not Set";
        }

        public static void ShowException(string exception)
        {
            MessageBox.Show(exception, "Exception caught", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }


        // Handlers for trapping unhandled exceptions
        public static void ThreadUnhandledException(object sender, ThreadExceptionEventArgs e)
        {
            try
            {
                StringBuilder st = new StringBuilder();

                st.AppendLine("ThreadUnhandledException");
                st.AppendLine("Exception caught: " + e.Exception.Message);
                st.AppendLine("TargetSite: " + e.Exception.TargetSite);
                st.AppendLine("Source: " + e.Exception.Source);
                if (Tools.LastLine != "")
                    st.AppendLine("LastLine: " + LastLine);
                // Any Exception.Data entries are listed one per line as key and value pairs.
                foreach (DictionaryEntry s in e.Exception.Data)
                    st.AppendLine("key: " + s.Key + "  value: " + s.Value);
                st.AppendLine("StackTrace: " + e.Exception.StackTrace);
                // The report reaches the file log through LogPrivate and again through the direct
                // FileLog call. If FileLog is null, that second call throws and the catch below
                // ends the handler before anything is shown or sent.
                Globals.LogPrivate(st.ToString());
                Globals.FileLog.AddLog(st.ToString());

                // When InDebug is off, the report goes to SaveExceptionToServer, which itself does
                // nothing unless server logging was enabled at startup.
                if (Tools.InDebug)
                    ShowException(st.ToString());
                else
                    Tools.SaveExceptionToServer(st.ToString());
            }
            catch
            {
            }
        }

        public static void LocalUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // If ExceptionObject is not an Exception, the cast throws, the outer catch
                // swallows it, and nothing is logged.
                Exception ex = (Exception)e.ExceptionObject;
                StringBuilder st = new StringBuilder();
                st.AppendLine("LocalUnhandledException");
                st.AppendLine("Exception caught: " + ex.Message);
                st.AppendLine("TargetSite: " + ex.TargetSite);
                st.AppendLine("Source: " + ex.Source);
                if (Tools.LastLine != "")
                    st.AppendLine("LastLine: " + LastLine);
                foreach (DictionaryEntry s in ex.Data)
                    st.AppendLine("key: " + s.Key + "  value: " + s.Value);
                st.AppendLine("StackTrace: " + ex.StackTrace);
                Globals.LogPrivate(st.ToString());
                Globals.FileLog.AddLog(st.ToString());

                if (Tools.InDebug)
                    ShowException(st.ToString());
                else
                    Tools.SaveExceptionToServer(st.ToString());
            }
            catch
            {
            }
        }

        public static void SaveExceptionToServer(string msg)
        {
            if (!Tools.LogExceptionsToServer)
                return;

            // These fields are sent as form data: the user identity from User, the short app name,
            // the report text, and both version strings.
            var postData = new Dictionary<string, string>();
            postData.Add("username", User.Email);
            postData.Add("userid", User.Id.ToString());
            postData.Add("guid", User.Guid);
            postData.Add("appname", Tools.GetAppName(true, AppName));
            postData.Add("msg", msg);
            postData.Add("version", GetVersion());
            postData.Add("bundleversion", GetBundleVersion());

            try
            {
                // Errors during the post are discarded, so a reporting failure never raises a
                // second exception from inside a handler.
                HttpTools.HttpPost(Registration.UrlSoftExceptions, postData);
            }
            catch
            {
                // It we can't send it, don't try to send it again
            }
        }


        /// <summary>
        /// StackFrame(1) inside GetCallingFunctionsName names the method that called it, which here
        /// is TestIfProtected itself. The comparison therefore matches and false is returned as
        /// long as this method keeps its own stack frame.
        /// </summary>
        public static bool TestIfProtected()
        {
            // If the call came from one of these acceptable places they may have called if legitimately
            if (Tools.GetCallingFunctionsName() == "TestIfProtected")
                return false;

            return true;

        }


        /// <summary>
        /// NoInlining keeps this method as its own frame, so frame 0 is this method and frame 1 is
        /// its direct caller. If it were inlined, index 1 would point one level too high.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCallingFunctionsName()
        {
            StackFrame frame;
            try
            {
                frame = new StackFrame(1);
            }
            catch
            {
                // Any failure to read the stack yields an empty string rather than an exception,
                // and the same holds for the method lookup below.
                return "";
            }

            MethodBase method;
            try
            {
                method = frame.GetMethod();
            }
            catch
            {
                return "";
            }

            return method.Name;
        }

        public static string GetVersion()
        {
            Version v = Assembly.GetExecutingAssembly().GetName().Version;
            return v.Major + "." + v.Minor + "." + v.Build;
        }

        public static int GetBuild()
        {
            Version v = Assembly.GetExecutingAssembly().GetName().Version;
            return v.Build;
        }

        public static string GetBundleVersion()
        {
            // Read from Registration and posted alongside the assembly version in exception
            // reports.
            return Registration.BundleVersion;
        }
    } // End Tools class
}  // End namespace
