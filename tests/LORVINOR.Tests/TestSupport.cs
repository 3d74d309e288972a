using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

// The program's classes share static state and open windows.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LORVINOR.Tests
{
    /// <summary>
    /// An HTTP server on a loopback port that answers each request with reply(pathAndQuery, body)
    /// and records "pathAndQuery\nbody" of each before it answers.
    /// </summary>
    sealed class LocalServer : IDisposable
    {
        readonly HttpListener _listener = new HttpListener();
        readonly Func<string, string, string> _reply;
        public readonly List<string> Requests = new List<string>();
        public string Url { get; }

        public LocalServer(Func<string, string, string> reply)
        {
            _reply = reply;
            Url = "http://localhost:" + FreePort() + "/";
            _listener.Prefixes.Add(Url);
            _listener.Start();
            _listener.BeginGetContext(OnRequest, null);
        }

        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        void OnRequest(IAsyncResult ar)
        {
            HttpListenerContext context;
            try { context = _listener.EndGetContext(ar); } catch { return; }
            _listener.BeginGetContext(OnRequest, null);
            string path = context.Request.Url.PathAndQuery;
            string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
            lock (Requests) Requests.Add(path + "\n" + body);
            byte[] data = Encoding.UTF8.GetBytes(_reply(path, body));
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
            context.Response.Close();
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }

    static class Ui
    {
        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        // Raises a control's event as the user's action does, through its protected On... method.
        public static void Raise(Control control, string method, EventArgs e = null)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { e ?? EventArgs.Empty });
        }

        public static void Click(Form form, string name)
        {
            Raise(Find<Control>(form, name), "OnClick");
        }

        // Runs act on the newest visible form of type T, from a timer of this thread's message loop.
        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
                if (form == null)
                    return;
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        // Answers the registration dialog as a user does.
        public static void AnswerRegistration(string button, string username = null, string regcode = null)
        {
            WhenShown<EnterRegistrationInfoForm>(dialog =>
            {
                if (username != null)
                {
                    Find<TextBox>(dialog, "textBoxUsername").Text = username;
                    Find<TextBox>(dialog, "textBoxRegcode").Text = regcode;
                }
                Click(dialog, button);
            });
        }

        // A main window after a licence check that the server answered with authAnswer.
        public static MainForm ShowMainForm(LocalServer server, bool userClickedTrial = false)
        {
            Registration.ServerUrl = server.Url;
            Registration.UserClickedTrial = userClickedTrial;
            Registration.AuthOk = Registration.Auth("login");
            var form = new MainForm();
            Find<TabControl>(form, "tabControl1").SelectedIndex = 1;
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            return dir;
        }

        // An executable shell script standing in for a tool or a program; it appends its first argument to mark.
        public static void Script(string path, string mark)
        {
            File.WriteAllText(path, "#!/bin/sh\necho \"$1\" >> '" + mark + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x '" + path + "'").WaitForExit();
        }

        public static string WaitForFile(string path)
        {
            for (int i = 0; i < 50 && !File.Exists(path); i++)
                System.Threading.Thread.Sleep(100);
            System.Threading.Thread.Sleep(100);
            return File.ReadAllText(path);
        }
    }
}
