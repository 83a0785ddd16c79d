/*
 * 公开群采集 panel: lists the public groups that QQ's group search finds for the keyword. An
 * empty keyword gets a message, and after the account's expiry collecting is refused.
 */
using System;
using System.Windows.Forms;
using quaravel;
using QQClient;
using TUserInfo = quaravel.UserCenter.TUserInfo;

namespace QQGroup.AppMain.MainControl
{
    public partial class UserDataCollect : UserControl
    {
        TUserInfo LoginUser;

        public UserDataCollect(TUserInfo User)
        {
            InitializeComponent();
            LoginUser = User;
        }

        //采集公开群
        private void Coll_btn_StartSearch_Click(object sender, EventArgs e)
        {
            if (UserDataBase.Expired(LoginUser, this))
                return;
            string keyword = Coll_txt_KeyWord.Text.Trim();
            if (keyword == "")
            {
                MsgBox.Show(MsgBox.MsgBoxType.OK, this, "请输入要搜索的关键词。");
                return;
            }
            Coll_lsv_Group.Items.Clear();
            foreach (QunInfo g in QunService.SearchPublicGroup(keyword))
                Coll_lsv_Group.Items.Add(new ListViewItem(new[] { g.Num.ToString(), g.Name, g.Intro }));
        }
    }
}
