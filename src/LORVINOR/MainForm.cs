/*
 * Runs the main window of a launcher for separate network tool executables. MainFormLoad prepares
 * hover images, an optional nag screen and the banner layout, then UpdateForm fills the Status tab
 * from Registration, User, IpTools and Tools. Tool buttons log the click and pass an executable
 * name to Globals.NetworkUtilitiesSafeLaunch; some first offer the purchase page when
 * Registration.AuthOk is false. Link labels open cart, help or message pages through
 * ShellTools.Browse, and the registration links rerun UpdateForm after Globals.ShowInfoAndAuth.
 * The window is dragged by its banner and resized from a bottom-right handle, through mouse
 * handlers that share the resize fields and ResizeNow.
 */
using System;
using System.Net;
using Microsoft.Win32;
using System.Drawing;
using System.Windows.Forms;
using Environment = System.Environment;
using PluginLib;
using System.Runtime.InteropServices;

namespace LORVINOR
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// ReleaseCapture releases the mouse capture that a control takes on mouse down, so the
        /// message sent next is not swallowed by that control.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern bool ReleaseCapture();
        /// <summary>
        /// SendMessage is used only to post a fake title-bar click to this form's own handle, which
        /// makes Windows run its standard window-move loop.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern int SendMessage(System.IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// Win32 message for a left button press in a window's non-client area.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        /// <summary>
        /// Hit-test code for the caption. Paired with WM_NCLBUTTONDOWN, it tells Windows that the
        /// press landed on the title bar.
        /// </summary>
        public const int HTCAPTION = 0x2;

        /// <summary>
        /// Created only in MainFormLoad, and only when the user is not authorized; otherwise it
        /// stays null, and timerNag_Tick checks for that.
        /// </summary>
        NagScreen _nagScreen = null;


        /// <summary>
        /// The designer wires up all events here, including Load, so nothing else may run before
        /// InitializeComponent.
        /// </summary>
        public MainForm()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }
        /// <summary>
        /// Runs once before the form is first shown. It sets up images and the nag timer, then lays
        /// out and fills the form in that order.
        /// </summary>
        void MainFormLoad(object sender, EventArgs e)
        {
            // The icon is assigned from resources at run time rather than in the designer code.
            Icon = LORVINOR.Properties.Resources.PfIcon;

            // Must run before any MouseEnter handler reads a Globals hover image. Load finishes
            // before the user can hover over a button.
            Globals.CreateHoverImages();

            //Make the widgets repaint nicely.
            SetStyle(ControlStyles.DoubleBuffer, true);
            // Combined with DoubleBuffer, painting is done in one pass off screen to cut flicker
            // on this form's own surface.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            //Check for Trial 'allowed usage' flag using Globals.Auth (call Auth if needed) and show suitable nag screen if it's not authorized...

            if (Registration.AuthOk == false)
            {
                // Navigate is called here at load, well before Show in timerNag_Tick, which the
                // 5000 ms timer interval delays by about five seconds.
                _nagScreen = new NagScreen();
                // The nag page address comes from Registration, the same source as the cart and
                // help URLs.
                _nagScreen.Navigate(Registration.UrlNagPage);
                // The timer is only started on this unauthorized path, so authorized users never
                // reach timerNag_Tick.
                timerNag.Enabled = true;
            }

            // Reparenting the arrow onto the banner lets its transparent background show the
            // banner image. It also makes pictureBoxArrow.Left relative to the banner, which is
            // why ResizeNow computes it from the banner's width.
            pictureBoxArrow.Parent = pictureBoxDiamond;

            // ResizeNow runs before UpdateForm so the arrow is placed for the form's starting
            // width of 852 before any text is filled in.
            ResizeNow();
            UpdateForm();
        }

        void MainForm_Resize(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Windows raises ResizeEnd after a move as well as after a resize, so a banner drag also
        /// reruns ResizeNow. That is harmless because the result depends only on the widths.
        /// </summary>
        void MainForm_ResizeEnd(object sender, EventArgs e)
        {
            // Only the arrow position depends on width; the docked panels re-lay themselves out.
            ResizeNow();
        }
        void ResizeNow()
        {
            //This function just keeps the controls lined up right when the user resizes the form.

            SuspendLayout();


            // The banner is docked right, so its left edge sits at about Width minus its own
            // width. Adding the banner width back and 50 holds the arrow about 50 px from the
            // form's left edge. Example: banner 1599 and form 852 give 797, and the banner's left
            // of -747 brings that back to 50, less any border width.
            pictureBoxArrow.Left = pictureBoxDiamond.Width - Width + 50;

            // ResumeLayout applies the new Left in one layout pass instead of once per property
            // change.
            ResumeLayout();
        }

        /// <summary>
        /// Writes a step label into the shared Tools.LastLine. UpdateForm calls it before each
        /// step, so the stored value names the last step reached.
        /// </summary>
        void E(string data)
        {
            // Each call overwrites the previous label; nothing is kept as a history.
            Tools.LastLine = data;
        }

        /// <summary>
        /// Rebuilds every piece of Status and footer text from current Registration and User state.
        /// It is safe to call again after registration details change, which the registration link
        /// handlers do.
        /// </summary>
        public void UpdateForm()
        {
            // The labels run in step order, so if a call below throws, Tools.LastLine still holds
            // the label of that step.
            E("suspend");
            SuspendLayout();

            //Get version number, static IP settings, and other info from registry, and stuff the info into controls as appropriate.

            E("version");
            // The footer label is rebuilt in full each time, so repeated calls never stack
            // prefixes.
            labelVersion.Text = "Version: " + Tools.GetBundleVersion();

            E("supportdays");
            // User.SupportDays is concatenated as-is, so its string form is what appears after the
            // fixed prefix.
            labelSupportDays.Text = "Support days remaining: " + User.SupportDays;

            E("externalip");
            labelExternalIPAddress.Text = Registration.ExternalIpAddress;

            E("compip");
            // GetHostIp's result is turned into text with ToString; it is used directly without a
            // null check here.
            labelComputerIPAddress.Text = IpTools.GetHostIp().ToString();

            E("compname");
            // MachineName is coalesced so a null would show as an empty label instead of breaking
            // the concatenation-free assignment.
            labelComputerName.Text = Environment.MachineName ?? "";

            E("routerip");
            // A null gateway is possible, so it is checked before ToString is called.
            IPAddress gatewayAddr = IpTools.GetDefaultGateway();
            if (gatewayAddr != null)
            {
                labelRouterIPAddress.Text = gatewayAddr.ToString();
            }
            else
            {
                labelRouterIPAddress.Text = IPAddress.Any.ToString();
            }

            E("ifreg");
            // The trial and full panels sit at the same spot on the Status tab. This branch hides
            // the full panel and shows the trial one.
            if (Registration.AuthOk == false)
            {
                E("buymore");
                // The same footer label reads as a purchase prompt here and as a support offer in
                // the authorized branch. Its click handler chooses the matching cart.
                labelBuyMore.Text = "Click here to purchase a copy today!";

                E("panelfull");
                panelFull.Visible = false;

                E("paneltrial");
                panelTrial.Visible = true;

                E("userclickedtrial");
                // A trial the user chose on purpose takes priority over any server failure reason.
                if (Registration.UserClickedTrial)
                {
                    E("labeltrialreason");
                    labelTrialReason.Text = "You clicked the 'Trial' button.";

                    E("labeltrialfont");
                    // new Font(existing, style) keeps the family and size and replaces only the
                    // style. Regular here undoes a bold left by an earlier call.
                    labelTrialReason.Font = new Font(labelTrialReason.Font, FontStyle.Regular);
                }
                else
                {
                    E("switch");
                    // Each reason from Registration maps to its own message. The Connection and
                    // default cases leave the font style as the last call set it.
                    switch (Registration.GetServerFailReason())
                    {
                        case Registration.ServerFailReason.Version:
                            E("versiontext");
                            labelTrialReason.Text = "WARNING: This version is no longer supported. Please download an updated version.";
                            E("versionfont");
                            // Bold marks the reasons that need the user to act. Version, Refund,
                            // Username and Regcode all set it.
                            labelTrialReason.Font = new Font(labelTrialReason.Font, FontStyle.Bold);
                            break;
                        case Registration.ServerFailReason.Refund:
                            E("refundreason");
                            labelTrialReason.Text = "Trial reason: We have processed a refund for this user name.";
                            E("refundfont");
                            labelTrialReason.Font = new Font(labelTrialReason.Font, FontStyle.Bold);
                            break;
                        case Registration.ServerFailReason.Username:
                            E("usernamereason");
                            labelTrialReason.Text = "There is a problem with your username and registration code.";
                            E("usernamefont");
                            labelTrialReason.Font = new Font(labelTrialReason.Font, FontStyle.Bold);
                            break;
                        case Registration.ServerFailReason.Regcode:
                            E("regcodereason");
                            labelTrialReason.Text = "There is a problem with your username and registartion code.";
                            E("regcodefont");
                            labelTrialReason.Font = new Font(labelTrialReason.Font, FontStyle.Bold);
                            break;
                        case Registration.ServerFailReason.Connection:
                            E("connectionreason");
                            labelTrialReason.Text = "Connection error to caltano.com.";
                            break;
                        default:
                            E("default");
                            labelTrialReason.Text = "Trial reason: Unknown reason.";
                            break;
                    }
                }
            }
            else
            {
                // In the authorized branch panelFull is made visible, and panelTrial's visibility
                // is not changed here.
                E("buymoretext");
                labelBuyMore.Text = "Buy more support today!";

                E("panelfullvisible");
                panelFull.Visible = true;

                E("supportdaysnumber");
                // The number is shown on its own in the full panel, next to the designer's fixed
                // "Days of support:" caption.
                labelSupportDaysNumber.Text = User.SupportDays.ToString();

                E("labelusernametext");
                // The Username row shows User.Email.
                labelUsername.Text = User.Email;
            }

            // Layout resumes only after every label is set, so the tab re-flows once.
            ResumeLayout();
            // Clearing the step label on success leaves no step marked as in progress.
            E("");
        }

        /// <summary>
        /// All the tool launch handlers follow one pattern: set the wait cursor, log the click,
        /// pass the executable name to Globals.NetworkUtilitiesSafeLaunch, then sleep one second
        /// before restoring the cursor.
        /// </summary>
        void ButtonRouterDetectorClick(object sender, EventArgs e)
        {
            //Set cursor as hourglass
            Cursor.Current = Cursors.WaitCursor;
            // The log text is the only thing that tells the click handlers apart in Globals' log.
            Globals.AddLog("User clicked Router Detector");


            // Only the file name is passed; finding and starting the file is left to
            // Globals.NetworkUtilitiesSafeLaunch.
            Globals.NetworkUtilitiesSafeLaunch("PFRouterDetector.exe");

            //Wait 1 second.
            System.Threading.Thread.Sleep(1000);

            //Set cursor as default arrow.
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Static IP is launched without any check of Registration.AuthOk.
        /// </summary>
        void ButtonStaticIpClick(object sender, EventArgs e)
        {
            //Set cursor as hourglass
            Cursor.Current = Cursors.WaitCursor;
            Globals.AddLog("User clicked Static IP");



            // The one-second sleep runs on the UI thread, so the form takes no input and the wait
            // cursor stays up during that time.
            Globals.NetworkUtilitiesSafeLaunch("PFStaticIP.exe");

            //Wait 1 second.
            System.Threading.Thread.Sleep(1000);

            //Set cursor as default arrow.
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// When not authorized, the user is offered the full-version cart. On Yes the cart opens;
        /// on No a notice is shown. In both cases execution falls through and the tool still
        /// launches.
        /// </summary>
        void ButtonPfConfigClick(object sender, EventArgs e)
        {
            if (Registration.AuthOk == false)
            {
                // Only a Yes answer opens the browser; closing the box counts as No.
                if (MessageBox.Show("This feature is only functional in the full version. Would you like to purchase a full version license now?", "Full version feature", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ShellTools.Browse(Registration.UrlFullCart);
                }
                else
                {
                    // This informational box is modal, so the launch below waits until the user
                    // dismisses it.
                    MessageBox.Show("You can use PfConfig in trial mode. Starting it now...", "Trial mode", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }


            //Set cursor as hourglass
            Cursor.Current = Cursors.WaitCursor;
            // The log entry is written whether or not the trial prompt was shown.
            Globals.AddLog("User clicked PFConfig");



            Globals.NetworkUtilitiesSafeLaunch("PFConfig.exe");

            //Wait 1 second.
            System.Threading.Thread.Sleep(1000);

            //Set cursor as default arrow.
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Port Checker is launched without any authorization check.
        /// </summary>
        void ButtonPortCheckClick(object sender, EventArgs e)
        {
            //Set cursor as hourglass
            Cursor.Current = Cursors.WaitCursor;
            Globals.AddLog("User clicked Port Check");



            Globals.NetworkUtilitiesSafeLaunch("PFPortChecker.exe");

            //Wait 1 second.
            System.Threading.Thread.Sleep(1000);

            //Set cursor as default arrow.
            Cursor.Current = Cursors.Default;
        }
        void ButtonMessageSystemClick(object sender, EventArgs e)
        {

        }
        void ButtonOnlineHelpClick(object sender, EventArgs e)
        {

        }
        void ButtonLorvivioClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Uses the same purchase-offer gate as ButtonPfConfigClick; the tool launches whatever the
        /// answer.
        /// </summary>
        private void buttonFindPassword_Click(object sender, EventArgs e)
        {
            if (Registration.AuthOk == false)
            {
                if (MessageBox.Show("This feature is only functional in the full version. Would you like to purchase a full version license now?", "Full version feature", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ShellTools.Browse(Registration.UrlFullCart);
                }
                else
                {
                    MessageBox.Show("You can use Find Password in trial mode. Starting it now...", "Trial mode", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            //Set cursor as hourglass
            Cursor.Current = Cursors.WaitCursor;
            Globals.AddLog("User clicked Find Password");



            Globals.NetworkUtilitiesSafeLaunch("FindPassword.exe");

            //Wait 1 second.
            System.Threading.Thread.Sleep(1000);

            //Set cursor as default arrow.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same gate again, with only the tool name and the trial message text changed.
        /// </summary>
        private void buttonRouterLogin_Click(object sender, EventArgs e)
        {
            if (Registration.AuthOk == false)
            {
                if (MessageBox.Show("This feature is only functional in the full version. Would you like to purchase a full version license now?", "Full version feature", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ShellTools.Browse(Registration.UrlFullCart);
                }
                else
                {
                    MessageBox.Show("You can use Router Login in trial mode. Starting it now...", "Trial mode", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            //Set cursor as hourglass
            Cursor.Current = Cursors.WaitCursor;
            Globals.AddLog("User clicked Router Login");



            Globals.NetworkUtilitiesSafeLaunch("RouterLogin.exe");

            //Wait 1 second.
            System.Threading.Thread.Sleep(1000);

            //Set cursor as default arrow.
            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Each MouseEnter swaps in a hover image precomputed by Globals.CreateHoverImages. The
        /// matching MouseLeave restores the flat resource image the designer set, so the button
        /// returns to its initial look.
        /// </summary>
        void ButtonRouterDetectorMouseEnter(object sender, EventArgs e)
        {
            buttonRouterDetector.BackgroundImage = Globals.RouterDetectorHover;
        }
        void ButtonRouterDetectorMouseLeave(object sender, EventArgs e)
        {
            buttonRouterDetector.BackgroundImage = Properties.Resources.RouterDetectorButtonFlat;
        }
        void ButtonStaticIPMouseEnter(object sender, EventArgs e)
        {
            buttonStaticIP.BackgroundImage = Globals.StaticIPHover;
        }
        void ButtonStaticIPMouseLeave(object sender, EventArgs e)
        {
            buttonStaticIP.BackgroundImage = Properties.Resources.StaticIpAddressButtonFlat;
        }
        void ButtonPfConfigMouseEnter(object sender, EventArgs e)
        {
            buttonPFConfig.BackgroundImage = Globals.PfConfigHover;
        }
        void ButtonPfConfigMouseLeave(object sender, EventArgs e)
        {
            buttonPFConfig.BackgroundImage = Properties.Resources.PfConfigButtonFlat;
        }
        void ButtonPortCheckMouseEnter(object sender, EventArgs e)
        {
            buttonPortCheck.BackgroundImage = Globals.PortCheckHover;
        }
        void ButtonPortCheckMouseLeave(object sender, EventArgs e)
        {
            buttonPortCheck.BackgroundImage = Properties.Resources.PortCheckerButtonFlat;
        }

        /// <summary>
        /// Same enter/leave swap as the handlers above, for the buttons wired with underscore-style
        /// handler names.
        /// </summary>
        private void buttonFindPassword_MouseEnter(object sender, EventArgs e)
        {
            buttonFindPassword.BackgroundImage = Globals.FindPasswordHover;
        }

        private void buttonFindPassword_MouseLeave(object sender, EventArgs e)
        {
            buttonFindPassword.BackgroundImage = Properties.Resources.FindPasswordButtonFlat;
        }

        private void buttonRouterLogin_MouseEnter(object sender, EventArgs e)
        {
            buttonRouterLogin.BackgroundImage = Globals.RouterLoginHover;
        }

        private void buttonRouterLogin_MouseLeave(object sender, EventArgs e)
        {
            buttonRouterLogin.BackgroundImage = Properties.Resources.RouterLoginButtonFlat;
        }

        private void buttonPortFinder_MouseEnter(object sender, EventArgs e)
        {
            buttonPortFinder.BackgroundImage = Globals.PortFinderHover;
        }

        private void buttonPortFinder_MouseLeave(object sender, EventArgs e)
        {
            buttonPortFinder.BackgroundImage = Properties.Resources.PortFinderButtonFlat;
        }

        private void buttonOnlineHelp_MouseEnter(object sender, EventArgs e)
        {
            buttonOnlineHelp.BackgroundImage = Globals.OnlineHelpHover;
        }

        /// <summary>
        /// Wired to buttonRouterScreenshot. Its hover and flat images are the Lorvivio ones.
        /// </summary>
        private void buttonLorvivio_MouseEnter(object sender, EventArgs e)
        {
            buttonRouterScreenshot.BackgroundImage = Globals.LorvivioHover;
        }

        private void buttonMessageSystem_MouseEnter(object sender, EventArgs e)
        {
            buttonMessageSystem.BackgroundImage = Globals.MessageSystemHover;
        }

        private void buttonOnlineHelp_MouseLeave(object sender, EventArgs e)
        {
            buttonOnlineHelp.BackgroundImage = Properties.Resources.OnlineHelpButtonFlat;
        }

        private void buttonLorvivio_MouseLeave(object sender, EventArgs e)
        {
            buttonRouterScreenshot.BackgroundImage = Properties.Resources.LorvivioButtonFlat;
        }

        private void buttonMessageSystem_MouseLeave(object sender, EventArgs e)
        {
            buttonMessageSystem.BackgroundImage = Properties.Resources.MessageSystemButtonFlat;
        }
        /// <summary>
        /// The same footer link buys support when authorized and a full licence otherwise, matching
        /// the text UpdateForm gives it.
        /// </summary>
        void LabelBuyMoreClick(object sender, EventArgs e)
        {
            if (Registration.AuthOk)
            {
                ShellTools.Browse(Registration.UrlSupportCart);
                // The return keeps the full-cart line below from also running for authorized
                // users.
                return;
            }
            ShellTools.Browse(Registration.UrlFullCart);
        }
        void LabelEnterRegistrationInfoClick(object sender, EventArgs e)
        {
            // Registration state may change inside ShowInfoAndAuth, so UpdateForm runs right after
            // to switch panels and texts.
            Globals.ShowInfoAndAuth();
            UpdateForm();

        }
        /// <summary>
        /// Behaves the same as LabelBuyMoreClick, for the link on the trial panel.
        /// </summary>
        void LabelBuyClick(object sender, EventArgs e)
        {
            if (Registration.AuthOk)
            {
                ShellTools.Browse(Registration.UrlSupportCart);
                return;
            }
            ShellTools.Browse(Registration.UrlFullCart);
        }
        /// <summary>
        /// Behaves the same as LabelBuyMoreClick, for the link on the full panel.
        /// </summary>
        void LabelBuyMore2Click(object sender, EventArgs e)
        {
            if (Registration.AuthOk)
            {
                ShellTools.Browse(Registration.UrlSupportCart);
                return;
            }
            ShellTools.Browse(Registration.UrlFullCart);
        }
        /// <summary>
        /// Same as LabelEnterRegistrationInfoClick, for the link on the full panel.
        /// </summary>
        void LabelEnterRegistrationInfo2Click(object sender, EventArgs e)
        {
            Globals.ShowInfoAndAuth();
            UpdateForm();
        }
        /// <summary>
        /// The timer is disabled first, so this runs at most once per enable. AuthOk is checked
        /// again so that a registration completed during the delay skips the nag.
        /// </summary>
        void timerNag_Tick(object sender, EventArgs e)
        {
            timerNag.Enabled = false;
            //Check for Trial 'allowed usage' flag using Globals.Auth (call Auth if needed) and show suitable nag screen if it's not authorized...

            if (Registration.AuthOk == false)
            {
                if (_nagScreen != null)
                {
                    // Show is called on the instance created at load, so its Navigate call came
                    // first.
                    _nagScreen.Show();
                    return;
                }
            }
        }

        /// <summary>
        /// e.X and e.Y are in the banner's own coordinates, which are 1599 px wide. The hit box is
        /// tested against those and not the form's, so it stays fixed to the image.
        /// </summary>
        private void pictureBoxDiamond_MouseDown(object sender, MouseEventArgs e)
        {
            // Any mouse button inside this box exits the application.
            if (e.X >= 1538 && e.X <= 1591 && e.Y >= 9 && e.Y <= 29)    //x close button
                Application.Exit();

            // A left press anywhere on the banner starts a native window drag, which stands in for
            // a title bar on this form.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                //windows caption dragging points
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);

            }
        }

        /// <summary>
        /// Because the arrow covers part of the banner, it needs the same drag code, or presses on
        /// it would not move the window.
        /// </summary>
        private void pictureBoxArrow_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                //windows caption dragging points
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);

            }
        }

        /// <summary>
        /// The state below is shared by the three resize-handle handlers. It is set on press, read
        /// on move, and cleared on release.
        /// </summary>
        bool resizing;
        private int startX;
        private int startY;
        private int startingWidth;
        private int startingHeight;
        private int diffX;
        private int diffY;

        /// <summary>
        /// Start values are taken in screen coordinates from Cursor.Position, not e.X and e.Y. The
        /// handle moves with the form, so coordinates relative to it would drift during the drag.
        /// </summary>
        private void panel1_MouseDown_1(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                startX = Cursor.Position.X;
                startY = Cursor.Position.Y;
                startingWidth = Width;
                startingHeight = Height;
                // Only a left press arms resizing; other buttons leave the flag false.
                resizing = true;
            }
        }

        private void panel1_MouseMove_1(object sender, MouseEventArgs e)
        {
            // Deltas are computed on every move, even when not resizing, and MouseUp reuses the
            // last values. Example: a start width of 852 and a cursor 40 px to the right give a
            // width of 892.
            diffX = Cursor.Position.X - startX;
            diffY = Cursor.Position.Y - startY;
            if (resizing)
            {
                // The size is always measured from the starting size, not added step by step, so
                // missed move events cannot compound errors.
                Width = startingWidth + diffX;
                Height = startingHeight + diffY;
                // Calling ResizeNow on each move keeps the banner arrow placed during the drag,
                // not just at the end.
                ResizeNow();
            }
        }

        private void panel1_MouseUp_1(object sender, MouseEventArgs e)
        {
            // A release without an armed press, such as after a right click, changes nothing.
            if (!resizing)
                return;
            resizing = false;
            // The last move's size is applied again so the final size matches the cursor delta
            // seen before release.
            Width = startingWidth + diffX;
            Height = startingHeight + diffY;
            // The tab control and every page are refreshed explicitly to repaint after the drag.
            tabControl1.Refresh();
            tabPage1.Refresh();
            tabPage2.Refresh();
            tabPage3.Refresh();
            ResizeNow();
        }

        /// <summary>
        /// Port Finder follows the same launch pattern, with no authorization check.
        /// </summary>
        private void buttonPortFinder_Click(object sender, EventArgs e)
        {
            //Set cursor as hourglass
            Cursor.Current = Cursors.WaitCursor;
            Globals.AddLog("User clicked Port Finder");



            Globals.NetworkUtilitiesSafeLaunch("PortFinder.exe");

            //Wait 1 second.
            System.Threading.Thread.Sleep(1000);

            //Set cursor as default arrow.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the help page in the browser instead of launching an executable, but keeps the
        /// same cursor and sleep pattern.
        /// </summary>
        private void buttonOnlineHelp_Click(object sender, EventArgs e)
        {
            //Set cursor as hourglass
            Cursor.Current = Cursors.WaitCursor;
            Globals.AddLog("User clicked Online Help");

            // The URL comes from Registration, like the cart and nag pages.
            ShellTools.Browse(Registration.UrlHelpPage);

            //Wait 1 second.
            System.Threading.Thread.Sleep(1000);

            //Set cursor as default arrow.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Wired to buttonRouterScreenshot. It launches PFRSG.exe through the same safe-launch
        /// call.
        /// </summary>
        private void buttonLorvivio_Click(object sender, EventArgs e)
        {
            //Set cursor as hourglass
            Cursor.Current = Cursors.WaitCursor;
            Globals.AddLog("User clicked Lorvivio");



            Globals.NetworkUtilitiesSafeLaunch("PFRSG.exe");

            //Wait 1 second.
            System.Threading.Thread.Sleep(1000);

            //Set cursor as default arrow.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the message page with the user's credentials in the query string.
        /// </summary>
        private void buttonMessageSystem_Click(object sender, EventArgs e)
        {
            //Set cursor as hourglass
            Cursor.Current = Cursors.WaitCursor;
            Globals.AddLog("User clicked Message System");

            // Both values go through Uri.EscapeDataString, so "a+b@c" becomes "a%2Bb%40c" and
            // cannot break the query. EscapeDataString throws if either value is null.
            string url = Registration.UrlMessageSystem + "?username=" + Uri.EscapeDataString(User.Email) + "&serial=" + Uri.EscapeDataString(User.Regcode);
            // The finished URL is passed to ShellTools.Browse, like the other link handlers.
            ShellTools.Browse(url);

            //Wait 1 second.
            System.Threading.Thread.Sleep(1000);

            //Set cursor as default arrow.
            Cursor.Current = Cursors.Default;
        }

    }
}
