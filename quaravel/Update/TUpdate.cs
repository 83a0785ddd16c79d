namespace quaravel.Update
{
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Windows.Forms;

    public class TUpdate
    {
        public const double Var = 1.9;

        private static string GetUrlText(Uri Uri, Encoding Coding, int TimeOut)
        {
            try
            {
                HttpWebRequest request1 = (HttpWebRequest) WebRequest.Create(Uri);
                request1.Timeout = TimeOut * 0x3e8;
                using (StreamReader reader1 = new StreamReader(request1.GetResponse().GetResponseStream(), Coding))
                {
                    return reader1.ReadToEnd();
                }
            }
            catch
            {
            }
            return "";
        }

        private static void Execute(string cmd, string arg, string confirm)
        {
            try
            {
                Process process1 = new Process();
                process1.StartInfo.FileName = cmd;
                process1.StartInfo.Arguments = arg;
                process1.StartInfo.UseShellExecute = false;
                process1.StartInfo.RedirectStandardInput = false;
                process1.StartInfo.RedirectStandardOutput = false;
                process1.StartInfo.RedirectStandardError = false;
                process1.StartInfo.CreateNoWindow = true;
                process1.Start();
                process1.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("升级程序启动失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        public static void CheckUpdate(int AppID, string WebUrl)
        {
            string text1 = GetUrlText(new Uri("https://validate.updates.example/ver.asp?softid=qunchengyuan"), Encoding.Default, 0x1e);
            if ((text1 != null) && (text1 != ""))
            {
                if (Convert.ToDouble(text1, CultureInfo.InvariantCulture) > Var)
                {
                    MessageBox.Show(string.Format("软件已升级到 {0} 版，点击确定后软件将自动升级到最新版本。", text1));
                    try
                    {
                        NetWork.OpenLink(WebUrl);
                    }
                    catch
                    {
                    }
                    Execute(Application.StartupPath + "\\update.exe", "https://download.updates.example/tqqcy_update.rar|" + Path.GetFileName(Application.ExecutablePath), null);
                    Environment.Exit(0);
                }
            }
            else
            {
                MessageBox.Show("不能连接到服务器,请联系管理员", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Environment.Exit(0);
            }
        }
    }
}
