/*
 * Builds the main window for a logged-in user. The constructor shows a loading-tip form while it
 * fills in the title and status labels and starts background threads, then hosts three data
 * controls in stacked panels and shows the first. The background threads share LoginUser with the
 * UI handlers. One polls the server every 30 seconds to refresh account type and expiry. Another
 * watches the local clock for expiry once a second. A third rotates ads and announcements every 10
 * seconds. On load, ads are split into two rotations, a popup announcement may appear for new
 * content, and a delayed prompt may open once per day.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using quaravel;
using QQGroup.AppMain.SubForm;
using quaravel.AppMain.SubWindows;
using QQGroup.AppMain.Properties;
using static QQGroup.AppObject.Variable;
using BizQQSend.AppLogin.QR;
using RWXComLibrary.APISdk.ServiceAPI;
using RWXComLibrary.Service;
using RWXComLibrary.Enumeration;
using TUserInfo = quaravel.UserCenter.TUserInfo;
using UserTypeEnum = quaravel.UserCenter.UserTypeEnum;
using RWXCom = quaravel.PubilcValue.RWXCom;

namespace QQGroup.AppMain {
    public partial class TMainForm: Form {
        private readonly string maintitle = quaravel.PubilcValue.RWXCom.GetOEM("Title");

        /// <summary>
        /// Public so other code can reach it; KeyTopFrom_OutKeyword drives this control's search
        /// box and buttons directly.
        /// </summary>
        public QQGroup.AppMain.MainControl.UserDataBase userData;
        public QQGroup.AppMain.MainControl.UserDataCollect userCollect;
        public QQGroup.AppMain.MainControl.UserQQCollect userQQCollect;

        private readonly string website = quaravel.PubilcValue.RWXCom.GetOEM("Website");
        private readonly string helpurl = quaravel.PubilcValue.RWXCom.GetOEM("helplink");
        private readonly string announceurl = quaravel.PubilcValue.RWXCom.GetOEM("announcelink");
        private readonly string adurl = quaravel.PubilcValue.RWXCom.GetOEM("adlink");
        private readonly ImageList imglist = new ImageList() { ImageSize = new Size(1, 17) };

        /// <summary>
        /// Shared by the UI thread and the CheckOnline, CheckExp and ad threads; CheckOnline can
        /// replace the whole object on re-login, and CheckExp can demote its UserType.
        /// </summary>
        TUserInfo LoginUser;
        /// <summary>
        /// UserName and Password are copied at construction so they can be written back after a
        /// re-login overwrites LoginUser.
        /// </summary>
        string UserName = "";
        string Password = "";
        long LastCheck = 0;
        /// <summary>
        /// Set by CheckExp after the first expiry message, which ends that thread's loop so the
        /// message shows only once.
        /// </summary>
        bool DisableShow = false;

        /// <summary>
        /// Lives only during the constructor: it is disposed and nulled right after StartSubThread,
        /// so SetForm calls must stay inside the constructor's startup steps.
        /// </summary>
        SubForm.TConnForm Form_LoadTip;

        /// <summary>
        /// Position in RWXCom.Announces_NoPop for the next rotation tick; wraps to 0 at the
        /// end of the list.
        /// </summary>
        int AnnouncementIndex = 0;

        /// <summary>
        /// OneCheck forces CheckFunc's first pass to query the server; ShowTimeOut keeps its expiry
        /// message from repeating.
        /// </summary>
        bool OneCheck = true;
        bool ShowTimeOut = false;

        /// <summary>
        /// lstAd1 holds ads whose AdLocation is "1" and lstAd2 holds all others; ShowAdTip fills
        /// both on load, and the rotation thread reads them.
        /// </summary>
        private List<AdInfo> lstAd1;
        private List<AdInfo> lstAd2;
        int AdIndex1 = 0;
        int AdIndex2 = 0;

        /// <summary>
        /// Delegate types used with Invoke so background threads can run these setters on the UI
        /// thread.
        /// </summary>
        private delegate void DSetAnnouncement(string Text, string URL);
        private delegate void DSetProgressBar(int Max, int Value);

        /// <summary>
        /// Order matters: the tip form must exist before the three startup steps call SetForm on
        /// it, and it is disposed before the data controls are created.
        /// </summary>
        public TMainForm(TUserInfo TLoginUser) {
            UserName = TLoginUser.UserName;
            Password = TLoginUser.Password;
            LoginUser = TLoginUser;
            InitializeComponent();
            Form_LoadTip = new TConnForm();
            Form_LoadTip.Show();
            LoadSomeData();
            Time.Sleep(200);
            LoadInterface();
            Time.Sleep(200);
            StartSubThread();
            Time.Sleep(200);
            Form_LoadTip.Dispose();
            Form_LoadTip = null;
            // Selects function 1 so panelData is visible and its toolbar button highlighted before
            // the form first shows.
            SwitchGroup(1);

            // UserDataBase receives the form itself as well as the user, unlike the other two
            // controls.
            userData = new MainControl.UserDataBase(this, LoginUser);
            this.panelData.Controls.Add(userData);
            userData.Group_tsm_Export.Click += Group_tsm_Export_Click;
            userData.Group_tsm_EditExportFormat.Click += Group_tsm_EditExportFormat_Click;

            userCollect = new MainControl.UserDataCollect(LoginUser);
            panelCollect.Controls.Add(userCollect);

            userQQCollect = new MainControl.UserQQCollect(LoginUser);
            panelQQCollect.Controls.Add(userQQCollect);
        }

        /// <summary>
        /// 显示数据加载提示
        /// </summary>
        private void LoadSomeData() {
            // Only updates the tip text with 200 ms pauses between messages; no data is loaded
            // here.
            Form_LoadTip.SetForm("正在加载分组数据");
            Time.Sleep(200);
            Form_LoadTip.SetForm("分组数据加载完成");
            Time.Sleep(200);
            Form_LoadTip.SetForm("正在加载分类数据");
            Time.Sleep(200);
            Form_LoadTip.SetForm("分类数据加载完成");
            Time.Sleep(200);
            Form_LoadTip.SetForm("正在获取最新数据版本");
            Time.Sleep(200);
            Form_LoadTip.SetForm("获取最新数据版本完成");
        }

        /// <summary>
        /// 加载界面数据
        /// </summary>
        private void LoadInterface() {
            Form_LoadTip.SetForm("正在初始化主窗体界面");
            Time.Sleep(200);
            // The version is Constant.SoftVersion formatted with F1, so the title ends in "V7.5".
            this.Text = string.Format("{0}　V{1:F1}", maintitle, AppObject.Constant.SoftVersion); //初始化窗体标题
            menu_Help_Website.Tag = website;         //初始化官方网站
            menu_Help_Help.Tag = helpurl;
            // The custom button is shown only when its name setting is non-empty and its enable
            // flag is exactly "1"; otherwise it stays hidden.
            if (!string.IsNullOrEmpty(quaravel.PubilcValue.RWXCom.GetOEM("custommenuname"))) {
                toolStripButton5.Text = quaravel.PubilcValue.RWXCom.GetOEM("custommenuname");   //初始化推荐菜单
                if (quaravel.PubilcValue.RWXCom.GetOEM("enablecustommenuname") == "1") {
                    toolStripButton5.Visible = true;
                } else {
                    toolStripButton5.Visible = false;
                }
            } else {
                toolStripButton5.Visible = false;
            }

            //初始化登录用户
            string username = "";
            // Names longer than 10 characters keep only the first 9 plus "..."; a 12-character
            // name shows 9 characters, while a 10-character name is kept whole.
            if (LoginUser.UserName.Length > 10) username = LoginUser.UserName.Substring(0, 9) + "...[用户中心]";
            else username = LoginUser.UserName + "[用户中心]";
            status_UserName.Text = username;
            // TestUser and FreeUser get their own labels, and every other user type is shown as
            // paid.
            status_UserType.Text = string.Format("账户类型：{0}",
                (LoginUser.UserType == UserTypeEnum.TestUser) ? "测试用户" : (LoginUser.UserType == UserTypeEnum.FreeUser) ? "普通用户" : "收费用户");
            //初始化用户过期时间
            status_ExpireTime.Text = string.Format("到期时间：{0}", LoginUser.ExpTime.ToString("yyyy-MM-dd"));
            //初始化官方网站
            status_Website.Text = string.Format("【官方网站】{0}", website);
            // The Tag keeps the bare address apart from the decorated label text.
            status_Website.Tag = website;
            Form_LoadTip.SetForm("主窗体界面初始化完成");
        }

        /// <summary>
        /// 加载线程
        /// </summary>
        private void StartSubThread() {
            Form_LoadTip.SetForm("准备加载主窗体");
            Time.Sleep(200);
            Thread ThreadCheck;
            // Background threads, so none of these endless loops keeps the process alive after the
            // main form closes.
            ThreadCheck = new Thread(new ThreadStart(CheckOnline)); //启动在线检测线程
            ThreadCheck.IsBackground = true;
            ThreadCheck.Start();

            ThreadCheck = new Thread(new ThreadStart(CheckExp)); //启动过期检测
            ThreadCheck.IsBackground = true;
            ThreadCheck.Start();

            // Announcement and ad rotation run only for the Mainland service location; elsewhere
            // the announcement menu item is disposed, so SetAnnouncement is never reached.
            if (quaravel.PubilcValue.RWXCom.ServiceLoc == EnumerationServerLoc.Mainland) {
                ThreadCheck = new Thread(new ThreadStart(ScrollAnnouncement));   //启动公告滚动线程
                ThreadCheck.IsBackground = true;
                ThreadCheck.Start();
            } else {
                this.menu_Announcement.Dispose();
            }

            Form_LoadTip.SetForm("主窗体加载完成");
        }

        /// <summary>
        /// 检测是否在线
        /// </summary>
        private void CheckOnline() {
            // Counts consecutive failed re-login attempts; reset only by a later "Success" check.
            int Count = 0;
            TUserInfo TmpUser;
            while (true) {
                // The server's answer is a status string, and on "Success" TmpUser carries the
                // fresh account data.
                string Ret = quaravel.UserCenter.Check(LoginUser.uid, LoginUser.Password, out TmpUser);
                if (Ret == "Not Find UID") {
                    // Retries the login once a second; once more than 30 attempts have been made,
                    // it shows the disconnect warning instead of retrying and goes back to the
                    // 30-second checks.
                    while (true) {
                        Count++;
                        if (Count > 30) {
                            MsgBox.Show(MsgBox.MsgBoxType.WarningOk,
                                this,
                                "与服务器连接已被断开，将禁用搜索功能。请检查您的网络是否正常");
                            break;
                        } else {
                            // Login replaces LoginUser through its out parameter, so the saved
                            // name and password are written back into the new object.
                            string ret = quaravel.UserCenter.Login(LoginUser.UserName, LoginUser.Password, out LoginUser);
                            if (ret == "Success") {
                                LoginUser.UserName = UserName;
                                LoginUser.Password = Password;
                                break;
                            } else {
                                Thread.Sleep(1000);
                            }
                        }
                    }
                } else if (Ret == "Password Error") {
                    // A password mismatch ends the application; the resulting close is not a user
                    // close, so the exit confirmation in FormClosing is skipped.
                    MsgBox.Show(MsgBox.MsgBoxType.WarningOk,
                        this,
                        "您的登录密码可能被修改或不正确，您被迫下线！如有疑问请与在线客服联系！");
                    Application.Exit();
                } else if (Ret == "Database connect error") {
                    MsgBox.Show(MsgBox.MsgBoxType.WarningOk,
                        this,
                        "数据库连接失败，请联系在线客服协助解决");
                } else if (Ret == "Success") {
                    // Only type and expiry are copied from the check result, so the rest of
                    // LoginUser, including any CheckExp demotion of UserType, is overwritten only
                    // in those two fields.
                    Count = 0;
                    LoginUser.UserType = TmpUser.UserType;
                    LoginUser.ExpTime = TmpUser.ExpTime;

                    // The labels are set on the UI thread once the window exists; a failure, such
                    // as a disposed form, is swallowed as in SetAnnouncement.
                    MethodInvoker setStatus = delegate {
                        status_UserType.Text = string.Format("账户类型：{0}",
                            (LoginUser.UserType == UserTypeEnum.TestUser) ? "测试用户" : (LoginUser.UserType == UserTypeEnum.FreeUser) ? "普通用户" : "收费用户");
                        //初始化用户过期时间
                        status_ExpireTime.Text = string.Format("到期时间：{0}", LoginUser.ExpTime.ToString("yyyy-MM-dd"));
                    };
                    try {
                        if (this.InvokeRequired) this.Invoke(setStatus); else setStatus();
                    } catch {
                    }
                }
                // Thirty seconds between server checks, whatever the outcome.
                Thread.Sleep(30000);
            }
        }
        /// <summary>
        /// 检测是否过期
        /// </summary>
        private void CheckExp() {
            // Polls once a second until expiry is first seen, then stops.
            while (!DisableShow) {
                if (DateTime.Now > LoginUser.ExpTime) {
                    // Both branches demote the user to FreeUser, which makes
                    // Group_tsm_Export_Click refuse exports; only the message differs between paid
                    // and other users.
                    if (LoginUser.UserType == UserTypeEnum.VipUser) {
                        MsgBox.Show(MsgBox.MsgBoxType.OK,
                            this,
                            "您的使用时间已到，将禁用搜索和导出功能。\n请联系客服续费。");
                        LoginUser.UserType = UserTypeEnum.FreeUser;
                    } else {
                        MsgBox.Show(MsgBox.MsgBoxType.OK,
                            this,
                            "您的试用时间已到，将禁用搜索功能。\n请联系客服购买。");
                        LoginUser.UserType = UserTypeEnum.FreeUser;
                    }
                    DisableShow = true;
                }
                Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// 滚动公告
        /// </summary>
        private void ScrollAnnouncement() {
            // Each 10-second tick advances both ad rotations and the announcement. ShowAdTip
            // already displayed index 0, so the first tick shows it again; with 3 ads the order is
            // 0, 1, 2, 0.
            // The ad labels are set on the UI thread once the window exists, as SetAnnouncement
            // does for the announcement.
            string Context = "";
            MethodInvoker setAds = delegate {
                if (lstAd1 != null && lstAd1.Count > 0) {
                    Sta_lbl_Ad1.Text = lstAd1[AdIndex1].Title;
                    Sta_lbl_Ad1.Tag = lstAd1[AdIndex1].Url;
                    AdIndex1++;
                    if (AdIndex1 >= lstAd1.Count) {
                        AdIndex1 = 0;
                    }
                }

                if (lstAd2 != null && lstAd2.Count > 0) {
                    Sta_lbl_Ad2.Text = lstAd2[AdIndex2].Title;
                    Sta_lbl_Ad2.Tag = lstAd2[AdIndex2].Url;
                    AdIndex2++;
                    if (AdIndex2 >= lstAd2.Count) {
                        AdIndex2 = 0;
                    }
                }
            };
            while (true) {
                try {
                    if (this.InvokeRequired) this.Invoke(setAds); else setAds();
                } catch {
                }

                // Announcements longer than 35 characters show their first 35 followed by "...";
                // an empty or null list shows the no-announcement text.
                if (RWXCom.Announces_NoPop != null && RWXCom.Announces_NoPop.Count != 0) {
                    if (RWXCom.Announces_NoPop[AnnouncementIndex].Context.Length > 35)
                        Context = RWXCom.Announces_NoPop[AnnouncementIndex].Context.Substring(0, 35) + "...";
                    else
                        Context = RWXCom.Announces_NoPop[AnnouncementIndex].Context;

                    SetAnnouncement("公告：" + Context, RWXCom.Announces_NoPop[AnnouncementIndex].Url);

                    AnnouncementIndex++;
                    if (AnnouncementIndex >= RWXCom.Announces_NoPop.Count) AnnouncementIndex = 0;
                } else {
                    SetAnnouncement("公告：暂无公告", "");
                }

                Thread.Sleep(10000);
            }
        }
        /// <summary>
        /// 设置公告
        /// </summary>
        /// <param name="Text"></param>
        private void SetAnnouncement(string Text, string URL) {
            // Re-invokes itself on the UI thread when called from a background thread; any
            // failure, such as a disposed form during shutdown, is swallowed.
            try {
                if (this.InvokeRequired) {
                    this.Invoke(new DSetAnnouncement(this.SetAnnouncement), Text, URL);
                } else {
                    menu_Announcement.Text = Text;
                    menu_Announcement.Tag = URL;
                }
            } catch {
            }
        }
        /// <summary>
        /// 设置进度条
        /// </summary>
        public void SetProgressBar(int Max, int Value) {
            try {
                if (this.InvokeRequired) {
                    this.Invoke(new DSetProgressBar(this.SetProgressBar), Max, Value);
                } else {
                    // Value is clamped to Max, so Max 100 with Value 120 shows 100; a negative
                    // Value makes the setter throw, and the catch discards it.
                    status_QueryProgress.Minimum = 0;
                    status_QueryProgress.Maximum = Max;
                    status_QueryProgress.Value = (Value > Max) ? Max : Value;

                }
            } catch {
            }
        }

        /// <summary>
        /// Runs once when the form first loads; ShowAdTip must run before the rotation thread's
        /// first tick reads lstAd1 and lstAd2.
        /// </summary>
        private void TMainForm_Load(object sender, EventArgs e) {
            ShowAdTip();
            // Loads a counting page with a fixed id and the brand setting into the hidden browser
            // control.
            WebCount.Navigate("http://backend.example/ipcount.php?softid=" + AppObject.Constant.SoftID + "&from=" + quaravel.PubilcValue.RWXCom.GetOEM("brandi"));
            if (quaravel.PubilcValue.RWXCom.ServiceLoc == EnumerationServerLoc.Mainland) {
                // Res\AnnContent.txt remembers the last popup text shown. If any popup item equals
                // it, the prompt is scheduled after 20 s and no popup appears. Otherwise each
                // differing item encountered is written in turn, so the file ends with the last
                // one, and item 0 pops up with a 3-minute prompt delay.
                if (RWXCom.Announce_Pop != null && RWXCom.Announce_Pop.Count > 0) {
                    //检测公告内容，确定还有没有新内容
                    string contentPath = Application.StartupPath + "\\Res\\AnnContent.txt";
                    if (System.IO.File.Exists(contentPath)) {
                        string context = System.IO.File.ReadAllText(contentPath);
                        foreach (var item in RWXCom.Announce_Pop) {
                            if (!item.Context.Equals(context)) {
                                System.IO.File.WriteAllText(contentPath, item.Context);
                            } else {
                                ScheduleQR(20000);
                                return;
                            }
                        }
                    } else {
                        // First run with no file: item 0 is recorded and then shown below.
                        System.IO.File.WriteAllText(contentPath, RWXCom.Announce_Pop[0].Context);
                    }

                    AnnounceItem ai = RWXCom.Announce_Pop[0];
                    string text = ai.Context + "\r\n";
                    string url = ai.Url;
                    QQGroup.AppMain.SubForm.TAnnouncEment t_Announcement = new SubForm.TAnnouncEment(text, url);
                    t_Announcement.Show();

                    ScheduleQR(180000);
                }
            }
        }

        /// <summary>
        /// Skipped for the "Test" user or when the subscribe status is non-zero. The "announcement"
        /// setting stores today's date as yyyy-MM-dd, so the prompt is scheduled at most once per
        /// calendar day.
        /// </summary>
        private void ScheduleQR(int Delay) {
            var subscribeStatus = WeiXinAPIUtil.GetDeviceWeiXinSubscribeStatus();
            if (this.UserName != "Test" && subscribeStatus.SubScribeStatus == 0) {
                string lastDate = BizQQSend.AppLogin.QR.RegUnit.GetSetting("announcement");
                if (!DateTime.Now.ToString("yyyy-MM-dd").Equals(lastDate)) {
                    string verifyCode = subscribeStatus.VeryfyCode;
                    QR_Para para = new QR_Para();
                    para.Delay = Delay;
                    para.VerifyCode = verifyCode;

                    Thread th = new Thread(ShowQR);
                    // The thread needs STA to host a form; ShowDialog then runs its own message
                    // loop on it. As a background thread it ends with the program, so a close
                    // before the delay ends shows no prompt.
                    th.SetApartmentState(ApartmentState.STA);
                    th.IsBackground = true;
                    th.Start(para);
                    // The date is saved as soon as the thread starts, so closing the app before
                    // the delay ends still counts the day as used.
                    BizQQSend.AppLogin.QR.RegUnit.SaveSetting("announcement", DateTime.Now.ToString("yyyy-MM-dd"));
                }
            }
        }

        /// <summary>
        /// Carries the delay and verify code through the single object argument that Thread.Start
        /// accepts.
        /// </summary>
        public class QR_Para {
            int delay;
            string verifyCode;
            public int Delay {
                get { return delay; }
                set { delay = value; }
            }
            public string VerifyCode {
                get { return verifyCode; }
                set { verifyCode = value; }
            }
        }

        /// <summary>
        /// Sleeps the full delay on its own thread, then blocks that thread in a modal window until
        /// the user closes it.
        /// </summary>
        private void ShowQR(object Parameter) {
            QR_Para para = Parameter as QR_Para;
            System.Threading.Thread.Sleep(para.Delay);

            var t_TAnnouncEment = new SubForm.TAnnouncEment("点击进入官方免费提供的“抽奖赠送活动”页面，有机会获得【软件的1年使用权限】或【全套网络营销教程】等礼品...", "", para.VerifyCode);
            t_TAnnouncEment.ShowDialog();
        }

        /// <summary>
        /// Only closes started by the user ask for confirmation; answering No cancels the close.
        /// </summary>
        private void TMainForm_FormClosing(object sender, FormClosingEventArgs e) {
            if (e.CloseReason == CloseReason.UserClosing) {
                e.Cancel = (MsgBox.Show(MsgBox.MsgBoxType.YesNo, this, "真的要退出吗？")
                    == DialogResult.No);
            }
        }

        private void TMainForm_FormClosed(object sender, FormClosedEventArgs e) {
            // Ends the session on the server once the form is gone.
            quaravel.UserCenter.Out(LoginUser.uid);
        }

        #region 主菜单

        //退出软件
        private void menu_Function_Exit_Click(object sender, EventArgs e) {
            Close();
        }
        //编辑群列表格式
        private void menu_EditExportFormat_Group_Click(object sender, EventArgs e) {
            // Each editor is modal and disposed by the using block when it closes.
            using (TOutputEdit_Group t_TOutputEdit = new TOutputEdit_Group()) {
                t_TOutputEdit.ShowDialog(this);
            }
        }
        //编辑QQ列表格式
        private void menu_EditExportFormat_QQ_Click(object sender, EventArgs e) {
            using (TOutputEdit_QQ t_TOutputEdit = new TOutputEdit_QQ()) {
                t_TOutputEdit.ShowDialog(this);
            }
        }
        //编辑公开群列表格式
        private void menu_EditExportFormat_Coll_Click(object sender, EventArgs e) {
            using (TOutputEdit_Coll t_TOutputEdit = new TOutputEdit_Coll()) {
                t_TOutputEdit.ShowDialog(this);
            }
        }
        //编辑QQ内已有成员导出格式
        private void menu_EditExportFormat_QQGroup_Click(object sender, EventArgs e) {
            using (TOutputEdit_QQGroup t_TOutputEdit = new TOutputEdit_QQGroup()) {
                t_TOutputEdit.ShowDialog(this);
            }
        }

        //打开使用教程
        private void Link_Click(object sender, EventArgs e) {
            // Wired to both the website and tutorial menu items, and reached from the status-bar
            // website link too; all of them open the tutorial window, which is not disposed here.
            TCourseVoids t_course = new TCourseVoids();
            t_course.Show();
        }
        //投诉建议
        private void menu_Help_Complaints_Click(object sender, EventArgs e) {
            using (TComplaints t_TComplaints = new TComplaints()) {
                t_TComplaints.ShowDialog(this);
            }
        }

        #endregion
        #region 状态栏

        //关键词排行
        private void menu_Top_Click(object sender, EventArgs e) {
            // Non-modal; keywords the window raises through OutKeyword arrive at
            // KeyTopFrom_OutKeyword.
            TKeywordTop t_TKeywordTop = new TKeywordTop();
            t_TKeywordTop.OutKeyword += new TKeywordTop.DOutKeyword(KeyTopFrom_OutKeyword);
            t_TKeywordTop.Show();
        }
        private void KeyTopFrom_OutKeyword(string Keyword) {
            // Accepts a keyword only when both search buttons are enabled and still show their
            // idle captions; if either is busy, the user is told to retry later.
            if (!userData.Group_btn_StartSearch.Enabled || !userData.QQ_btn_StartSearch.Enabled ||
                userData.Group_btn_StartSearch.Text != "开始搜索QQ群" || userData.QQ_btn_StartSearch.Text != "提取勾选群的群成员") {
                MsgBox.Show(MsgBox.MsgBoxType.OK, this, "正在进行其他任务，请稍后再试。");
                return;
            }

            userData.Group_txt_KeyWord.Text = Keyword;
            // Puts the keyword in the group search box and starts the search as if the button were
            // clicked.
            userData.Group_btn_StartSearch.PerformClick();
        }

        //官方网站
        private void status_Website_Click(object sender, EventArgs e) {
            menu_Help_Website.PerformClick();
        }

        private void Group_tsm_EditExportFormat_Click(object sender, EventArgs e) {
            menu_EditExportFormat_Group.PerformClick();
        }
        //导出群数据
        private void Group_tsm_Export_Click(object sender, EventArgs e) {
            // Only VipUser may export, so a user demoted by CheckExp is refused here.
            if (LoginUser.UserType != UserTypeEnum.VipUser) {
                MsgBox.Show(MsgBox.MsgBoxType.OK, this, "普通用户和免费试用用户不支持导出数据。\n若想导出数据，请联系客服购买。");
                return;
            }
            // With no format set, the editor opens modally, and the method returns if the format
            // is still empty afterwards.
            if (string.IsNullOrEmpty(GlobalSettings.Group_Text_Format)) {
                MsgBox.Show(MsgBox.MsgBoxType.OK, this,
                    "您尚未设置导出格式或导出格式为空\n请点击确定以进行设置");
                menu_EditExportFormat_Group.PerformClick();
                if (string.IsNullOrEmpty(GlobalSettings.Group_Text_Format))
                    return;
            }
            using (SaveFileDialog dlg = new SaveFileDialog() { Filter = "文本文件(*.txt)|*.txt" }) {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                List<string> lines = new List<string>();
                foreach (var g in userData.Groups)
                    lines.Add(GlobalSettings.Group_Text_Format.Replace("{G}", g.GroupNum.ToString()).Replace("{N}", g.Name).Replace("{I}", g.Info));
                System.IO.File.WriteAllLines(dlg.FileName, lines);
            }
        }
        /// <summary>
        /// 获取此QQ群所在的表
        /// </summary>
        private int GetGroupTableName(long GroupNum) {
            // Integer division by 100000: group 123456789 maps to 1234.
            return (int)(GroupNum / 100000);
        }
        /// <summary>
        /// 按照群号分表获取数据库表名
        /// </summary>
        private static int GetTableGroupByGroup(long GroupNum) {
            // Drops the last four digits: 123456789 gives "12345", so 12345. Numbers with fewer
            // than 5 digits are returned whole, so 4321 gives 4321.
            string Num = GroupNum.ToString();
            if (Num.Length < 5) return Convert.ToInt32(Num);
            else return Convert.ToInt32(Num.Substring(0, Num.Length - 4));
        }
        /// <summary>
        /// 按照群号分表获取数据库表名
        /// </summary>
        private static int GetTableGroupByAll(long GroupNum) {
            // Same digit drop, then modulo 2000: 123456789 gives 12345 % 2000 = 345, and 4321
            // gives 321.
            string Num = GroupNum.ToString();
            if (Num.Length < 5) return Convert.ToInt32(Num) % 2000;
            else return Convert.ToInt32(Num.Substring(0, Num.Length - 4)) % 2000;
        }

        #region 检测功能开启

        /// <summary>
        /// Loops every 680 ms. The expiry message shows once, guarded by ShowTimeOut. Count rises
        /// on every pass and is reset only by a successful check, so a failed check warns once more
        /// than three passes have passed since the last success.
        /// </summary>
        private void CheckFunc() {
            int Count = 0;
            while (true) {
                Count++;
                if (DateTime.Now > LoginUser.ExpTime && !ShowTimeOut) {
                    ShowTimeOut = true;
                    MsgBox.Show(MsgBox.MsgBoxType.OK,
                        this,
                        "您的使用时间已到，将禁用搜索和导出功能。\n请联系客服续费。");
                }
                // The server is queried on the first pass and whenever the clock's second reads 0.
                // Because of the 680 ms step, that can happen once or twice in a given minute.
                // Test users are never queried.
                if ((DateTime.Now.Second == 0 || OneCheck) && LoginUser.UserType != UserTypeEnum.TestUser) {
                    OneCheck = false;
                    bool ret = quaravel.Func.UserCheck.LoginCheck(LoginUser.UserName, LoginUser.Password, "qunchengyuan");
                    if (!ret) {
                        if (Count > 3)
                            MsgBox.Show(MsgBox.MsgBoxType.WarningOk,
                                this,
                                "您的登录密码可能被修改或不正确，您被迫下线！将禁用搜索和导出功能。如有疑问请与管理员联系！");
                    } else {
                        Count = 0;
                    }
                }
                Thread.Sleep(680);
            }
        }

        #endregion
        #endregion
        #region 功能切换

        /// <summary>
        /// Each toolbar button's MergeIndex doubles as its function number for SwitchGroup: 1 to 3
        /// switch panels, 4 tutorial, 5 custom product window, 6 complaints.
        /// </summary>
        private void ToolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            SwitchGroup(e.ClickedItem.MergeIndex);
        }

        private void MenuRegMail_Click(object sender, EventArgs e) {
            // Opens the website setting through the shell.
            System.Diagnostics.Process.Start(website);
        }

        #endregion

        /// <summary>
        /// Indexes 4 to 6 open windows without changing the visible panel. Any other index clears
        /// every button highlight first, and 1 to 3 then show one panel and highlight its button.
        /// </summary>
        private void SwitchGroup(int Index) {
            switch (Index) {
                case 4:
                    TCourseVoids tCourse = new TCourseVoids();
                    tCourse.Show();
                    break;
                case 5:
                    // Passes the custom menu name as the window's caption text together with the
                    // ad link setting.
                    TProducts t_Products = new TProducts(quaravel.PubilcValue.RWXCom.GetOEM("custommenuname"),
                        quaravel.PubilcValue.RWXCom.GetOEM("AdLink"));
                    t_Products.Show();
                    break;
                case 6:
                    menu_Help_Complaints_Click(new object(), new EventArgs());
                    break;
                default:
                    ToolStripButton1.BackgroundImage = null;
                    ToolStripButton2.BackgroundImage = null;
                    ToolStripButton3.BackgroundImage = null;
                    ToolStripButton4.BackgroundImage = null;
                    ToolStripButton6.BackgroundImage = null;
                    switch (Index) {
                        case 1:
                            panelData.Visible = true;
                            panelCollect.Visible = false;
                            panelQQCollect.Visible = false;
                            ToolStripButton1.BackgroundImage = Resources.bg;
                            break;
                        case 2:
                            panelData.Visible = false;
                            panelCollect.Visible = true;
                            panelQQCollect.Visible = false;
                            ToolStripButton2.BackgroundImage = Resources.bg;
                            break;
                        case 3:
                            panelData.Visible = false;
                            panelCollect.Visible = false;
                            panelQQCollect.Visible = true;
                            ToolStripButton3.BackgroundImage = Resources.bg;
                            break;
                        default:
                            break;
                    }
                    break;
            }
        }

        private void MenuDisclaimer_Click(object sender, EventArgs e) {
            MessageBox.Show("　　免责声明：\n\n　　　　该软件属于正规网络营销、推广软件，请\n　　合理、合法的使用该软件，切勿用于违反道德\n　　及影响他人利益的非法用途，若由此造成的不\n　　良后果自行负责，软件开发商不承担任何责任\n　　及损失！", "免责声明", MessageBoxButtons.OK);
        }

        private void StatusLabelLoginUser_Click(object sender, EventArgs e) {
            try {
                // For non-Test users, fetches a login serial and opens the user center in the
                // browser with it and the user name; any failure is ignored.
                if (quaravel.PubilcValue.RWXCom.UserName != "Test") {
                    var ret = AccountValidateUtil.GetLoginSN(quaravel.PubilcValue.RWXCom.UserName, quaravel.PubilcValue.RWXCom.Password);
                    NetWork.OpenLink(string.Format("http://backend.example/index.php?m=home&c=login&a=loginbysn&loginsn={0}&username={1}", ret.LoginSN, quaravel.PubilcValue.RWXCom.UserName));
                }
            } catch {
            }
        }

        /// <summary>
        /// Lists are rebuilt from RWXCom.AdInfoList; AdLocation "1" goes to the first slot and
        /// any other value to the second.
        /// </summary>
        private void ShowAdTip() {
            lstAd1 = new List<AdInfo>();
            lstAd2 = new List<AdInfo>();
            if (RWXCom.AdInfoList != null && RWXCom.AdInfoList.Count > 0) {
                foreach (var item in RWXCom.AdInfoList) {
                    if (item.AdLocation == "1") {
                        lstAd1.Add(item);
                    } else {
                        lstAd2.Add(item);
                    }
                }

                // Shows the first ad of each slot at once, so the labels are filled before the
                // rotation thread's first tick.
                if (lstAd1 != null && lstAd1.Count > 0) {
                    Sta_lbl_Ad1.Text = lstAd1[AdIndex1].Title;
                    Sta_lbl_Ad1.Tag = lstAd1[AdIndex1].Url;
                }

                if (lstAd2 != null && lstAd2.Count > 0) {
                    Sta_lbl_Ad2.Text = lstAd2[AdIndex2].Title;
                    Sta_lbl_Ad2.Tag = lstAd2[AdIndex2].Url;
                }
            } else {
                // With no ads at all, the ad strip is hidden and the form shrinks by its 22-pixel
                // height.
                Sta_Ad.Visible = false;
                this.Height -= 22;
            }
        }

        private void Sta_lbl_Ad1_Click(object sender, EventArgs e) {
            try {
                // The Tag stays null until an ad is assigned, so ToString throws and the catch
                // makes the click do nothing.
                if (!string.IsNullOrEmpty(Sta_lbl_Ad1.Tag.ToString())) {
                    NetWork.OpenLink(Sta_lbl_Ad1.Tag.ToString());
                }
            } catch {
            }
        }

        private void Sta_lbl_Ad2_Click(object sender, EventArgs e) {
            try {
                // Same guard as the first ad slot: no assigned ad, or an empty URL, means no
                // browser is launched.
                if (!string.IsNullOrEmpty(Sta_lbl_Ad2.Tag.ToString())) {
                    NetWork.OpenLink(Sta_lbl_Ad2.Tag.ToString());
                }
            } catch {
            }
        }

        private void Sta_lbl_Ad3_Click(object sender, EventArgs e) {
            // The third label always opens the same fixed page.
            NetWork.OpenLink("http://www.portal.example/news/2015/news1501.html");
        }

        private void status_UserName_MouseMove(object sender, MouseEventArgs e) {
            // The tooltip shows the full name, since the label may be cut to 9 characters.
            status_UserName.ToolTipText = LoginUser.UserName;
            this.Cursor = Cursors.Hand;
        }

        private void Sta_lbl_Ad3_MouseMove(object sender, MouseEventArgs e) {
            // Darkens the link while the mouse is over it; MouseLeave restores gray.
            Sta_lbl_Ad3.LinkColor = Color.Black;
        }

        private void Sta_lbl_Ad3_MouseLeave(object sender, EventArgs e) {
            Sta_lbl_Ad3.LinkColor = Color.Gray;
        }

        private void status_UserName_MouseLeave(object sender, EventArgs e) {
            // Restores the cursor set to a hand by status_UserName_MouseMove.
            this.Cursor = Cursors.Default;
        }
    }
}
