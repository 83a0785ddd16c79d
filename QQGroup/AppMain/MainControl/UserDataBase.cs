/*
 * 大数据采集 panel. A search lists the groups of the vendor's group database whose name or
 * introduction holds the keyword, each with a check box; extraction then lists the members of the
 * checked groups, moving the main form's progress bar one step per group. Both jobs run on a
 * background thread and hand their results to the UI thread; meanwhile their button is disabled
 * and shows a busy caption, and gets its exact caption back when done, which TMainForm's keyword
 * ranking relies on. After the account's expiry both are refused, and a user who has not paid
 * extracts at most 10 groups at a time. TMainForm hooks up the group list's context menu items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using quaravel;
using RWXComLibrary.APISdk.Model.GroupOutput;
using RWXComLibrary.APISdk.ServiceAPI;
using TUserInfo = quaravel.UserCenter.TUserInfo;
using UserTypeEnum = quaravel.UserCenter.UserTypeEnum;

namespace QQGroup.AppMain.MainControl
{
    public partial class UserDataBase : UserControl
    {
        /// <summary>
        /// The groups now listed, in list order; TMainForm's export writes one line for each.
        /// </summary>
        public readonly List<GroupItem> Groups = new List<GroupItem>();

        TMainForm MainForm;
        /// <summary>
        /// The same object as TMainForm's, so the expiry and type it refreshes are seen here.
        /// </summary>
        TUserInfo LoginUser;

        public UserDataBase(TMainForm Main, TUserInfo User)
        {
            InitializeComponent();
            MainForm = Main;
            LoginUser = User;
        }

        /// <summary>
        /// The expiry rule of all three panels: after the account's expiry, says so and gives true.
        /// </summary>
        internal static bool Expired(TUserInfo User, IWin32Window Owner)
        {
            if (DateTime.Now <= User.ExpTime)
                return false;
            MsgBox.Show(MsgBox.MsgBoxType.OK, Owner, "您的使用时间已到，已禁用搜索功能。\n请联系客服购买。");
            return true;
        }

        //搜索QQ群
        private void Group_btn_StartSearch_Click(object sender, EventArgs e)
        {
            if (Expired(LoginUser, this))
                return;
            string keyword = Group_txt_KeyWord.Text.Trim();
            if (keyword == "")
            {
                MsgBox.Show(MsgBox.MsgBoxType.OK, this, "请输入要搜索的关键词。");
                return;
            }
            Group_btn_StartSearch.Enabled = false;
            Group_btn_StartSearch.Text = "正在搜索...";
            new Thread(() => SearchGroup(keyword)) { IsBackground = true }.Start();
        }

        private void SearchGroup(string Keyword)
        {
            List<GroupItem> found = GroupDataUtil.SearchGroup(Keyword);
            Invoke(new Action(() =>
            {
                Groups.Clear();
                Groups.AddRange(found);
                Group_lsv_Group.Items.Clear();
                foreach (GroupItem g in found)
                    Group_lsv_Group.Items.Add(new ListViewItem(new[] { "", g.GroupNum.ToString(), g.Name, g.Info }) { Tag = g });
                Group_btn_StartSearch.Text = "开始搜索QQ群";
                Group_btn_StartSearch.Enabled = true;
            }));
        }

        //提取勾选群的群成员
        private void QQ_btn_StartSearch_Click(object sender, EventArgs e)
        {
            if (Expired(LoginUser, this))
                return;
            List<GroupItem> groups = Group_lsv_Group.CheckedItems.Cast<ListViewItem>().Select(i => (GroupItem)i.Tag).ToList();
            if (groups.Count == 0)
            {
                MsgBox.Show(MsgBox.MsgBoxType.OK, this, "请先勾选要提取成员的QQ群。");
                return;
            }
            if (LoginUser.UserType != UserTypeEnum.VipUser && groups.Count > 10)
            {
                MsgBox.Show(MsgBox.MsgBoxType.OK, this, "普通用户和免费试用用户每次最多提取10个群的成员。\n若想一次提取更多，请联系客服购买。");
                return;
            }
            QQ_btn_StartSearch.Enabled = false;
            QQ_btn_StartSearch.Text = "正在提取...";
            QQ_lsv_QQ.Items.Clear();
            MainForm.SetProgressBar(groups.Count, 0);
            new Thread(() => ExtractMember(groups)) { IsBackground = true }.Start();
        }

        private void ExtractMember(List<GroupItem> CheckedGroups)
        {
            for (int i = 0; i < CheckedGroups.Count; i++)
            {
                List<MemberItem> members = GroupDataUtil.GetGroupMember(CheckedGroups[i].GroupNum);
                Invoke(new Action(() =>
                {
                    foreach (MemberItem m in members)
                        QQ_lsv_QQ.Items.Add(new ListViewItem(new[] { m.QQ.ToString(), m.Nick, m.Gender.ToString(), m.Age.ToString(), m.GroupNum.ToString(), m.Auth.ToString() }));
                }));
                MainForm.SetProgressBar(CheckedGroups.Count, i + 1);
            }
            Invoke(new Action(() =>
            {
                QQ_btn_StartSearch.Text = "提取勾选群的群成员";
                QQ_btn_StartSearch.Enabled = true;
            }));
        }
    }
}
