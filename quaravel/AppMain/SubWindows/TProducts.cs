/*
 * Shows the given web address in an embedded browser, titled with the given message.
 */
using System.Windows.Forms;

namespace quaravel.AppMain.SubWindows
{
    public partial class TProducts : Form
    {
        public TProducts(string msg,string url)
        {
            InitializeComponent();
            this.Text = msg;
            webBrowser1.Navigate(url);
        }
    }
}
