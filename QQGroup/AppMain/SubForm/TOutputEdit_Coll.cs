/*
 * Edits the public-group export format with the group variables and a live preview. It is kept
 * like the QQ-group member format: a list of strings in a file under Data, the format at index 0.
 * OK saves it; Cancel leaves the file unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ClassLibrary1;

namespace QQGroup.AppMain.SubForm
{
    public partial class TOutputEdit_Coll : Form
    {
        string filePath = Application.StartupPath + "\\Data\\SettingColl.xml";

        public TOutputEdit_Coll()
        {
            InitializeComponent();
            lbl_Tip.Text = OutputFormat.Tip("GNI", "{G},{N}");
            List<string> list = new UserInfoXml().DeSerialize<List<string>>(filePath);
            // A missing or unreadable file reads as null, which counts as an empty format.
            txt_Format.Text = (list != null && list.Count > 0) ? list[0] : "";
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
            new UserInfoXml().Serialize<List<string>>(new List<string> { txt_Format.Text }, filePath);
            this.DialogResult = DialogResult.OK;
        }
    }
}
