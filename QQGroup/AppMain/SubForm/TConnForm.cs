/*
 * Small borderless tip window shown while the main window starts. SetForm puts a message in it and
 * repaints at once, since the caller keeps the UI thread busy between messages.
 */
using System.Windows.Forms;

namespace QQGroup.AppMain.SubForm
{
    public partial class TConnForm : Form
    {
        public TConnForm()
        {
            InitializeComponent();
        }

        public void SetForm(string Text)
        {
            lbl_Tip.Text = Text;
            // Paints the label, which fills the form, now instead of waiting for the message loop.
            lbl_Tip.Refresh();
        }
    }
}
