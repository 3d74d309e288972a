/*
 * Checks the addresses the main window hands to the browser. It replaces xdg-open with a script
 * that writes each address it is given to one file, then reads that file back. One test covers the
 * help, message and cart links; the other covers the full-version cart offer made before a tool
 * starts in trial mode.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LORVINOR.Tests
{
    /// <summary>
    /// The only tests that hand addresses to the browser: Mono looks for xdg-open once per process,
    /// so the stand-in goes onto PATH before the first of them.
    /// </summary>
    public class LinkTests
    {
        static readonly string Dir = Ui.TempDir();
        static readonly string Opened = Path.Combine(Dir, "opened");

        static LinkTests()
        {
            // The script in Dir writes what it is given to Opened; Open reads that file back.
            Ui.Script(Path.Combine(Dir, "xdg-open"), Opened);
            // Prepending puts Dir ahead of every system folder, so this xdg-open is the one found;
            // ':' is the Unix PATH separator.
            Environment.SetEnvironmentVariable("PATH", Dir + ":" + Environment.GetEnvironmentVariable("PATH"));
        }

        static string Open(Action action)
        {
            // Deleted first so a file left by an earlier click cannot be read as this click's
            // address.
            File.Delete(Opened);
            action();
            return Ui.WaitForFile(Opened).Trim();
        }

        [Fact]
        public void HelpAndBuyLinksOpenTheirAddresses()
        {
            using (var server = new LocalServer((path, body) => "response=error\nerror=regcode\n"))
            using (MainForm form = Ui.ShowMainForm(server))
            {
                // The space, '@' and '&' check escaping: the message address must carry
                // "a%20b%40example.com" and "R%261".
                User.Email = "a b@example.com";
                User.Regcode = "R&1";

                Assert.Equal(server.Url + "help", Open(() => Ui.Click(form, "buttonOnlineHelp")));
                Assert.Equal(server.Url + "messages?username=a%20b%40example.com&serial=R%261", Open(() => Ui.Click(form, "buttonMessageSystem")));
                Assert.Equal(server.Url + "cart/full", Open(() => Ui.Click(form, "labelBuy")));

                // With AuthOk set, both buy-more labels must open the support cart.
                Registration.AuthOk = true;
                Assert.Equal(server.Url + "cart/support", Open(() => Ui.Click(form, "labelBuyMore")));
                Assert.Equal(server.Url + "cart/support", Open(() => Ui.Click(form, "labelBuyMore2")));
            }
        }

        [Fact]
        public void InTrialModeAFullVersionToolOffersTheCartFirst()
        {
            string dir = Ui.TempDir(), before = Directory.GetCurrentDirectory();
            Ui.Script(Path.Combine(dir, "PFConfig.exe"), Path.Combine(dir, "mark"));
            using (var server = new LocalServer((path, body) => "response=error\nerror=regcode\n"))
            using (MainForm form = Ui.ShowMainForm(server))
            {
                // Answers the offer box with Yes; '&' is removed because a mnemonic may mark the
                // caption.
                Ui.WhenShown<Form>(box =>
                {
                    Button yes = box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes");
                    Ui.Raise(yes, "OnClick");
                });
                // The tool's file is looked up in the working folder, which is restored in finally
                // even when the assertion fails.
                Directory.SetCurrentDirectory(dir);
                try
                {
                    Assert.Equal(server.Url + "cart/full", Open(() => Ui.Click(form, "buttonPFConfig")));
                }
                finally
                {
                    Directory.SetCurrentDirectory(before);
                }
                // The tool still starts after the offer.
                Assert.Equal("\n", Ui.WaitForFile(Path.Combine(dir, "mark")));
            }
        }
    }
}
