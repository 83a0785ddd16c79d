/*
 * These xUnit tests drive the login window (TLogin) and the UserCenter sign-in calls against stub
 * data, checking messages, focus, link targets, remembered credentials and the subscription step.
 * Each UI test hands Ui.Run a call that opens a window, plus delegates that act on the windows it
 * brings up, and then asserts on the message texts Ui.Run returns. The tests share on-disk state:
 * the subscription file, the per-user and per-device settings flags, and the settings that
 * remember the last login. ClearFlags and Subscribe reset that state at the start, and the
 * try/finally blocks restore it at the end, so each test starts from a known state.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BizQQSend.AppLogin.QR;
using QQGroup.AppLogin;
using QQGroup.AppObject;
using quaravel;
using Xunit;

namespace QQGroup.Tests
{
    /// <summary>
    /// In the same xUnit collection as MainFormTests, so the two classes run one after another and
    /// never in parallel, which they rely on since they share stub files, settings and open forms.
    /// </summary>
    [Collection("App")]
    public class LoginTests
    {
        /// <summary>
        /// The stub file that Subscribe rewrites; the tests treat a file holding Code as a
        /// subscribed device and an empty file as not subscribed.
        /// </summary>
        public static readonly string Subscribed = Path.Combine(AppFixture.StubData, "subscribed.txt");
        /// <summary>
        /// Static readonly, so it is fetched once, when the class is first used, and the same code
        /// is written by every Subscribe(true).
        /// </summary>
        public static readonly string Code = RWXComLibrary.APISdk.ServiceAPI.WeiXinAPIUtil.GetDeviceWeiXinSubscribeStatus().VeryfyCode;
        /// <summary>
        /// Used as a settings key, next to the user name "demo", by ClearFlags and the subscription
        /// checks.
        /// </summary>
        public static readonly string Device = RWXComLibrary.APISdk.Utils.HardDeviceUtils.GetDeviceCode();

        /// <summary>
        /// Searches child controls too; Single throws if no control or more than one control has
        /// the name, so a renamed or duplicated control fails the test right here.
        /// </summary>
        public static Control Ctl(Form F, string Name) => F.Controls.Find(Name, true).Single();

        /// <summary>
        /// Returns a delegate rather than acting at once, so it can be passed straight to Ui.Run as
        /// a window handler; the Then steps run on the same form after PerformClick returns, with
        /// no waiting in between.
        /// </summary>
        public static Action<Form> Enter(string User, string Pwd, params Action<Form>[] Then) => f =>
        {
            Ctl(f, "txt_Username").Text = User;
            Ctl(f, "txt_Password").Text = Pwd;
            ((Button)Ctl(f, "btn_Login")).PerformClick();
            foreach (var step in Then)
                step(f);
        };

        static void Click(Form F, string Name) => ((Button)Ctl(F, Name)).PerformClick();

        static void Subscribe(bool On)
        {
            // On writes Code plus a newline; off writes an empty file rather than deleting it.
            File.WriteAllText(Subscribed, On ? Code + "\n" : "");
        }

        static void ClearFlags()
        {
            // Empty values under both keys; the pending-subscription test shows both become "1"
            // once the subscription window is passed, so clearing them makes that window come
            // back.
            RegUnit.SaveSetting(Device, "");
            RegUnit.SaveSetting("demo", "");
        }

        [Fact]
        public void LoginButton_RefusesEmptyFieldsUnknownUserAndWrongPassword()
        {
            // Holds the name of the focused control after each of the two empty-field attempts.
            string[] focus = new string[2];
            object regLink = null;
            DialogResult res = DialogResult.None;
            // The test expects the login window, three message boxes answered by Ui.Ok, and then a
            // frmYihaotong window, whose registration link tag is read before that window is
            // closed.
            var texts = Ui.Run(() => res = new TLogin().ShowDialog(out _),
                f =>
                {
                    Enter("", "x")(f);
                    focus[0] = f.ActiveControl.Name;
                    Enter("demo", "")(f);
                    focus[1] = f.ActiveControl.Name;
                    Enter("nobody", "x")(f);
                    Enter("demo", "wrong")(f);
                    Click(f, "btn_Cancel");
                },
                Ui.Ok, Ui.Ok, Ui.Ok,
                f => { regLink = ((BizQQSend.AppMain.SubForm.frmYihaotong)f).linkReg.Tag; f.Close(); });

            // One message per refused attempt, in the order tried: empty name, empty password,
            // unknown user, wrong password.
            Assert.Equal(new[] { "请输入用户名", "请输入密码", "用户不存在。", "登录密码错误。" }, texts);
            // After each empty-field refusal, focus lands on the box that was left empty.
            Assert.Equal(new[] { "txt_Username", "txt_Password" }, focus);
            Assert.Equal("http://www.portal.example/reg.html", regLink);
            // Cancel ends the dialog with Cancel even after four failed attempts.
            Assert.Equal(DialogResult.Cancel, res);
        }

        [Fact]
        public void GoodLogin_ShowsNotice_ClosesAndIsRememberedForTheNextOpening()
        {
            ClearFlags();
            Subscribe(false);
            UserCenter.TUserInfo info = null;
            DialogResult res = DialogResult.None;
            // Ui.Close takes the window that follows the login; the dialog still ends with OK, so
            // closing it does not stop this free user.
            var texts = Ui.Run(() => res = new TLogin().ShowDialog(out info), Enter("demo", "123456"), Ui.Close);

            Assert.Equal(DialogResult.OK, res);
            Assert.Equal("demo", info.UserName);
            Assert.Equal(UserCenter.UserTypeEnum.FreeUser, info.UserType);
            // Only one message is shown: the notice for free users.
            Assert.StartsWith("普通注册用户只可以", texts.Single());
            // The remembered login starts with the user name and an apostrophe and does not hold
            // the password as plain text.
            Assert.StartsWith("demo'", TLogin.GetSetting("bujiaqun"));
            Assert.DoesNotContain("123456", TLogin.GetSetting("bujiaqun"));
            Assert.Equal("demo", new Variable.TGlobalSettings(Variable.DataDir + "Setting.cfg").LoginUsername);

            string[] boxes = null;
            // A second opening must fill both boxes from what the first login saved, the password
            // included.
            Ui.Run(() => new TLogin().ShowDialog(out info), f =>
            {
                boxes = new[] { Ctl(f, "txt_Username").Text, Ctl(f, "txt_Password").Text };
                Click(f, "btn_Cancel");
            });
            Assert.Equal(new[] { "demo", "123456" }, boxes);
        }

        [Fact]
        public void PendingSubscription_ShowsChouWindowAfterLogin_UntilPassedOnce()
        {
            ClearFlags();
            Subscribe(false);
            try
            {
                int shown = 0;
                // Counts the subscription windows and subscribes before clicking the check, so the
                // check passes on its first showing.
                Action<Form> subscribeThenCheck = f => { shown++; Subscribe(true); ((WeChat.Login.ChouWindow)f).btn_Check.PerformClick(); };
                Ui.Run(() => new TLogin().ShowDialog(out _), Enter("demo", "123456"), subscribeThenCheck);
                Assert.Equal(1, shown);
                // Passing the check stores "1" under both the user key and the device key.
                Assert.Equal("1", RegUnit.GetSetting("demo"));
                Assert.Equal("1", RegUnit.GetSetting(Device));

                // Unsubscribed again, yet the second login shows no subscription window: no
                // handler is given, and only the notice appears.
                Subscribe(false);
                DialogResult res = DialogResult.None;
                var texts = Ui.Run(() => res = new TLogin().ShowDialog(out _), Enter("demo", "123456"));
                Assert.Equal(DialogResult.OK, res);
                Assert.StartsWith("普通注册用户只可以", texts.Single());
            }
            finally
            {
                // Restores the unsubscribed, unflagged state even if an assert failed.
                Subscribe(false);
                ClearFlags();
            }
        }

        [Fact]
        public void FreeTrial_NeedsTheSubscription_ThenLogsInAsTest()
        {
            ClearFlags();
            Subscribe(false);
            try
            {
                bool openAfterClose = false;
                UserCenter.TUserInfo info = null;
                DialogResult res = DialogResult.None;
                var texts = Ui.Run(() => res = new TLogin().ShowDialog(out info),
                    f =>
                    {
                        // The first trial click is answered by Ui.Close; the login window must
                        // still be visible afterwards, since closing without subscribing does not
                        // end the dialog.
                        Click(f, "btn_Try");
                        openAfterClose = f.Visible;
                        // The second trial click is passed by subscribing, which logs in as the
                        // "Test" user with the Freeware type.
                        Click(f, "btn_Try");
                    },
                    Ui.Close,
                    f => { Subscribe(true); ((WeChat.Login.ChouWindow)f).btn_Check.PerformClick(); });

                Assert.True(openAfterClose);
                Assert.Equal(DialogResult.OK, res);
                Assert.Equal("Test", info.UserName);
                Assert.Equal(UserCenter.UserTypeEnum.Freeware, info.UserType);
                Assert.StartsWith("免费试用用户只可以", texts.Single());
            }
            finally
            {
                Subscribe(false);
            }
        }

        [Fact]
        public void Links_OpenTheirOemAddresses()
        {
            File.Delete(AppFixture.ExplorerLog);
            var login = new TLogin();
            // OnLinkClicked is protected, so reflection raises LinkClicked as a user click would.
            MethodInfo clicked = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance);
            login.Show();
            foreach (string name in new[] { "lbl_Reg", "lbl_UpdatePassword", "lbl_ChangePassword" })
            {
                var link = (LinkLabel)Ctl(login, name);
                clicked.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            }
            login.Close();

            // Opening is awaited through the stub log of opened addresses; the lines are sorted
            // before comparing because their order is not relied upon.
            Assert.True(Ui.WaitFor(() => File.Exists(AppFixture.ExplorerLog) && File.ReadAllLines(AppFixture.ExplorerLog).Length == 3));
            Assert.Equal(new[] { "http://www.portal.example/changepw.html", "http://www.portal.example/forgetpw.html", "http://www.portal.example/reg.html" },
                File.ReadAllLines(AppFixture.ExplorerLog).OrderBy(l => l));
        }

        [Fact]
        public void Banner_RepaintsWhenItsCaptionChanges()
        {
            using (var login = new TLogin())
            {
                login.Show();
                // Lets the first paint happen, so the counted paints come only from the changes
                // below.
                Ui.Pump(300);
                var banner = login.Controls.OfType<MyPicBox>().Single();
                int paints = 0;
                banner.Paint += (s, e) => paints++;
                // Each of the three property changes on its own must bring a new Paint within one
                // second.
                foreach (Action change in new Action[] { () => banner.TextColor = Color.Red, () => banner.TextRectangle = new Rectangle(0, 0, 200, 40), () => banner.Text = "新标题" })
                {
                    int before = paints;
                    change();
                    Assert.True(Ui.WaitFor(() => paints > before, 1000));
                }
            }
        }

        [Fact]
        public void PublicCalls_PresetBoxes_LogInWithoutWindow_AndLogIn()
        {
            ClearFlags();
            // Marks demo as passed before the public calls below log in.
            RegUnit.SaveSetting("demo", "1");
            try
            {
                string[] boxes = null;
                // This overload presets the two boxes without logging in.
                Ui.Run(() => new TLogin().ShowDialog(out _, "someone", "secret"), f =>
                {
                    boxes = new[] { Ctl(f, "txt_Username").Text, Ctl(f, "txt_Password").Text };
                    Click(f, "btn_Cancel");
                });
                Assert.Equal(new[] { "someone", "secret" }, boxes);

                bool? ok = null, bad = null;
                UserCenter.TUserInfo info = null;
                // This ShowDialog overload returns true or false instead of a DialogResult; the
                // failed call adds the combined name-or-password message last.
                var texts = Ui.Run(() => { ok = new TLogin().ShowDialog("demo", "123456", out info); bad = new TLogin().ShowDialog("demo", "nope", out _); });
                Assert.True(ok);
                Assert.Equal("123456", info.Password);
                Assert.False(bad);
                Assert.Equal("用户名或密码错误", texts.Last());

                bool done = false;
                // Login works with another stub account and still shows the free-user notice.
                texts = Ui.Run(() => done = new TLogin().Login("marketing_team01", "pass01", out info));
                Assert.True(done);
                Assert.Equal("marketing_team01", info.UserName);
                Assert.StartsWith("普通注册用户只可以", texts.Single());
            }
            finally
            {
                ClearFlags();
            }
        }

        [Fact]
        public void UserCenter_HandsOnTheServiceResultCodes()
        {
            UserCenter.TUserInfo info = null;
            // Login tells an unknown name apart from a wrong password, while Login_RWX gives one
            // combined message for both.
            Assert.Equal("UserName Error", UserCenter.Login("nobody", "x", out info));
            Assert.Equal("Password Error", UserCenter.Login("demo", "x", out info));
            Assert.Equal("UserName or Password Error", UserCenter.Login_RWX("nobody", "x", ref info));
            Assert.Equal("UserName or Password Error", UserCenter.Login_RWX("demo", "x", ref info));

            Assert.Equal("Success", UserCenter.Login("demo", "123456", out info));
            // The stub session for demo expires about five minutes after login.
            Assert.InRange(info.ExpTime, DateTime.Now.AddMinutes(4.9), DateTime.Now.AddMinutes(5));
            // Check looks the session up by uid and returns the same expiry; a different password
            // is refused.
            Assert.Equal("Success", UserCenter.Check(info.uid, "123456", out var checkedInfo));
            Assert.Equal(info.ExpTime, checkedInfo.ExpTime);
            Assert.Equal("Password Error", UserCenter.Check(info.uid, "changed", out _));
            Assert.True(quaravel.Func.UserCheck.LoginCheck("demo", "123456", "qunchengyuan"));
            Assert.False(quaravel.Func.UserCheck.LoginCheck("demo", "changed", "qunchengyuan"));

            // Out drops the session, after which Check no longer finds the uid.
            UserCenter.Out(info.uid);
            Assert.Equal("Not Find UID", UserCenter.Check(info.uid, "123456", out _));
        }
    }
}
