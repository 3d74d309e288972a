/*
 * Drives Registration against a LocalServer that answers each request with a canned key=value
 * body, and checks how Auth reports a refusal, an acceptance and an unreachable server. It also
 * checks that settings survive a round trip through the current user's registry. Registration,
 * Tools and User keep static state, so each test sets the fields it depends on before calling
 * Auth.
 */
using Microsoft.Win32;
using Xunit;

namespace LORVINOR.Tests
{
    public class RegistrationTests
    {
        [Theory]
        [InlineData("version", "Version")]
        [InlineData("refund", "Refund")]
        [InlineData("username", "Username")]
        [InlineData("regcode", "Regcode")]
        public void AuthRefusedGivesTheServersReason(string error, string reason)
        {
            // The handler ignores the path and body, so every request gets the same error reply;
            // each error code is expected to come back as the ServerFailReason of the same name,
            // capitalised (version gives Version).
            using (var server = new LocalServer((path, body) => "response=error\nerror=" + error + "\n"))
            {
                Registration.ServerUrl = server.Url;
                Tools.AppName = Tools.AppNames.NetworkUtilities;
                User.Email = "me@example.com";
                User.Regcode = "RC-1";
                User.Guid = "guid-1";

                Assert.False(Registration.Auth("login"));
                Assert.Equal(reason, Registration.GetServerFailReason().ToString());

                // Requests holds each request's path followed by its body; the auth post is found
                // by its path prefix, and every field name and value must appear in it, including
                // the short lowercase app name.
                string post = server.Requests.Find(r => r.StartsWith("/auth"));
                foreach (var field in new[] { "action", "login", "username", "me@example.com", "regcode", "RC-1", "guid", "guid-1", "appname", "networkutilities" })
                    Assert.Contains(field, post);
            }
        }

        [Fact]
        public void AuthAcceptedReadsTheUserIdAndSupportDays()
        {
            // Two kinds of answer: the externalip path returns a bare address, and every other
            // path returns the ok reply carrying the id and the support days.
            using (var server = new LocalServer((path, body) => path == "/externalip" ? "203.0.113.9" : "response=ok\nid=42\nsupportdays=30\n"))
            {
                Registration.ServerUrl = server.Url;

                Assert.True(Registration.Auth("login"));
                Assert.Equal(Registration.ServerFailReason.None, Registration.GetServerFailReason());
                Assert.Equal("42", User.Id);
                Assert.Equal(30, User.SupportDays);
                // Auth also fetches the external address, and the bare body is stored as it was
                // sent.
                Assert.Equal("203.0.113.9", Registration.ExternalIpAddress);
            }
        }

        [Fact]
        public void NoServerIsAConnectionRefusal()
        {
            // FreePort yields a port that nothing listens on, so the failure comes from the
            // connection itself and not from a reply body.
            Registration.ServerUrl = "http://localhost:" + LocalServer.FreePort() + "/";

            Assert.False(Registration.Auth("login"));
            Assert.Equal(Registration.ServerFailReason.Connection, Registration.GetServerFailReason());
        }

        [Fact]
        public void SettingsAreSavedAndLoadedAndANewGuidIsKept()
        {
            // Passing false means no exception if the key is missing; starting empty forces
            // LoadSettings to create a guid, and the second load must return the same one, which
            // shows it was stored.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Caltano.com\SymeBex", false);
            Registration.LoadSettings();
            string guid = User.Guid;
            Assert.NotEqual("", guid);
            Registration.LoadSettings();
            Assert.Equal(guid, User.Guid);

            User.Email = "saved@example.com";
            User.Regcode = "SAVED-1";
            Registration.SaveSettings();
            // Clearing the values in memory proves that the next values come from storage.
            User.Email = User.Regcode = User.Guid = "";
            Registration.LoadSettings();

            Assert.Equal("saved@example.com", User.Email);
            Assert.Equal("SAVED-1", User.Regcode);
            Assert.Equal(guid, User.Guid);
        }
    }
}
