/*
 * Checks a server for a newer version number and, if one is found, tells the user, opens a web
 * page, starts a separate updater program and ends the application. An empty reply, including any
 * download failure, shows an error and also ends the application.
 */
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
        /// <summary>
        /// The server's reply is compared with this number to decide whether to update.
        /// </summary>
        public const double Version = 1.9;

        private static string GetUrlText(Uri Uri, Encoding Coding, int TimeOut)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest) WebRequest.Create(Uri);
                // The timeout is given in seconds and converted to milliseconds, so 30 becomes
                // 30000.
                request.Timeout = TimeOut * 1000;
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream(), Coding))
                {
                    return reader.ReadToEnd();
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
                Process process = new Process();
                process.StartInfo.FileName = cmd;
                process.StartInfo.Arguments = arg;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.RedirectStandardInput = false;
                process.StartInfo.RedirectStandardOutput = false;
                process.StartInfo.RedirectStandardError = false;
                process.StartInfo.CreateNoWindow = true;
                process.Start();
                // Close only frees this Process object's resources; it does not wait for the
                // started program or stop it.
                process.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("升级程序启动失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        public static void CheckUpdate(int AppID, string WebUrl)
        {
            string newVersion = GetUrlText(new Uri("https://validate.updates.example/ver.asp?softid=qunchengyuan"), Encoding.Default, 30);
            if ((newVersion != null) && (newVersion != ""))
            {
                // Parsing uses the invariant culture, so a reply of "2.0" reads as 2.0 regardless
                // of the local decimal separator, and 2.0 > 1.9 starts the update.
                if (Convert.ToDouble(newVersion, CultureInfo.InvariantCulture) > Version)
                {
                    MessageBox.Show(string.Format("软件已升级到 {0} 版，点击确定后软件将自动升级到最新版本。", newVersion));
                    try
                    {
                        NetWork.OpenLink(WebUrl);
                    }
                    catch
                    {
                    }
                    // The updater gets one argument: a download address and this executable's file
                    // name, joined by "|".
                    Execute(Application.StartupPath + "\\update.exe", "https://download.updates.example/tqqcy_update.rar|" + Path.GetFileName(Application.ExecutablePath), null);
                    // The application exits right after starting the updater, without waiting for
                    // it.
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
