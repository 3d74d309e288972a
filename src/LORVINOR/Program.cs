/*
 * Starts the program. It loads the saved registration and runs the info and licence step, and it
 * opens the main window only if the user did not choose to exit.
 */
using System;
using System.Windows.Forms;

namespace LORVINOR
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Tools.AppName = Tools.AppNames.NetworkUtilities;
            Tools.CommonStartup(logExceptionsToServer: true);
            Registration.LoadSettings();

            Globals.ShowInfoAndAuth();
            if (Globals.UserExit)
                return;

            Globals.MainForm = new MainForm();
            Application.Run(Globals.MainForm);
        }

        // Cancel on the loading window
        public static void LoadingFormCancelHandler(object sender, EventArgs e)
        {
            // Main checks this flag after ShowInfoAndAuth and returns without creating the main
            // window.
            Globals.UserExit = true;
            ((Control)sender).FindForm().Close();
        }
    }
}
