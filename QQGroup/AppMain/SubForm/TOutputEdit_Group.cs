/*
 * Edits the group-list export format (Group_Text_Format in the global settings) with the group
 * variables and a live preview. OK saves it to Data\Setting.cfg; Cancel leaves it unchanged.
 */
using System;
using System.Windows.Forms;
using QQGroup.AppObject;

namespace QQGroup.AppMain.SubForm
{
    public partial class TOutputEdit_Group : Form
    {
        public TOutputEdit_Group()
        {
            InitializeComponent();
            lbl_Tip.Text = OutputFormat.Tip("GNI", "{G},{N}");
            txt_Format.Text = Variable.GlobalSettings.Group_Text_Format;
            // Setting Text raises TextChanged, which builds the preview; the caret goes to the end
            // so the insert buttons append.
            txt_Format.SelectionStart = txt_Format.TextLength;
        }

        private void txt_Format_TextChanged(object sender, EventArgs e)
        {
            txt_Preview.Text = OutputFormat.Preview(txt_Format.Text, "GNI");
        }

        private void btn_Var_Click(object sender, EventArgs e)
        {
            // Puts the button's Tag at the caret or over the selection.
            txt_Format.SelectedText = ((Button)sender).Tag.ToString();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            Variable.GlobalSettings.Group_Text_Format = txt_Format.Text;
            Variable.GlobalSettings.SaveSetting(Variable.DataDir + "Setting.cfg");
            this.DialogResult = DialogResult.OK;
        }
    }
}
