/*
 * These tests drive the main window (TMainForm) as logged-in users see it: status texts, ad and
 * announcement rotation, the announcement popup, expiry and online checks, the daily prompt, and
 * the update check at program start. Open logs in through UserCenter, builds and shows the window,
 * and pumps messages; PutAway hides the window when a test is done instead of closing it. The
 * tests reach into private fields, the sign-in service's session table and protected click methods
 * by reflection, and they change stub files, restoring them in finally blocks. Opened addresses
 * are checked through AppFixture.ExplorerLog, and the update test starts the program as its own
 * process under mono and finds its windows with xdotool.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BizQQSend.AppLogin.QR;
using QQGroup.AppMain;
using QQGroup.AppMain.SubForm;
using quaravel;
using Xunit;

namespace QQGroup.Tests
{
    [Collection("App")]
    public class MainFormTests
    {
        /// <summary>
        /// The popup text in the stub data; the window saves it to AnnContent without a line break
        /// and shows it with a trailing CRLF.
        /// </summary>
        const string Pop = "年终优惠：购买一年送半年";
        static readonly string AnnContent = Path.Combine(AppFixture.Dir, "Res", "AnnContent.txt");

        /// <summary>
        /// Finds public or non-public instance fields; an unknown name makes GetField return null
        /// and the call throw, so a renamed field fails the test.
        /// </summary>
        internal static T Field<T>(object O, string Name) =>
            (T)O.GetType().GetField(Name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(O);

        /// <summary>
        /// Only non-public instance fields are found here.
        /// </summary>
        static void SetField(object O, string Name, object Value) =>
            O.GetType().GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(O, Value);

        internal static TMainForm Open(string User, string Pwd, Action<UserCenter.TUserInfo> Change = null)
        {
            // Leftover popups from earlier windows are disposed, so a test's Single() finds only
            // the popup of its own window.
            foreach (var popup in Application.OpenForms.OfType<TAnnouncEment>().ToList())
                popup.Dispose();
            // The login result is not checked; Change may alter the info or its session before the
            // window is built from it.
            UserCenter.Login(User, Pwd, out var info);
            Change?.Invoke(info);
            var main = new TMainForm(info);
            main.Show();
            // Gives the window 300 ms of message pumping for its load work before the test reads
            // it.
            Ui.Pump(300);
            return main;
        }

        /// <summary>
        /// Hides a main window instead of closing it: its threads run on (in the program the
        /// process ends with the window), and on a closed window they make Mono's windowing fail.
        /// Its expiry check is stopped, so that no message of it comes later.
        /// </summary>
        internal static void PutAway(TMainForm Main)
        {
            SetField(Main, "DisableShow", true);
            Main.Hide();
            foreach (var popup in Application.OpenForms.OfType<TAnnouncEment>().ToList())
                popup.Dispose();
        }

        /// <summary>Sets the type and expiry of a session as the sign-in service keeps them.</summary>
        static void SetSession(int Uid, int Type, DateTime Exp)
        {
            // The service's static session table, keyed by uid; the type is stored as an int, and
            // 2 is what the tests use for a paid account.
            var sessions = (System.Collections.IDictionary)typeof(RWXComLibrary.APISdk.ServiceAPI.UCenterUtil).GetField("Sessions", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            object session = sessions[Uid];
            session.GetType().GetField("UserType").SetValue(session, Type);
            session.GetType().GetField("ExpTime").SetValue(session, Exp);
        }

        /// <summary>
        /// Raises Click through the protected OnClick, for status labels as for menu items.
        /// </summary>
        internal static void ClickItem(ToolStripItem Item) =>
            typeof(ToolStripItem).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Item, new object[] { EventArgs.Empty });

        [Fact]
        public void MainWindow_ShowsAccountOemAdsAndPopup_AndAsksBeforeClosing()
        {
            // Cleared so the window writes the popup text afresh and only this test's openings are
            // logged.
            File.Delete(AnnContent);
            File.Delete(AppFixture.ExplorerLog);
            var main = Open("demo", "123456");
            var user = Field<UserCenter.TUserInfo>(main, "LoginUser");
            // adThread starts as the test thread; the TextChanged handler records where the ad
            // rotation runs, and the test later asserts that it is the UI thread.
            int ui = Thread.CurrentThread.ManagedThreadId, adThread = ui;
            Field<ToolStripStatusLabel>(main, "Sta_lbl_Ad1").TextChanged += (s, e) => adThread = Thread.CurrentThread.ManagedThreadId;

            Assert.Equal("百分百提取QQ群成员软件　V7.5", main.Text);
            Assert.Equal("demo[用户中心]", Field<ToolStripStatusLabel>(main, "status_UserName").Text);
            Assert.Equal("账户类型：普通用户", Field<ToolStripStatusLabel>(main, "status_UserType").Text);
            // The stub session expires within minutes, so today's date is shown.
            Assert.Equal("到期时间：" + DateTime.Now.ToString("yyyy-MM-dd"), Field<ToolStripStatusLabel>(main, "status_ExpireTime").Text);
            Assert.Equal("【官方网站】http://www.portal.example", Field<ToolStripStatusLabel>(main, "status_Website").Text);
            Assert.True(Field<ToolStripButton>(main, "toolStripButton5").Available);
            Assert.Equal("群成员提取技巧", Field<ToolStripStatusLabel>(main, "Sta_lbl_Ad1").Text);
            Assert.Equal("企业推广服务", Field<ToolStripStatusLabel>(main, "Sta_lbl_Ad2").Text);
            var announcement = Field<ToolStripMenuItem>(main, "menu_Announcement");
            // The announcement appears later than the rest, so it is awaited.
            Assert.True(Ui.WaitFor(() => announcement.Text == "公告：新版本上线，欢迎使用大数据采集功能"), announcement.Text);

            var popup = Application.OpenForms.OfType<TAnnouncEment>().Single();
            Assert.Equal(Pop + "\r\n", Field<Label>(popup, "label1").Text);
            Assert.Equal(Pop, File.ReadAllText(AnnContent));
            ClickItem(Field<ToolStripStatusLabel>(main, "status_UserName"));
            // The popup must have faded in fully before label1 is clicked.
            Assert.True(Ui.WaitFor(() => popup.Opacity >= 1), "fade in");
            // label1_Click is invoked with a null sender; it opens the popup's link and fades the
            // popup out.
            typeof(TAnnouncEment).GetMethod("label1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(popup, new object[] { null, EventArgs.Empty });
            Assert.True(Ui.WaitFor(() => popup.Opacity <= 0.05), "fade " + popup.Opacity);
            // Two addresses are expected: the sign-in link opened by the user name label and the
            // popup link; sorted, the sign-in one comes first.
            Assert.True(Ui.WaitFor(() => File.Exists(AppFixture.ExplorerLog) && File.ReadAllLines(AppFixture.ExplorerLog).Length == 2), "log");
            var opened = File.ReadAllLines(AppFixture.ExplorerLog).OrderBy(l => l).ToArray();
            Assert.StartsWith("http://backend.example/index.php?m=home&c=login&a=loginbysn&loginsn=", opened[0]);
            Assert.EndsWith("&username=demo", opened[0]);
            Assert.Equal("http://news.example/pop", opened[1]);

            // Both rotations are given up to 11 seconds to reach their next entry.
            Assert.True(Ui.WaitFor(() => announcement.Text == "公告：公开群采集已支持关键词搜索", 11000), "announcement rotation");
            Assert.True(Ui.WaitFor(() => Field<ToolStripStatusLabel>(main, "Sta_lbl_Ad1").Text == "营销教程免费领", 11000), "ad rotation");
            Assert.Equal(ui, adThread);

            // Answering No keeps the window open and the session alive; Yes closes it and logs the
            // session out.
            var texts = Ui.Run(() => main.Close(), Ui.No);
            Assert.Equal("真的要退出吗？", texts.Single());
            Assert.True(main.Visible);
            Assert.Equal("Success", UserCenter.Check(user.uid, "123456", out _));
            Assert.Equal("真的要退出吗？", Ui.Run(() => main.Close(), Ui.Yes).Single());
            Assert.False(main.Visible);
            Assert.Equal("Not Find UID", UserCenter.Check(user.uid, "123456", out _));
        }

        [Fact]
        public void LongNameIsCut_DisclaimerShows_AndTestUserClickOpensNothing()
        {
            var main = Open("marketing_team01", "pass01");
            // Names longer than the limit are cut: "marketing_team01" keeps its first 9
            // characters, "marketing", followed by "...".
            Assert.Equal("marketing...[用户中心]", Field<ToolStripStatusLabel>(main, "status_UserName").Text);
            var texts = Ui.Run(() => Field<ToolStripMenuItem>(main, "MenuDisclaimer").PerformClick());
            Assert.Contains("免责声明", texts.Single());
            PutAway(main);

            File.Delete(AppFixture.ExplorerLog);
            // For the "Test" user, a click on the user name opens nothing, so after 500 ms the log
            // must still be absent.
            main = Open("Test", "Test");
            Assert.Equal("账户类型：测试用户", Field<ToolStripStatusLabel>(main, "status_UserType").Text);
            ClickItem(Field<ToolStripStatusLabel>(main, "status_UserName"));
            Ui.Pump(500);
            Assert.False(File.Exists(AppFixture.ExplorerLog));
            PutAway(main);
        }

        [Fact]
        public void AdLabels_OpenTheLinksOfTheAdsTheyShow_AndTheProgramStaysUp()
        {
            File.Delete(AppFixture.ExplorerLog);
            var main = Open("demo", "123456");
            try
            {
                // The first two show 群成员提取技巧 and 企业推广服务 of stubs/data/ads.txt.
                var urls = new[] { "http://ads.example/1", "http://ads.example/3", "http://www.portal.example/news/2015/news1501.html" };
                // Each of the three ad labels is clicked once, and each click opens the link of
                // the ad that label shows.
                foreach (string label in new[] { "Sta_lbl_Ad1", "Sta_lbl_Ad2", "Sta_lbl_Ad3" })
                    ClickItem(Field<ToolStripStatusLabel>(main, label));
                Assert.True(Ui.WaitFor(() => File.Exists(AppFixture.ExplorerLog) && File.ReadAllLines(AppFixture.ExplorerLog).Length == 3), "log");
                Assert.Equal(urls, File.ReadAllLines(AppFixture.ExplorerLog).OrderBy(u => u));
                // Opening the links must not close the main window.
                Assert.True(main.Visible);
            }
            finally
            {
                PutAway(main);
            }
        }

        [Fact]
        public void Expiry_ShowsItsMessageOnce_AndDemotesThePaidUser()
        {
            TMainForm main = null;
            var texts = Ui.Run(() =>
            {
                // The session ends once the window is up: a message box over a window not yet shown
                // would make its window on the checking thread, where Mono never shows it.
                main = Open("demo", "123456", u => SetSession(u.uid, 2, DateTime.Now.AddSeconds(6)));
                // The session was made paid and ends 6 seconds after login; the window is expected
                // to demote LoginUser to FreeUser within 15 seconds.
                Ui.WaitFor(() => Field<UserCenter.TUserInfo>(main, "LoginUser").UserType == UserCenter.UserTypeEnum.FreeUser, 15000);
                // Pumps 1.5 seconds more, so that a repeated message would show up in texts, which
                // must hold exactly one.
                Ui.Pump(1500);
            });
            Assert.Equal(new[] { "您的使用时间已到，将禁用搜索和导出功能。\n请联系客服续费。" }, texts);
            Assert.Equal(UserCenter.UserTypeEnum.FreeUser, Field<UserCenter.TUserInfo>(main, "LoginUser").UserType);
            PutAway(main);
        }

        [Fact]
        public void OnlineCheck_LogsInAgainForALostSession_ShowsTheCheckedAccount_WarnsOnceWhenLoggingInFails_AndForcesLogout()
        {
            int lost = 0, ui = Thread.CurrentThread.ManagedThreadId, statusThread = ui;
            // The session is dropped before the window is built, so its first check has to log in
            // again and gets a new uid.
            var main = Open("demo", "123456", u => UserCenter.Out(lost = u.uid));
            Assert.True(Ui.WaitFor(() => Field<UserCenter.TUserInfo>(main, "LoginUser").uid != lost));
            Assert.Equal("demo", Field<UserCenter.TUserInfo>(main, "LoginUser").UserName);
            // The next check (30 s on) finds the account paid, and the window shows it.
            SetSession(Field<UserCenter.TUserInfo>(main, "LoginUser").uid, 2, DateTime.Now.AddHours(1));
            var userType = Field<ToolStripStatusLabel>(main, "status_UserType");
            userType.TextChanged += (s, e) => statusThread = Thread.CurrentThread.ManagedThreadId;

            // Application.Exit, called from the checking thread, would close the forms from there and
            // leave Mono's windowing unusable for the tests after it: every open form stops it, and
            // the test sees that it was asked for.
            bool exiting = false;
            // Once an Application.Exit close has been seen, exiting stays true and every later
            // close of any kind is cancelled too, until the handler is removed in finally.
            FormClosingEventHandler stop = (s, e) => e.Cancel = exiting |= e.CloseReason == CloseReason.ApplicationExitCall;
            string accounts = Path.Combine(AppFixture.StubData, "accounts.txt");
            // Kept so the accounts file can be restored in finally.
            string saved = File.ReadAllText(accounts);
            TMainForm changed = null, cut = null;
            try
            {
                // Accounts of their own, so that the other tests' windows, still checking, go on.
                // studio_admin's session is lost and its logins fail from the next check on; its
                // expiry check is stopped, since a failed login leaves LoginUser without an expiry.
                cut = Open("studio_admin", "studio666");
                // Start of the 70-second wait for studio_admin's failed logins below.
                var started = DateTime.Now;
                SetField(cut, "DisableShow", true);
                UserCenter.Out(Field<UserCenter.TUserInfo>(cut, "LoginUser").uid);
                changed = Open("shop_owner", "shop888");
                // Added to every open form, the other tests' hidden windows included.
                foreach (Form f in Application.OpenForms)
                    f.FormClosing += stop;
                // Both passwords change, so shop_owner's next check fails with the forced-logout
                // message; the check runs every 30 seconds, so 35 are allowed.
                File.WriteAllText(accounts, saved.Replace("shop_owner\tshop888", "shop_owner\tchanged").Replace("studio_admin\tstudio666", "studio_admin\tchanged"));
                var texts = Ui.Run(() => Ui.WaitFor(() => exiting, 35000));
                Assert.Equal("您的登录密码可能被修改或不正确，您被迫下线！如有疑问请与在线客服联系！", texts.Single());
                Assert.True(exiting);
                // shop_owner's password is restored, while studio_admin's stays changed for the
                // warning test below.
                File.WriteAllText(accounts, saved.Replace("studio_admin\tstudio666", "studio_admin\tchanged"));

                // The paid type set earlier shows after the next check, and its text is set on the
                // UI thread.
                Assert.True(Ui.WaitFor(() => userType.Text == "账户类型：收费用户", 5000), userType.Text);
                Assert.Equal(ui, statusThread);

                // 30 failed logins a second apart, then one warning, and the 30-second checks go on.
                texts = Ui.Run(() => Ui.WaitFor(() => DateTime.Now > started.AddSeconds(70), 75000));
                Assert.Equal(new[] { "与服务器连接已被断开，将禁用搜索功能。请检查您的网络是否正常" }, texts);
            }
            finally
            {
                // Restored before the windows are put away, so their later checks log in with the
                // stub passwords.
                File.WriteAllText(accounts, saved);
                foreach (Form f in Application.OpenForms)
                    f.FormClosing -= stop;
                if (cut != null)
                {
                    // A good session again, so that its later checks stay quiet.
                    UserCenter.Login("studio_admin", "studio666", out var again);
                    // Gives the cut window a fresh session, so its later checks succeed.
                    SetField(cut, "LoginUser", again);
                    PutAway(cut);
                }
                if (changed != null)
                    PutAway(changed);
                PutAway(main);
            }
        }

        [Fact]
        public void DailyQrPrompt_IsScheduledOncePerDay_AndOpensTheWeChatWindowWithTheCode()
        {
            // With AnnContent already holding Pop and the date setting cleared, opening shows no
            // popup but records today's date.
            File.WriteAllText(AnnContent, Pop);
            RegUnit.SaveSetting("announcement", "");
            TMainForm main = null;
            string text = null;
            bool background = false;
            try
            {
                Ui.Run(() =>
                {
                    main = Open("demo", "123456");
                    Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), RegUnit.GetSetting("announcement"));
                    Assert.Empty(Application.OpenForms.OfType<TAnnouncEment>());
                    // Waits up to 30 seconds for the prompt window, which the second delegate
                    // reads, checks for a bool IsQR field, and closes.
                    Ui.WaitFor(() => text != null, 30000);
                }, f => { text = Field<Label>(f, "label1").Text; Field<bool>(f, "IsQR").ToString(); background = Thread.CurrentThread.IsBackground; f.Close(); });
                Assert.StartsWith("点击进入官方免费提供的“抽奖赠送活动”页面", text);
                // The prompt's thread does not keep the program alive once its window is closed.
                Assert.True(background);
            }
            finally
            {
                // Today's date again, so later openings do not schedule the prompt.
                RegUnit.SaveSetting("announcement", DateTime.Now.ToString("yyyy-MM-dd"));
                PutAway(main);
            }
        }

        [Theory]
        [InlineData("2.0", "OK", "http://www.portal.example")]
        [InlineData(null, "错误", null)]
        public void UpdateCheck_NewerVersionOrNoServer_ShowsItsMessageInsteadOfTheLogin_OkOpensTheWebsiteForANewVersion(string Version, string Window, string Website)
        {
            File.Delete(AppFixture.ExplorerLog);
            string versionFile = Path.Combine(AppFixture.StubData, "version.txt");
            string saved = File.ReadAllText(versionFile);
            // Starts the program as its own process under mono, so its start-up update check runs
            // as it would for a user.
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppFixture.Dir, "QQGroup.exe") + "\"") { UseShellExecute = false };
            // With no version, requests go through a local port where no proxy serves, so the
            // check fails; otherwise they use this process's default proxy, which the program uses
            // to reach the stub server.
            start.EnvironmentVariables["http_proxy"] = Version == null ? "http://127.0.0.1:9" : ((System.Net.WebProxy)System.Net.WebRequest.DefaultWebProxy).Address.ToString();
            if (Version != null)
                File.WriteAllText(versionFile, Version);
            var program = Process.Start(start);
            try
            {
                // The update message window must appear in place of the login window.
                Assert.True(Ui.WaitFor(() => WindowNames().Contains(Window), 20000));
                Assert.DoesNotContain("登录", WindowNames());
                PressReturnOn(Window);
                // update.exe is not beside the program here: starting it fails with a message.
                if (Version != null)
                {
                    Assert.True(Ui.WaitFor(() => WindowNames().Contains("错误"), 20000));
                    PressReturnOn("错误");
                }
                // The program must end by itself after its messages are answered.
                Assert.True(program.WaitForExit(20000));
                // A shorter wait when no address is expected, since then the log only has to stay
                // absent.
                Ui.WaitFor(() => File.Exists(AppFixture.ExplorerLog), Website == null ? 500 : 5000);
                // The log's trimmed content must equal the expected website, or there must be no
                // log at all.
                Assert.Equal(Website, File.Exists(AppFixture.ExplorerLog) ? File.ReadAllText(AppFixture.ExplorerLog).Trim() : null);
            }
            finally
            {
                if (!program.HasExited)
                    program.Kill();
                File.WriteAllText(versionFile, saved);
            }
        }

        /// <summary>
        /// xdotool lists visible windows with any name, one id per line; empty lines are dropped.
        /// </summary>
        static string[] Windows() => Xdo("search --onlyvisible --name .").Split('\n').Where(w => w != "").ToArray();

        static string[] WindowNames() => Windows().Select(w => Xdo("getwindowname " + w)).ToArray();

        /// <summary>
        /// Focuses the first window whose name is exactly Name and presses Return there; First
        /// throws if no window has that name.
        /// </summary>
        static void PressReturnOn(string Name) => Xdo("windowfocus --sync " + Windows().First(w => Xdo("getwindowname " + w) == Name) + " key Return");

        static string Xdo(string Args)
        {
            var p = Process.Start(new ProcessStartInfo("xdotool", Args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // The output is read to the end before WaitForExit, so the child never blocks on a
            // full pipe while the test waits for it.
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output.Trim();
        }
    }
}
