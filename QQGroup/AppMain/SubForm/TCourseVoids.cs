/*
 * Tutorial window: shows the OEM help link in an embedded browser.
 */
using System.Windows.Forms;

namespace QQGroup.AppMain.SubForm
{
    public partial class TCourseVoids : Form
    {
        public TCourseVoids()
        {
            InitializeComponent();
            webBrowser1.Navigate(quaravel.PubilcValue.RWXCom.GetOEM("helplink"));
        }
    }
}
