/*
 * Holds process-wide state shared across the forms: the main form, the file logger, lightened
 * hover copies of button images, and flags set by the registration dialog and by server replies.
 * Logging goes through AddLog, which does nothing until Tools.CommonStartup has assigned FileLog,
 * so messages written earlier are lost. ShowInfoAndAuth runs the registration dialog, then keeps a
 * non-modal progress window open while it authenticates and saves settings. CreateHoverImages
 * loads each flat button image and brightens it in place with MakeBitmapLighter, and must run
 * before the hover properties are read, since they stay null until then.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace LORVINOR
{

    static class Globals
    {
        // Set up local classes or variables

        public static MainForm MainForm { get; set; }
        public static FileLogger FileLog { get; set; }


        public static Bitmap RouterDetectorHover { get; set; }
        public static Bitmap StaticIPHover { get; set; }
        public static Bitmap PfConfigHover { get; set; }
        public static Bitmap PortCheckHover { get; set; }
        public static Bitmap RouterLoginHover { get; set; }
        public static Bitmap FindPasswordHover { get; set; }
        public static Bitmap PortFinderHover { get; set; }
        public static Bitmap OnlineHelpHover { get; set; }
        public static Bitmap LorvivioHover { get; set; }
        public static Bitmap MessageSystemHover { get; set; }

        /// <summary>
        /// Read right after the registration dialog closes in ShowInfoAndAuth; when true, the
        /// splash window and server authentication are skipped entirely.
        /// </summary>
        public static bool UserExit { get; set; }

        // Written by ServerResult from the server's "response=exit" and "error=" lines
        public static bool ServerExit { get; set; }
        public static string ServerLastError { get; set; }

        /// <summary>
        /// Captured from the splash window once it has been shown, so later windows can be placed
        /// at the same position.
        /// </summary>
        public static Point LastWizzardLocation { get; set; }


        // Wrapper for AddLog
        public static void AddLog(string text)
        {
            // The null check lets code log before CommonStartup creates the logger; such messages
            // are dropped rather than queued.
            if (FileLog != null)
                FileLog.AddLog(text);
        }

        // If the callers knows that they are writing information to the user that should not be saved, they call this
        public static void LogPrivate(string data)
        {
            // LogPrivate and LogPublic both reach the same file log through AddLog, and neither
            // filters anything at present.
            AddLog(data);
        }

        // Public things such as downloading, save to the log
        public static void LogPublic(string data)
        {
            AddLog(data);
        }

        // If the user hasn't logged in, show info and auth to server
        public static void ShowInfoAndAuth()
        {
            // Get registration info from user if needed
            EnterRegistrationInfoForm reg = new EnterRegistrationInfoForm();
            // The dialog is modal, so nothing below runs until the registration form is closed.
            reg.ShowDialog();

            if (Globals.UserExit)
                return;

            // Show splash screen while we auth to server and download panel settings
            InfoForm saf = new InfoForm();
            saf.SetTitle("Network Utilities");
            saf.SetHelp1Text("We are scanning your network for routers and other devices.");
            saf.SetHelp2Text("We also need to determine your external IP address.");
            saf.SetInfoText("Detecting your network now. Please wait...");
            saf.OkButtonVisibility(false);
            // Only a cancel handler is supplied and the OK button is hidden, so the user can only
            // wait or cancel.
            saf.SetHandlers(null, Program.LoadingFormCancelHandler);

            saf.Show();
            // The window is shown non-modally and the auth call below blocks the UI thread, so
            // pumping messages once here lets the window paint its text before the wait starts.
            Application.DoEvents();
            Globals.LastWizzardLocation = saf.GetLocation();

            saf.AddLog("Starting up...");
            saf.AddLog("Detecting external IP address...");

            // Auth runs synchronously on the UI thread. Its result is stored in
            // Registration.AuthOk, and settings are saved whether it succeeded or not.
            Registration.AuthOk = Registration.Auth("login");
            Registration.SaveSettings();

            saf.Close();

        }

        public static void NetworkUtilitiesSafeLaunch(string fileName)
        {
            // The path is built from the process's current working directory, not the executable's
            // folder, so a launch whose start-in folder differs looks somewhere else.
            string f = Directory.GetCurrentDirectory() + @"\" + fileName;
            if (File.Exists(f))
            {
                try
                {
                    // Apparently you have to add the directory name to run the executable.  Weird.
                    System.Diagnostics.Process.Start(Directory.GetCurrentDirectory() + @"\" + fileName);
                }
                catch (Exception ex)
                {
                    // A start failure is only logged; the user sees a message box only when the
                    // file is missing.
                    Globals.LogPrivate("Exception in SafeLaunch: " + ex.Message);
                }
            }
            else
                MessageBox.Show("Can not find the file: " + fileName + ". You should reinstall Caltano Network Utilities and see if that fixes the problem.");
        }

        public static void CreateHoverImages()
        {
            // Create hover images
            System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
            // The elapsed time is written to the log once all the images are done.
            stopwatch.Start();
            Globals.RouterDetectorHover = LORVINOR.Properties.Resources.RouterDetectorButtonFlat;
            Globals.StaticIPHover = LORVINOR.Properties.Resources.StaticIpAddressButtonFlat;
            Globals.PfConfigHover = LORVINOR.Properties.Resources.PfConfigButtonFlat;
            Globals.PortCheckHover = LORVINOR.Properties.Resources.PortCheckerButtonFlat;
            Globals.RouterLoginHover = LORVINOR.Properties.Resources.RouterLoginButtonFlat;
            Globals.FindPasswordHover = LORVINOR.Properties.Resources.FindPasswordButtonFlat;
            Globals.PortFinderHover = LORVINOR.Properties.Resources.PortFinderButtonFlat;
            // Each hover image is the same picture as its button, brightened by 30 on every colour
            // channel.
            MakeBitmapLighter(Globals.RouterDetectorHover, 30);
            MakeBitmapLighter(Globals.StaticIPHover, 30);
            MakeBitmapLighter(Globals.PfConfigHover, 30);
            MakeBitmapLighter(Globals.PortCheckHover, 30);
            MakeBitmapLighter(Globals.RouterLoginHover, 30);
            MakeBitmapLighter(Globals.FindPasswordHover, 30);
            MakeBitmapLighter(Globals.PortFinderHover, 30);

            Globals.OnlineHelpHover = LORVINOR.Properties.Resources.OnlineHelpButtonFlat;
            Globals.LorvivioHover = LORVINOR.Properties.Resources.LorvivioButtonFlat;
            Globals.MessageSystemHover = LORVINOR.Properties.Resources.MessageSystemButtonFlat;
            MakeBitmapLighter(Globals.OnlineHelpHover, 30);
            MakeBitmapLighter(Globals.LorvivioHover, 30);
            MakeBitmapLighter(Globals.MessageSystemHover, 30);

            stopwatch.Stop();
            Globals.AddLog("Time to create bitmaps: " + stopwatch.ElapsedMilliseconds);

        }
        /// <summary>
        /// Brightens bmp in place by adding amount to the red, green and blue of every pixel,
        /// clamping at 255 and keeping alpha. For example, a pixel (A255, R240, G100, B0) with
        /// amount 30 becomes (255, 255, 130, 30). It uses GetPixel and SetPixel on each pixel, so
        /// the cost grows with width times height.
        /// </summary>
        static void MakeBitmapLighter(Bitmap bmp, byte amount)
        {
            for (int y = 0; y < bmp.Height; y++)
                for (int x = 0; x < bmp.Width; x++)
                    {
                        Color c = bmp.GetPixel(x, y);
                        Byte red = c.R;
                        Byte green = c.G;
                        Byte blue = c.B;
                        Byte alpha = c.A;

                        // The sum is done in int so values above 255 are caught before the byte
                        // cast, which would otherwise wrap 270 to 14.
                        int i = red + amount;
                        if (i > 255)
                            red = 255;
                        else
                            red = (Byte)i;

                        i = green + amount;
                        if (i > 255)
                            green = 255;
                        else
                            green = (Byte)i;

                        i = blue + amount;
                        if (i > 255)
                            blue = 255;
                        else
                            blue = (Byte)i;

                        c = Color.FromArgb(alpha, red, green, blue);

                        bmp.SetPixel(x, y, c);
                    }
        }
    } // End Global class
} // End Namespace
