/*
 * Drives the main window's panels through their own buttons and toolbar, for a demo user who has
 * just logged in. Each test clicks search, extract, collect or export controls inside Ui.Run. It
 * then checks the texts Ui.Run returns and what the list views, button captions and progress bar
 * hold afterwards. The constructor saves the announcement file and the prompt-day setting before
 * overwriting them, and Dispose writes both back. The tests therefore share the "App" collection,
 * which keeps them from running in parallel. Controls are found by name through Find, and Switch
 * changes panels by raising the toolbar's protected click handler through reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QQGroup.AppMain;
using QQGroup.AppMain.SubForm;
using quaravel;
using Xunit;
using static QQGroup.AppObject.Variable;

namespace QQGroup.Tests
{
    /// <summary>
    /// Each test opens the main window for the demo account and closes it again. Showing it
    /// writes Res/AnnContent.txt and the day of the delayed prompt; both are preset so that no
    /// popup comes, and restored afterwards.
    /// </summary>
    [Collection("App")]
    public class PanelTests : IDisposable
    {
        /// <summary>
        /// The refusal text for an expired user; the expiry test counts how many times it comes
        /// back from Ui.Run.
        /// </summary>
        const string Refused = "您的使用时间已到，已禁用搜索功能。\n请联系客服购买。";
        static readonly string AnnFile = Path.Combine(AppFixture.Dir, "Res", "AnnContent.txt");
        /// <summary>
        /// Read in a field initialiser, so it runs before the constructor overwrites the file; null
        /// records that there was no file, which Dispose turns back into a deletion.
        /// </summary>
        readonly string SavedAnn = File.Exists(AnnFile) ? File.ReadAllText(AnnFile) : null;
        /// <summary>
        /// Field initialisers run before the constructor body, so this holds the day as it was
        /// before the constructor stores today's date.
        /// </summary>
        readonly string SavedPromptDay = BizQQSend.AppLogin.QR.RegUnit.GetSetting("announcement");
        readonly UserCenter.TUserInfo User;
        readonly TMainForm Main;

        public PanelTests()
        {
            File.WriteAllText(AnnFile, quaravel.PubilcValue.RWXCom.Announce_Pop[0].Context);
            BizQQSend.AppLogin.QR.RegUnit.SaveSetting("announcement", DateTime.Now.ToString("yyyy-MM-dd"));
            // User is filled through the out parameter and kept, because later tests change its
            // UserType and ExpTime after the window has been built with it.
            UserCenter.Login("demo", "123456", out User);
            Main = new TMainForm(User);
            Main.Show();
        }

        public void Dispose()
        {
            MainFormTests.PutAway(Main);
            // A null SavedAnn means the file did not exist before the test, so it is deleted
            // rather than left holding the preset text.
            if (SavedAnn == null)
                File.Delete(AnnFile);
            else
                File.WriteAllText(AnnFile, SavedAnn);
            BizQQSend.AppLogin.QR.RegUnit.SaveSetting("announcement", SavedPromptDay);
        }

        static T Find<T>(Control Root, string Name) where T : Control
        {
            // Searches all descendants; Single throws when the name is missing or appears more
            // than once, so a renamed or duplicated control fails the test here.
            return (T)Root.Controls.Find(Name, true).Single();
        }

        static string[] Column(ListView List, int Index)
        {
            // Gives the text of one sub-item column for each row, in list order; an Index past a
            // row's sub-items throws.
            return List.Items.Cast<ListViewItem>().Select(i => i.SubItems[Index].Text).ToArray();
        }

        /// <summary>Raises the toolbar's ItemClicked as a mouse click does; Mono's PerformClick raises only Click.</summary>
        void Switch(int Button)
        {
            // Buttons are looked up by the name ToolStripButton followed by the number, so
            // Switch(2) clicks ToolStripButton2.
            ToolStrip strip = Find<ToolStrip>(Main, "ToolStrip");
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(strip, new object[] { new ToolStripItemClickedEventArgs(strip.Items["ToolStripButton" + Button]) });
        }

        static bool Shown(Control Panel)
        {
            // Looks at the parent rather than the panel itself; the switching tests use this to
            // tell which panel is in view.
            return Panel.Parent.Visible;
        }

        void Search(string Keyword)
        {
            // Waiting for the button to be enabled again is how the tests know a search has
            // finished before they check lists or click further.
            Main.userData.Group_txt_KeyWord.Text = Keyword;
            Main.userData.Group_btn_StartSearch.PerformClick();
            Ui.WaitFor(() => Main.userData.Group_btn_StartSearch.Enabled);
        }

        /// <summary>Answers Mono's save dialog (an internal form whose owner is the dialog) with a file name.</summary>
        static Action<Form> SaveAs(string FileName)
        {
            return f =>
            {
                const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                // The form handed over is the dialog's internal form; its private owner field
                // leads back to the FileDialog, whose private name box is filled and whose save
                // button is clicked as a user would.
                object dialog = f.GetType().GetField("owner", flags).GetValue(f);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = FileName;
                ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dialog)).PerformClick();
            };
        }

        [Fact]
        public void DataBase_SearchesThenExtractsCheckedGroups_WithBusyCaptionsAndProgress()
        {
            var data = Main.userData;
            var groups = Find<ListView>(data, "Group_lsv_Group");
            var members = Find<ListView>(data, "QQ_lsv_QQ");
            var bar = (ToolStripProgressBar)Find<StatusStrip>(Main, "status_Main").Items["status_QueryProgress"];
            data.Group_txt_KeyWord.Text = "营销";

            // The busy captions and the zero progress value are checked straight after each click,
            // while the work is still running, so these asserts must stay ahead of the waits.
            var texts = Ui.Run(() =>
            {
                data.Group_btn_StartSearch.PerformClick();
                Assert.False(data.Group_btn_StartSearch.Enabled);
                Assert.Equal("正在搜索...", data.Group_btn_StartSearch.Text);
                Ui.WaitFor(() => data.Group_btn_StartSearch.Enabled);
                // Checks the first and third groups; the member list then holds only their two
                // group numbers, and the bar counts to two.
                groups.Items[0].Checked = groups.Items[2].Checked = true;
                data.QQ_btn_StartSearch.PerformClick();
                Assert.False(data.QQ_btn_StartSearch.Enabled);
                Assert.Equal("正在提取...", data.QQ_btn_StartSearch.Text);
                Assert.Equal(0, bar.Value);
                Ui.WaitFor(() => data.QQ_btn_StartSearch.Enabled);
            });

            // No text came back from Ui.Run, so neither click raised a prompt.
            Assert.Empty(texts);
            Assert.Equal("开始搜索QQ群", data.Group_btn_StartSearch.Text);
            Assert.Equal("提取勾选群的群成员", data.QQ_btn_StartSearch.Text);
            Assert.Equal(12, groups.Items.Count);
            Assert.Equal(new[] { "100235871", "网络营销交流群", "分享网络营销、推广引流经验" }, groups.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text));
            Assert.Equal(new[] { "1107127993", "阳光男孩", "男", "51", "100235871", "群主" }, members.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            // Column 4 of the member list holds each member's group number; Distinct keeps
            // first-seen order, so the first checked group comes first.
            Assert.Equal(new[] { "100235871", "101873265" }, Column(members, 4).Distinct());
            Assert.Equal(8, members.Items.Count);
            // After extraction, both the maximum and the value equal the number of checked groups.
            Assert.Equal(2, bar.Maximum);
            Assert.Equal(2, bar.Value);
        }

        [Fact]
        public void DataBase_AsksForKeywordAndCheckedGroups_AndUnpaidUserExtractsAtMostTenGroups()
        {
            var data = Main.userData;
            var groups = Find<ListView>(data, "Group_lsv_Group");
            var members = Find<ListView>(data, "QQ_lsv_QQ");

            var texts = Ui.Run(() =>
            {
                // The empty keyword gives the first prompt; the second search fills the group list
                // for the extraction clicks.
                Search("");
                Search("营销");
                // Clicked first with nothing checked, then with eleven groups checked, one more
                // than the limit for the demo user; both clicks are refused and the member list
                // stays empty.
                data.QQ_btn_StartSearch.PerformClick();
                foreach (ListViewItem item in groups.Items.Cast<ListViewItem>().Take(11))
                    item.Checked = true;
                data.QQ_btn_StartSearch.PerformClick();
            });

            Assert.Equal(new[] { "请输入要搜索的关键词。", "请先勾选要提取成员的QQ群。", "普通用户和免费试用用户每次最多提取10个群的成员。\n若想一次提取更多，请联系客服购买。" }, texts);
            Assert.Empty(members.Items);

            // Raising the same User to VIP after the window was built lets the eleven groups,
            // still checked, go through.
            User.UserType = UserCenter.UserTypeEnum.VipUser;
            texts = Ui.Run(() =>
            {
                data.QQ_btn_StartSearch.PerformClick();
                Ui.WaitFor(() => data.QQ_btn_StartSearch.Enabled);
            });
            Assert.Empty(texts);
            // Eleven distinct group numbers in column 4 show that every checked group was
            // extracted, not just ten.
            Assert.Equal(11, Column(members, 4).Distinct().Count());
        }

        [Fact]
        public void AfterExpiry_EveryPanelRefusesToSearch()
        {
            var data = Main.userData;
            // An expiry one second in the past puts every panel's search on the refused path.
            User.ExpTime = DateTime.Now.AddSeconds(-1);
            data.Group_txt_KeyWord.Text = "营销";
            // Keywords are filled in so the empty-keyword prompt cannot answer first.
            Find<TextBox>(Main.userCollect, "Coll_txt_KeyWord").Text = "考研";

            var texts = Ui.Run(() =>
            {
                data.Group_btn_StartSearch.PerformClick();
                data.QQ_btn_StartSearch.PerformClick();
                Switch(2);
                Find<Button>(Main.userCollect, "Coll_btn_StartSearch").PerformClick();
                Switch(3);
                Find<Button>(Main.userQQCollect, "QQGroup_btn_ReadMember").PerformClick();
                // The main window's own expiry notice comes within a second.
                Ui.Pump(1500);
            });

            // Four clicks give four refusals; counting instead of comparing the whole list leaves
            // out the window's own expiry notice.
            Assert.Equal(4, texts.Count(t => t == Refused));
            Assert.Empty(Find<ListView>(data, "Group_lsv_Group").Items);
            Assert.Empty(Find<ListView>(Main.userCollect, "Coll_lsv_Group").Items);
            Assert.Empty(Find<ListView>(Main.userQQCollect, "QQGroup_lsv_Member").Items);
        }

        [Fact]
        public void PublicAndQQCollect_ListWhatQQHolds()
        {
            var list = Find<ListView>(Main.userCollect, "Coll_lsv_Group");
            var collect = Find<Button>(Main.userCollect, "Coll_btn_StartSearch");
            Switch(2);
            Assert.True(Shown(Main.userCollect));
            Assert.False(Shown(Main.userData));

            // An empty keyword yields only the keyword prompt on this panel as well.
            Assert.Equal(new[] { "请输入要搜索的关键词。" }, Ui.Run(collect.PerformClick));
            Find<TextBox>(Main.userCollect, "Coll_txt_KeyWord").Text = "考研";
            Assert.Empty(Ui.Run(collect.PerformClick));
            // Group numbers sit in column 0 of this list.
            Assert.Equal(new[] { "225640319", "226871054" }, Column(list, 0));
            Assert.Equal("考研数学刷题群", list.Items[1].SubItems[1].Text);

            Switch(3);
            Assert.True(Shown(Main.userQQCollect));
            var members = Find<ListView>(Main.userQQCollect, "QQGroup_lsv_Member");
            Assert.Empty(Ui.Run(Find<Button>(Main.userQQCollect, "QQGroup_btn_ReadMember").PerformClick));
            Assert.Equal(14, members.Items.Count);
            Assert.Equal(new[] { "301256478", "305847129", "318864205" }, Column(members, 4).Distinct());
            // The row's Tag carries its CollectionInfo, so the stored fields are checked against
            // the group column shown in the same row.
            var info = (CollectionInfo)members.Items[5].Tag;
            Assert.Equal(new object[] { 2035444310L, "物业小刘", "305847129", "小区业主群", UserCenter.AuthEnum.群主 },
                new object[] { info.Num, info.Nick, members.Items[5].SubItems[4].Text, info.GroupName, info.Auth });
        }

        [Fact]
        public void GroupExport_RefusedUnpaid_OffersEditorWithoutFormat_ThenWritesOneLinePerGroup()
        {
            var data = Main.userData;
            string savedFormat = GlobalSettings.Group_Text_Format;
            // A unique temp name keeps runs apart; the finally block deletes the file and restores
            // the saved format even when an assert fails.
            string file = Path.Combine(Path.GetTempPath(), "h5-export-" + Guid.NewGuid().ToString("N") + ".txt");
            try
            {
                Search("运营");
                // The search ran as the unpaid demo user, so the first export is refused.
                Assert.Equal(new[] { "普通用户和免费试用用户不支持导出数据。\n若想导出数据，请联系客服购买。" }, Ui.Run(data.Group_tsm_Export.PerformClick));

                User.UserType = UserCenter.UserTypeEnum.VipUser;
                GlobalSettings.Group_Text_Format = "";
                string editor = null;
                // With an empty format, the handlers answer the prompt with OK, then record the
                // name of the form that opens next and close it.
                var texts = Ui.Run(data.Group_tsm_Export.PerformClick, Ui.Ok, f => { editor = f.GetType().Name; f.Close(); });
                Assert.Equal(new[] { "您尚未设置导出格式或导出格式为空\n请点击确定以进行设置" }, texts);
                Assert.Equal("TOutputEdit_Group", editor);

                // The expected lines show this format writing group number, name and introduction
                // for each of the three groups the keyword found.
                GlobalSettings.Group_Text_Format = "{G}|{N}|{I}";
                Assert.Empty(Ui.Run(data.Group_tsm_Export.PerformClick, SaveAs(file)));
                Assert.Equal(new[] {
                    "101873265|淘宝卖家交流圈|店铺运营、直通车与活动营销",
                    "102349987|深圳电商运营|电商运营、营销推广资源对接",
                    "107915032|社群运营学习群|社群运营、裂变与活动营销" }, File.ReadAllLines(file));
            }
            finally
            {
                GlobalSettings.Group_Text_Format = savedFormat;
                File.Delete(file);
            }
        }
    }
}
