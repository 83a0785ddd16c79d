/*
 * Test helpers: every test class joins the "App" collection, whose fixture makes the test host look
 * like the built program (Application.StartupPath is this folder, where the program's Data, Res
 * and stubs/data lie), runs the web stand-in with every web request sent to it and its CA trusted,
 * puts the explorer.exe stand-in on PATH with its log here, and clears the remembered settings. Ui
 * runs an action while it answers the windows that the action opens.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QQGroup.Tests
{
    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }

    public class AppFixture : IDisposable
    {
        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
        public static readonly string ExplorerLog = Path.Combine(Dir, "explorer.log");
        public static readonly string StubData = Path.Combine(Dir, "stubs", "data");
        private readonly Process WebStub;

        public AppFixture()
        {
            mono_runtime_set_main_args(1, new[] { Path.Combine(Dir, "QQGroup.exe") });
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Dir, "stubs") + ":" + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("EXPLORER_LOG", ExplorerLog);
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            WebStub = Process.Start(new ProcessStartInfo("python3", $"\"{Path.Combine(Dir, "stubs", "webstub.py")}\" {port}") { UseShellExecute = false });
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
            for (int i = 0; i < 100 && !Ui.Listening(port); i++)
                System.Threading.Thread.Sleep(100);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Dir, "stubs", "tls"));
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"Software\BizQQSend", false);
            Microsoft.VisualBasic.Interaction.SaveSetting("bujiaqun", "userinfo", "bujiaqun", "");
            // The daily QR prompt waits on a thread of its own; only the test of it lets it start.
            BizQQSend.AppLogin.QR.RegUnit.SaveSetting("announcement", DateTime.Now.ToString("yyyy-MM-dd"));
        }

        public void Dispose()
        {
            WebStub.Kill();
        }
    }

    public static class Ui
    {
        public static bool Listening(int Port)
        {
            try
            {
                using (new TcpClient("127.0.0.1", Port))
                    return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        /// <summary>Handles messages until the condition holds; false when the time runs out first.</summary>
        public static bool WaitFor(Func<bool> Condition, int TimeoutMs = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(TimeoutMs);
            while (!Condition())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }

        public static void Pump(int Ms)
        {
            WaitFor(() => false, Ms);
        }

        public static string MessageText(Form Box)
        {
            var field = Box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            return field == null ? null : (string)field.GetValue(Box);
        }

        public static bool IsMessageBox(Form F)
        {
            return F.GetType().Name == "MessageBoxForm";
        }

        public static readonly Action<Form> Ok = f => f.DialogResult = DialogResult.OK;
        public static readonly Action<Form> Yes = f => f.DialogResult = DialogResult.Yes;
        public static readonly Action<Form> No = f => f.DialogResult = DialogResult.No;
        public static readonly Action<Form> Close = f => f.Close();

        /// <summary>
        /// Runs the action; each modal window that it opens goes in turn to the next handler (called
        /// after the timer's tick, so a handler may open windows itself), and a message box left
        /// over gets OK. Returns the texts of the message boxes, in order.
        /// </summary>
        public static List<string> Run(Action Act, params Action<Form>[] Handlers)
        {
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Queue<Action<Form>> queue = new Queue<Action<Form>>(Handlers);
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (seen.Contains(f) || !f.Visible || !f.Modal)
                        continue;
                    seen.Add(f);
                    if (IsMessageBox(f))
                        texts.Add(MessageText(f));
                    Action<Form> handler = queue.Count > 0 ? queue.Dequeue() : IsMessageBox(f) ? Ok : null;
                    if (handler != null)
                        f.BeginInvoke(new Action(() => handler(f)));
                }
            };
            timer.Start();
            try
            {
                Act();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }
    }
}
