/*
 * The start: the update check, then the login dialog, then the main window for the signed-in user.
 */
using System;
using System.Windows.Forms;
using QQGroup.AppLogin;
using QQGroup.AppMain;
using QQGroup.AppObject;
using quaravel;
using quaravel.PubilcValue;
using quaravel.Update;

namespace QQGroup
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            TUpdate.CheckUpdate(Constant.SoftID, RWXCom.GetOEM("website"));
            UserCenter.TUserInfo userInfo;
            if (new TLogin().ShowDialog(out userInfo) == DialogResult.OK)
                Application.Run(new TMainForm(userInfo));
        }
    }
}
