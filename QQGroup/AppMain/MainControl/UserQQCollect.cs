/*
 * QQ成员采集 panel: reads the members of every group that the user's QQ has joined and lists one
 * CollectionInfo a row, with its group's number and name. After the account's expiry reading is
 * refused.
 */
using System;
using System.Windows.Forms;
using QQClient;
using QQGroup.AppMain.SubForm;
using TUserInfo = quaravel.UserCenter.TUserInfo;

namespace QQGroup.AppMain.MainControl
{
    public partial class UserQQCollect : UserControl
    {
        TUserInfo LoginUser;

        public UserQQCollect(TUserInfo User)
        {
            InitializeComponent();
            LoginUser = User;
        }

        //读取已加群的成员
        private void QQGroup_btn_ReadMember_Click(object sender, EventArgs e)
        {
            if (UserDataBase.Expired(LoginUser, this))
                return;
            QQGroup_lsv_Member.Items.Clear();
            foreach (QunInfo g in QunService.GetJoinedGroup())
            {
                foreach (QunMember m in QunService.GetGroupMember(g.Num))
                {
                    CollectionInfo info = new CollectionInfo
                    {
                        Num = m.Uin,
                        Nick = m.Nick,
                        Gender = m.Gender,
                        Age = m.Age,
                        Auth = m.Role,
                        GroupNum = g.Num,
                        GroupName = g.Name,
                        GroupInfo = g.Intro
                    };
                    QQGroup_lsv_Member.Items.Add(new ListViewItem(new[] { info.Num.ToString(), info.Nick, info.Gender.ToString(), info.Age.ToString(),
                        info.GroupNum.ToString(), info.GroupName, info.Auth.ToString() }) { Tag = info });
                }
            }
        }
    }
}
