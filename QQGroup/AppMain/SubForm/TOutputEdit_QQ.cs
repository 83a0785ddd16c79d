/*
 * Edits the member-list export format (QQ_Text_Format in the global settings) with the member
 * variables, the member's group included, and a live preview. OK saves it to Data\Setting.cfg;
 * Cancel leaves it unchanged.
 */
using System;
using System.Windows.Forms;
using QQGroup.AppObject;

namespace QQGroup.AppMain.SubForm
{
    public partial class TOutputEdit_QQ : Form
    {
        public TOutputEdit_QQ()
        {
            InitializeComponent();
            lbl_Tip.Text = OutputFormat.Tip("QMG", "{Q},{M}");
            txt_Format.Text = Variable.GlobalSettings.QQ_Text_Format;
            // Setting Text raises TextChanged, which builds the preview; the caret goes to the end
            // so the insert buttons append.
            txt_Format.SelectionStart = txt_Format.TextLength;
        }

        private void txt_Format_TextChanged(object sender, EventArgs e)
        {
            txt_Preview.Text = OutputFormat.Preview(txt_Format.Text, "QMG");
        }

        private void btn_Var_Click(object sender, EventArgs e)
        {
            // Puts the button's Tag at the caret or over the selection.
            txt_Format.SelectedText = ((Button)sender).Tag.ToString();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            Variable.GlobalSettings.QQ_Text_Format = txt_Format.Text;
            Variable.GlobalSettings.SaveSetting(Variable.DataDir + "Setting.cfg");
            this.DialogResult = DialogResult.OK;
        }
    }
}
