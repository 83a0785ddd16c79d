/*
 * Corner pop-up that fades in, stays about a minute, then fades out. Three timers share the form's
 * opacity: timer2 raises it, timer1 counts seconds before starting timer3, and timer3 lowers it
 * until both stop at zero, where an announcement closes. Clicking the message opens a link or, when
 * the form is built with a captcha, a login window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QQGroup.AppMain.SubForm
{
    public partial class TAnnouncEment : Form
    {
        /// <summary>
        /// Sets IsQR, which sends a click on the message to the login window with the captcha.
        /// </summary>
        public TAnnouncEment(string Msg, string Url, string sCaptcha)
        {
            InitializeComponent();
            pictureBox1.Image = Image.FromFile(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Res", "Image", "dsilggdX1.png"));
            label2.Text = string.Format("{0}　V{1:N1}",quaravel.PubilcValue.RWXCom.GetOEM("Title"), AppObject.Constant.SoftVersion);
            m_Message = Msg;
            IsQR = true;
            Captcha = sCaptcha;
        }

        public TAnnouncEment(string Msg, string Url)
        {
            InitializeComponent();
            pictureBox1.Image = Image.FromFile(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Res", "Image", "dsilggdX1.png"));
            label2.Text = string.Format("{0}　V{1:N1}",quaravel.PubilcValue.RWXCom.GetOEM("Title"), AppObject.Constant.SoftVersion);
            m_Message = Msg;
            m_Url = Url;
        }

        string m_Message = "";
        string m_Url = "";
        int index = 0;
        bool IsQR = false;
        string Captcha = "";

        private void TAnnouncEment_Load(object sender, EventArgs e)
        {
            System.Drawing.Rectangle rect = Screen.PrimaryScreen.WorkingArea;
            // Places the form in the bottom-right corner of the primary screen's working area.
            this.Top = rect.Height - this.Height;
            this.Left = rect.Width - this.Width;
            label1.Text = m_Message;
            timer1.Enabled = true;
            timer2.Enabled = true;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            timer3.Enabled = true;
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // Hovering swaps in the second button image; MouseLeave restores the first. The
            // image replaced is disposed, so each move leaves no image behind.
            Image old = pictureBox1.Image;
            pictureBox1.Image = Image.FromFile(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Res", "Image", "dsilggdX2.png"));
            old?.Dispose();
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            Image old = pictureBox1.Image;
            pictureBox1.Image = Image.FromFile(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Res", "Image", "dsilggdX1.png"));
            old?.Dispose();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            index++;
            // timer1 ticks every 1000 ms, so the 60th tick starts the fade-out after about 60
            // seconds.
            if (index == 60)
            {
                timer3.Enabled = true;
                timer1.Enabled = false;
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Adds 0.04 per 40 ms tick; from the initial 0.01 it reaches 1.0 on the 25th tick,
            // about one second.
            this.Opacity += 40 * 0.001;
            if (this.Opacity >= 1.0)
            {
                timer2.Enabled = false;
            }
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
            // Same step downward; stopping timer1 as well keeps it from starting the fade again
            // after a click. A faded-out announcement is closed; the QR prompt stays open, since
            // the login window its click opens runs on the prompt's message loop.
            this.Opacity -= 40 * 0.001;
            if (this.Opacity <= 0)
            {
                timer1.Enabled = false; timer3.Enabled = false;
                if (!IsQR) this.Close();
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {
            if (IsQR)
            {
                WeChat.Login.ChouWindow chouWindow = new WeChat.Login.ChouWindow(Captcha, "user", quaravel.PubilcValue.RWXCom.UserName);
                chouWindow.Show();
            }
            else
            {
                // The link is handed to explorer.exe, and the pop-up then fades out.
                System.Diagnostics.Process.Start("explorer.exe", m_Url);
                timer3.Enabled = true;
            }
        }
    }
}
