/*
 * Checks that both unhandled-exception handlers write the message to the file log, and post it to
 * the softexceptions path only while LogExceptionsToServer is on. Also checks that GetAppName
 * gives a lowercase short name or a spaced long name.
 */
using System;
using System.IO;
using System.Threading;
using Xunit;

namespace LORVINOR.Tests
{
    public class ToolsTests
    {
        [Fact]
        public void CrashReportsGoToTheLogAndToTheServerWhenSwitchedOn()
        {
            using (var server = new LocalServer((path, body) => "response=ok\n"))
            {
                Registration.ServerUrl = server.Url;
                string log = Path.GetTempFileName();
                Globals.FileLog = new FileLogger { FileNameAndPath = log };
                Tools.AppName = Tools.AppNames.NetworkUtilities;
                // The request counts below depend on these statics being set before the handlers
                // run.
                Tools.InDebug = false;
                Tools.LogExceptionsToServer = true;

                Tools.ThreadUnhandledException(null, new ThreadExceptionEventArgs(new InvalidOperationException("window crash")));
                Tools.LocalUnhandledException(null, new UnhandledExceptionEventArgs(new InvalidOperationException("domain crash"), false));

                Assert.Contains("window crash", File.ReadAllText(log));
                Assert.Contains("domain crash", File.ReadAllText(log));
                // One post per handler, in call order: the thread exception first, then the domain
                // one.
                Assert.Equal(2, server.Requests.Count);
                Assert.StartsWith("/softexceptions", server.Requests[0]);
                Assert.Contains("networkutilities", server.Requests[0]);
                Assert.Contains("window crash", server.Requests[0]);
                Assert.Contains("domain crash", server.Requests[1]);

                Tools.LogExceptionsToServer = false;
                Tools.ThreadUnhandledException(null, new ThreadExceptionEventArgs(new InvalidOperationException("local only")));

                Assert.Contains("local only", File.ReadAllText(log));
                // The count stays at two, so with server logging off the third crash reaches only
                // the log.
                Assert.Equal(2, server.Requests.Count);
            }
        }

        [Fact]
        public void AppNamesHaveAShortAndALongForm()
        {
            Tools.AppName = Tools.AppNames.PortFinder;

            Assert.Equal("routerlogin", Tools.GetAppName(true, Tools.AppNames.RouterLogin));
            Assert.Equal("Router Login", Tools.GetAppName(false, Tools.AppNames.RouterLogin));
            // Current resolves to the AppName set above.
            Assert.Equal("Port Finder", Tools.GetAppName(false, Tools.AppNames.Current));
            // A value outside the enum falls back to notset.
            Assert.Equal("notset", Tools.GetAppName(true, (Tools.AppNames)99));

            Tools.AppName = Tools.AppNames.Current;
            // When AppName is itself Current there is nothing to resolve, so the long form is Not
            // Set.
            Assert.Equal("Not Set", Tools.GetAppName(false, Tools.AppNames.Current));
        }
    }
}
