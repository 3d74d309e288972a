/*
 * Drives the real startup and the main window against a local HTTP server. The tests cover the
 * registration choice, the status panels, re-registration, button hover images, the nag timer, the
 * resize handle and starting tools. Private members are reached by reflection, and events are
 * raised directly rather than by real input.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LORVINOR.Tests
{
    public class MainFormTests
    {
        static string Refuse(string path, string body)
        {
            // Routes by path: a fixed external address, nag text, and a refund error for every
            // other request, including the licence check.
            return path == "/externalip" ? "203.0.113.7" : path == "/nag" ? "Buy the full version today." : "response=error\nerror=refund\n";
        }

        [Fact]
        public void StartShowsTheRegistrationThenTheMainWindowWithAFreshLog()
        {
            // The log is pre-filled so the test can show that startup begins a fresh log rather
            // than appending to it.
            AppData.MakeAppData("Caltano.com\\SymeBex");
            File.WriteAllText(AppData.GetPath() + "Log.txt", "from an earlier run\n");
            // Main is private, so it is called through reflection.
            MethodInfo main = typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            using (var server = new LocalServer(Refuse))
            {
                Registration.ServerUrl = server.Url;
                // Answers the registration window with its Trial button when the window appears.
                Ui.AnswerRegistration("buttonTrial");
                string reason = null;
                Ui.WhenShown<MainForm>(form =>
                {
                    reason = Ui.Find<Label>(form, "labelTrialReason").Text;
                    form.Close();
                });

                main.Invoke(null, null);

                Assert.False(Globals.UserExit);
                Assert.Equal("You clicked the 'Trial' button.", reason);
                Assert.Contains(server.Requests, r => r.StartsWith("/auth"));
                Assert.StartsWith("Time to create bitmaps", File.ReadAllText(Globals.FileLog.FileNameAndPath));
                Assert.Equal(AppData.GetPath() + "Log.txt", Globals.FileLog.FileNameAndPath);

                // Exit ends the program before the licence check.
                server.Requests.Clear();
                Ui.AnswerRegistration("buttonExit");
                main.Invoke(null, null);
                Assert.True(Globals.UserExit);
                Assert.Empty(server.Requests);
            }
        }

        [Fact]
        public void StatusTabShowsTheNetworkAndTheTrialReason()
        {
            using (var server = new LocalServer(Refuse))
            using (MainForm form = Ui.ShowMainForm(server))
            {
                // The refund answer leaves the program in trial mode, and the reason is worded
                // from that error.
                Assert.True(Ui.Find<Panel>(form, "panelTrial").Visible);
                Assert.False(Ui.Find<Panel>(form, "panelFull").Visible);
                Assert.Equal("Trial reason: We have processed a refund for this user name.", Ui.Find<Label>(form, "labelTrialReason").Text);
                Assert.Equal("203.0.113.7", Ui.Find<Label>(form, "labelExternalIPAddress").Text);
                Assert.Equal(Environment.MachineName, Ui.Find<Label>(form, "labelComputerName").Text);
                Assert.Equal(System.Net.Sockets.AddressFamily.InterNetwork, IPAddress.Parse(Ui.Find<Label>(form, "labelComputerIPAddress").Text).AddressFamily);

                // The default route of /proc/net/route, its gateway in little-endian hex
                string gateway = File.ReadAllLines("/proc/net/route").Skip(1).Select(l => l.Split('\t'))
                    .Where(f => f[1] == "00000000" && f[2] != "00000000")
                    .Select(f => new IPAddress(BitConverter.GetBytes(Convert.ToUInt32(f[2], 16))).ToString())
                    .FirstOrDefault() ?? "0.0.0.0";
                Assert.Equal(gateway, Ui.Find<Label>(form, "labelRouterIPAddress").Text);
            }

            // An ok answer with supportdays=12 switches the window to the full panel.
            using (var server = new LocalServer((path, body) => "response=ok\nsupportdays=12\n"))
            using (MainForm form = Ui.ShowMainForm(server))
            {
                User.Email = "full@example.com";
                // The email is set after startup, so UpdateForm must run to show it on the labels.
                form.UpdateForm();
                Assert.True(Ui.Find<Panel>(form, "panelFull").Visible);
                Assert.False(Ui.Find<Panel>(form, "panelTrial").Visible);
                Assert.Equal("12", Ui.Find<Label>(form, "labelSupportDaysNumber").Text);
                Assert.Equal("full@example.com", Ui.Find<Label>(form, "labelUsername").Text);
            }
        }

        [Fact]
        public void ChangingTheRegistrationChecksAgainAndRefreshesTheWindow()
        {
            // Only the new username gets the regcode error, so a changed trial reason proves that
            // the check was run again with the new details.
            using (var server = new LocalServer((path, body) => "response=error\nerror=" + (body.Contains("new@example.com") ? "regcode" : "refund") + "\n"))
            using (MainForm form = Ui.ShowMainForm(server))
            {
                Ui.AnswerRegistration("buttonRegister", "new@example.com", "NEW-2");

                // Clicking this label opens the registration window, which is answered above.
                Ui.Click(form, "labelEnterRegistrationInfo");

                Assert.Equal("new@example.com", User.Email);
                Assert.Equal("NEW-2", User.Regcode);
                Assert.Equal("There is a problem with your username and registartion code.", Ui.Find<Label>(form, "labelTrialReason").Text);
            }
        }

        [Fact]
        public void ButtonsShowALighterImageUnderTheMouse()
        {
            using (var server = new LocalServer(Refuse))
            using (MainForm form = Ui.ShowMainForm(server))
            {
                foreach (var name in new[] { "buttonRouterDetector", "buttonStaticIP", "buttonPFConfig", "buttonPortCheck", "buttonRouterLogin",
                    "buttonFindPassword", "buttonPortFinder", "buttonOnlineHelp", "buttonRouterScreenshot", "buttonMessageSystem" })
                {
                    Button button = Ui.Find<Button>(form, name);
                    Color flat = ((Bitmap)button.BackgroundImage).GetPixel(5, 5);

                    Ui.Raise(button, "OnMouseEnter");
                    Color hover = ((Bitmap)button.BackgroundImage).GetPixel(5, 5);
                    // Hover adds 30 to each colour channel, capped at 255, and keeps alpha: R 100
                    // becomes 130, and R 240 becomes 255.
                    Assert.Equal(Color.FromArgb(flat.A, Math.Min(255, flat.R + 30), Math.Min(255, flat.G + 30), Math.Min(255, flat.B + 30)), hover);

                    Ui.Raise(button, "OnMouseLeave");
                    Assert.Equal(flat, ((Bitmap)button.BackgroundImage).GetPixel(5, 5));
                }
            }
        }

        [Fact]
        public void TheNagTimerShowsTheFetchedNagPage()
        {
            using (var server = new LocalServer(Refuse))
            using (MainForm form = Ui.ShowMainForm(server))
            {
                var timer = Ui.Field<Timer>(form, "timerNag");
                Assert.True(timer.Enabled);
                Assert.Equal(5000, timer.Interval);

                // OnTick is called directly so the test does not wait the 5000 ms.
                typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(timer, new object[] { EventArgs.Empty });

                // The nag window must show the text served at /nag.
                NagScreen nag = Application.OpenForms.OfType<NagScreen>().Single(f => f.Visible);
                Assert.Equal("Buy the full version today.", nag.Controls.OfType<TextBox>().Single().Text);
                nag.Close();
            }
        }

        [Fact]
        public void TheResizeHandleResizesAndKeepsTheArrowAligned()
        {
            using (var server = new LocalServer(Refuse))
            using (MainForm form = Ui.ShowMainForm(server))
            {
                Panel handle = Ui.Find<Panel>(form, "panelResizeHandle");
                int width = form.Width, height = form.Height;
                var left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

                // The cursor moves 40 right and 30 down between press and move, so the form must
                // grow by exactly that much.
                Cursor.Position = new Point(500, 500);
                Ui.Raise(handle, "OnMouseDown", left);
                Cursor.Position = new Point(540, 530);
                Ui.Raise(handle, "OnMouseMove", left);
                Ui.Raise(handle, "OnMouseUp", left);

                Assert.Equal(width + 40, form.Width);
                Assert.Equal(height + 30, form.Height);
                // The arrow's left edge follows the new width: the diamond's width, minus the form
                // width, plus 50.
                Assert.Equal(Ui.Find<PictureBox>(form, "pictureBoxDiamond").Width - form.Width + 50, Ui.Find<PictureBox>(form, "pictureBoxArrow").Left);
            }
        }

        [Fact]
        public void AToolButtonStartsItsFileFromTheWorkingFolder()
        {
            string dir = Ui.TempDir(), before = Directory.GetCurrentDirectory();
            // Only PortFinder's file exists here, so that button must start it, while the router
            // detector button must report its file as missing.
            Ui.Script(Path.Combine(dir, "PortFinder.exe"), Path.Combine(dir, "mark"));
            using (var server = new LocalServer(Refuse))
            using (MainForm form = Ui.ShowMainForm(server))
            {
                string missing = null;
                Ui.WhenShown<Form>(box =>
                {
                    // Reads the box's private text field, then closes the box so the click that
                    // opened it can return.
                    missing = Ui.Field<string>(box, "msgbox_text");
                    box.Close();
                });
                Directory.SetCurrentDirectory(dir);
                try
                {
                    Ui.Click(form, "buttonPortFinder");
                    Ui.Click(form, "buttonRouterDetector");
                }
                finally
                {
                    Directory.SetCurrentDirectory(before);
                }
                Assert.Equal("\n", Ui.WaitForFile(Path.Combine(dir, "mark")));
                Assert.StartsWith("Can not find the file: PFRouterDetector.exe.", missing);
            }
        }
    }
}
