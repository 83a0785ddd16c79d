/*
 * Stand-ins for the vendor's shared login parts: RegUnit keeps flags in the per-user registry
 * (Mono emulates it), and frmYihaotong tells that the account does not exist and offers the
 * registration link held in linkReg's Tag.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace BizQQSend.AppLogin.QR
{
    public static class RegUnit
    {
        private const string KeyPath = @"Software\BizQQSend\QR";

        public static string GetSetting(string Key)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
                return (key.GetValue(Key) ?? "").ToString();
        }

        public static void SaveSetting(string Key, string Value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
                key.SetValue(Key, Value);
        }
    }
}

namespace BizQQSend.AppMain.SubForm
{
    public class frmYihaotong : Form
    {
        public LinkLabel linkReg;

        public frmYihaotong()
        {
            Text = "提示";
            ClientSize = new Size(280, 110);
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Controls.Add(new Label { Location = new Point(10, 15), Size = new Size(260, 40), Text = "您输入的账号不存在，请先注册账号。" });
            linkReg = new LinkLabel { Location = new Point(10, 65), AutoSize = true, Text = "注册账号" };
            linkReg.LinkClicked += (s, e) =>
            {
                string url = (linkReg.Tag ?? "").ToString();
                if (url != "")
                    quaravel.NetWork.OpenLink(url);
            };
            Controls.Add(linkReg);
        }
    }
}
