/*
 * Stand-in for the vendor's WeChat login window: it shows the verify code to send to the official
 * account, a blank placeholder where the QR picture would be, and a button that asks the WeChat
 * stand-in again. ShowDialog returns true once the device is subscribed, false when closed
 * otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RWXComLibrary.APISdk.ServiceAPI;

namespace WeChat.Login
{
    public class ChouWindow : Form
    {
        public Label lbl_Code;
        public Button btn_Check;

        public ChouWindow(string VerifyCode, string Kind, quaravel.UserCenter.TUserInfo User)
            : this(VerifyCode, Kind, User == null ? "" : User.UserName)
        {
        }

        public ChouWindow(string VerifyCode, string Kind, string User)
        {
            Text = "微信扫码关注";
            ClientSize = new Size(260, 300);
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Controls.Add(new PictureBox { Location = new Point(55, 10), Size = new Size(150, 150), BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle });
            lbl_Code = new Label { Location = new Point(10, 170), Size = new Size(240, 60), TextAlign = ContentAlignment.MiddleCenter, Text = string.Format("请用微信扫码关注公众号，\n并发送验证码：{0}", VerifyCode) };
            btn_Check = new Button { Location = new Point(80, 250), Size = new Size(100, 28), Text = "我已关注" };
            btn_Check.Click += btn_Check_Click;
            Controls.Add(lbl_Code);
            Controls.Add(btn_Check);
        }

        private void btn_Check_Click(object sender, EventArgs e)
        {
            if (WeiXinAPIUtil.GetDeviceWeiXinSubscribeStatus().SubScribeStatus != 0)
                DialogResult = DialogResult.OK;
            else
                lbl_Code.Text += "\n尚未关注，请关注后再试。";
        }

        public new bool? ShowDialog()
        {
            return base.ShowDialog() == DialogResult.OK;
        }
    }
}
