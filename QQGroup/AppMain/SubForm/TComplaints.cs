/*
 * Complaints and suggestions box: sends the typed text with the user name as JSON to the OEM
 * complaint link and reports whether that worked. Empty text is refused before anything is sent.
 */
using System;
using System.Text;
using System.Windows.Forms;
using quaravel;

namespace QQGroup.AppMain.SubForm
{
    public partial class TComplaints : Form
    {
        public TComplaints()
        {
            InitializeComponent();
        }

        private void btn_Send_Click(object sender, EventArgs e)
        {
            if (txt_Content.Text.Trim() == "")
            {
                MsgBox.Show(MsgBox.MsgBoxType.Error, this, "请输入您的投诉或建议内容。");
                return;
            }
            string json = "{\"username\":" + JsonString(quaravel.PubilcValue.RWXCom.UserName)
                        + ",\"content\":" + JsonString(txt_Content.Text) + "}";
            try
            {
                new PostDatebase().PostSyncPostJson(quaravel.PubilcValue.RWXCom.GetOEM("complaintlink"), json);
            }
            catch
            {
                MsgBox.Show(MsgBox.MsgBoxType.Error, this, "提交失败，请检查网络后重试。");
                return;
            }
            MsgBox.Show(MsgBox.MsgBoxType.OK, this, "提交成功，感谢您的反馈！");
            this.Close();
        }

        /// <summary>
        /// Quotes a string for JSON: backslash, quote and control characters are escaped.
        /// </summary>
        private static string JsonString(string Value)
        {
            StringBuilder sb = new StringBuilder("\"");
            foreach (char c in Value)
            {
                if (c == '\\' || c == '"')
                    sb.Append('\\').Append(c);
                else if (c < ' ')
                    sb.AppendFormat("\\u{0:x4}", (int)c);
                else
                    sb.Append(c);
            }
            return sb.Append('"').ToString();
        }
    }
}
