/*
 * The main window's dialogs, opened the way TMainForm opens them: the loading tip, the complaints
 * box, the keyword ranking and the three export-format editors. (The tutorial is only an embedded
 * browser, which shows nothing under Mono.)
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QQGroup.AppMain.SubForm;
using QQGroup.AppObject;
using Xunit;

namespace QQGroup.Tests
{
    [Collection("App")]
    public class DialogTests
    {
        /// <summary>
        /// Searches the whole control tree of the form by name, and Single throws unless exactly
        /// one control matches, so a renamed or duplicated control fails the test here rather than
        /// later.
        /// </summary>
        static T Ctl<T>(Form F, string Name) where T : Control
        {
            return (T)F.Controls.Find(Name, true).Single();
        }

        [Fact]
        public void LoadingTip_PaintsEachMessageAtOnce()
        {
            using (TConnForm tip = new TConnForm())
            {
                // The tip is shown first so that its label has a handle and can be painted at all.
                tip.Show();
                Label text = Ctl<Label>(tip, "lbl_Tip");
                string painted = null;
                // The Paint handler records the text at the moment of painting, so the assertion
                // after SetForm passes only if SetForm repaints the label before it returns.
                text.Paint += (s, e) => painted = text.Text;
                tip.SetForm("正在加载分组数据");
                Assert.Equal("正在加载分组数据", painted);
            }
        }

        [Fact]
        public void Complaints_RefusesEmptyText_SendsAndRecordsTheRest()
        {
            // The last line of this log is compared with the JSON that the second send should
            // produce.
            string log = Path.Combine(AppFixture.Dir, "stubs", "complaints.log");
            string user = quaravel.PubilcValue.RWXCom.UserName;
            // RWXCom is shared by every test, so the user name is set to a known value for the
            // JSON and restored in finally.
            quaravel.PubilcValue.RWXCom.UserName = "demo";
            try
            {
                // The clicks run after the handler returns, so Ui.Run's timer can answer the
                // message boxes that they open.
                var texts = Ui.Run(() => { using (TComplaints t = new TComplaints()) t.ShowDialog(); }, f => f.BeginInvoke(new Action(() =>
                {
                    // The first click, with the box still empty, must be refused with a prompt;
                    // the second, after text with a newline, a backslash and a quote is typed,
                    // must succeed.
                    Button send = Ctl<Button>(f, "btn_Send");
                    send.PerformClick();
                    Ctl<TextBox>(f, "txt_Content").Text = "搜索太慢\n请改进\\\"";
                    send.PerformClick();
                })));
                Assert.Equal(new[] { "请输入您的投诉或建议内容。", "提交成功，感谢您的反馈！" }, texts);
                Assert.Equal("{\"username\":\"demo\",\"content\":\"搜索太慢\\u000a请改进\\\\\\\"\"}", File.ReadLines(log).Last());
            }
            finally
            {
                quaravel.PubilcValue.RWXCom.UserName = user;
            }
        }

        [Fact]
        public void TutorialAndProducts_OpenFromMenusToolbarAndStatusBar()
        {
            // The main window is opened signed in as demo and put away in finally, even when an
            // assertion fails.
            var main = MainFormTests.Open("demo", "123456");
            try
            {
                MainFormTests.Field<ToolStripMenuItem>(main, "menu_Help_Website").PerformClick();
                MainFormTests.Field<ToolStripMenuItem>(main, "menu_Help_Help").PerformClick();
                MainFormTests.ClickItem(MainFormTests.Field<ToolStripStatusLabel>(main, "status_Website"));
                ToolStrip strip = MainFormTests.Field<ToolStrip>(main, "ToolStrip");
                // OnItemClicked is protected, so it is reached by reflection; it raises the
                // strip's ItemClicked with the named item, as a real click would.
                MethodInfo clicked = typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (string button in new[] { "ToolStripButton4", "toolStripButton5" })
                    clicked.Invoke(strip, new object[] { new ToolStripItemClickedEventArgs(strip.Items[button]) });

                // Five clicks in all: the one TProducts window accounts for one, so each of the
                // other four must open a tutorial window of its own.
                Assert.Equal(4, Application.OpenForms.OfType<TCourseVoids>().Count());
                Assert.Equal("软件推荐", Application.OpenForms.OfType<quaravel.AppMain.SubWindows.TProducts>().Single().Text);
            }
            finally
            {
                // The opened windows are disposed so that later tests counting
                // Application.OpenForms do not see them.
                foreach (Form f in Application.OpenForms.OfType<TCourseVoids>().Cast<Form>().Concat(Application.OpenForms.OfType<quaravel.AppMain.SubWindows.TProducts>()).ToList())
                    f.Dispose();
                MainFormTests.PutAway(main);
            }
        }

        [Fact]
        public void KeywordTop_ChosenKeywordStartsTheBigDataSearch_OrIsRefusedWhileOneRuns()
        {
            var main = MainFormTests.Open("demo", "123456");
            try
            {
                MainFormTests.Field<ToolStripMenuItem>(main, "menu_Top").PerformClick();
                TKeywordTop top = Application.OpenForms.OfType<TKeywordTop>().Single();
                ListView list = Ctl<ListView>(top, "lv_Keyword");
                Button search = Ctl<Button>(top, "btn_Search");
                Assert.Equal("淘宝客", list.Items[0].SubItems[1].Text);
                // With nothing selected, the search must show exactly one message box, the prompt
                // to choose a keyword.
                Assert.Equal(new[] { "请先选择一个关键词。" }, Ui.Run(search.PerformClick));

                list.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "微商").Selected = true;
                // Both clicks run in one action: the first starts the search and shows no box, the
                // second arrives while it runs and gets the only box.
                var texts = Ui.Run(() => { search.PerformClick(); search.PerformClick(); });
                Assert.Equal(new[] { "正在进行其他任务，请稍后再试。" }, texts);
                Assert.Equal("微商", main.userData.Group_txt_KeyWord.Text);
                // The search runs without blocking; the start button comes back enabled when it
                // ends, and WaitFor pumps messages for up to 5 seconds.
                Assert.True(Ui.WaitFor(() => main.userData.Group_btn_StartSearch.Enabled));
                Assert.Equal("微商营销联盟", Ctl<ListView>(main, "Group_lsv_Group").Items[0].SubItems[2].Text);
                top.Close();
            }
            finally
            {
                MainFormTests.PutAway(main);
            }
        }

        [Theory]
        [InlineData(typeof(TOutputEdit_Group), "{G}{N}{I}", "100001中国移动移动客服群")]
        [InlineData(typeof(TOutputEdit_QQ), "{Q}{M}{G}", "123456移动客服100001")]
        [InlineData(typeof(TOutputEdit_Coll), "{G}{N}{I}", "100001中国移动移动客服群")]
        public void Editor_InsertsVariables_OkKeepsAcrossRestart_CancelDoesNot(Type Editor, string Format, string Preview)
        {
            // The settings files are saved as bytes, null for a missing one, so finally can
            // restore each or delete one this test created.
            string[] files = { Path.Combine(AppFixture.Dir, "Data", "Setting.cfg"), Path.Combine(AppFixture.Dir, "Data", "SettingColl.xml") };
            byte[][] saved = files.Select(f => File.Exists(f) ? File.ReadAllBytes(f) : null).ToArray();
            Variable.TGlobalSettings settings = Variable.GlobalSettings;
            try
            {
                string preview = null;
                Open(Editor, f =>
                {
                    // Clearing the format and clicking every button that has a Tag inserts each
                    // variable once in control order; with the sample values, {G}{N}{I} previews
                    // as 100001 then 中国移动 then 移动客服群.
                    Ctl<TextBox>(f, "txt_Format").Text = "";
                    foreach (Button b in f.Controls.OfType<Button>().Where(b => b.Tag != null))
                        b.PerformClick();
                    preview = Ctl<TextBox>(f, "txt_Preview").Text;
                    Ctl<Button>(f, "btn_OK").PerformClick();
                });
                Assert.Equal(Preview, preview);
                // Each reopening follows a restart, which reads the settings file again.
                Variable.GlobalSettings = new Variable.TGlobalSettings(Variable.DataDir + "Setting.cfg");
                // Cancel after changing the text to {G} must leave the saved format, and the third
                // opening closes the window without any button, which must keep it too.
                Assert.Equal(Format, Open(Editor, f =>
                {
                    Ctl<TextBox>(f, "txt_Format").Text = "{G}";
                    Ctl<Button>(f, "btn_Cancel").PerformClick();
                }));
                Variable.GlobalSettings = new Variable.TGlobalSettings(Variable.DataDir + "Setting.cfg");
                Assert.Equal(Format, Open(Editor, Ui.Close));
            }
            finally
            {
                Variable.GlobalSettings = settings;
                for (int i = 0; i < files.Length; i++)
                    if (saved[i] == null) File.Delete(files[i]);
                    else File.WriteAllBytes(files[i], saved[i]);
            }
        }

        [Fact]
        public void QQGroupEditor_InsertsVariables_OkKeepsFormatAndMailFlag_AndGivesTheMainWindowBack()
        {
            string file = Path.Combine(AppFixture.Dir, "Data", "SettingQQ.xml");
            byte[] saved = File.ReadAllBytes(file);
            var main = MainFormTests.Open("demo", "123456");
            try
            {
                string preview = null;
                string[] shown = null;
                // The editor is opened from the menu item, so the check on main.Enabled below
                // covers the path the main window takes.
                Ui.Run(MainFormTests.Field<ToolStripMenuItem>(main, "menu_EditExportFormat_QQGroup").PerformClick, f =>
                {
                    Ctl<Button>(f, "Text_btn_InsertVar_Group").PerformClick();
                    Ctl<CheckBox>(f, "chk_Email").Checked = true;
                    preview = Ctl<TextBox>(f, "Text_txt_Preview").Text;
                    Ctl<Button>(f, "btn_OK").PerformClick();
                });
                // Opening a fresh editor reads back what OK saved: the format and the mail flag.
                Ui.Run(() => { using (var f = new TOutputEdit_QQGroup()) f.ShowDialog(); }, f =>
                {
                    shown = new[] { Ctl<TextBox>(f, "Text_txt_FormatText").Text, Ctl<CheckBox>(f, "chk_Email").Checked.ToString() };
                    f.Close();
                });
                Assert.Equal("100001", preview);
                Assert.Equal(new[] { "{G}", "True" }, shown);
                Assert.True(main.Enabled);
            }
            finally
            {
                // SettingQQ.xml must already exist, since ReadAllBytes above throws otherwise; it
                // is written back whatever the test did.
                File.WriteAllBytes(file, saved);
                MainFormTests.PutAway(main);
            }
        }

        /// <summary>Opens the editor as TMainForm does and returns the format it shows.</summary>
        static string Open(Type Editor, Action<Form> Act)
        {
            string shown = null;
            // The handler reads the format box before running Act, so the value returned is what
            // the editor loaded, not what Act typed.
            Ui.Run(() => { using (Form f = (Form)Activator.CreateInstance(Editor)) f.ShowDialog(); },
                f => { shown = Ctl<TextBox>(f, "txt_Format").Text; Act(f); });
            return shown;
        }
    }
}
