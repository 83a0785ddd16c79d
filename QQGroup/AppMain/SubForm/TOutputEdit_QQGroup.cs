/*
 * Loads a saved row layout and e-mail flag from a local settings file, lets the user edit the
 * layout with placeholder buttons, and saves both when OK is clicked. The file holds a list of
 * strings: the layout at index 0 and the flag as "True" or "False" in the last slot. Every change
 * to the layout refreshes a read-only preview that fills each placeholder with fixed sample
 * values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ClassLibrary1;
using System.Security.Cryptography;



namespace QQGroup.AppMain.SubForm
{
    public partial class TOutputEdit_QQGroup : Form
    {
        /// <summary>
        /// Read by GetXml and written by SaveXml.
        /// </summary>
        string filePath = Application.StartupPath + "\\Data\\SettingQQ.xml";
        public TOutputEdit_QQGroup()
        {
            InitializeComponent();

            Text_lbl_Tip.Text = "提示说明　请在格式文本中输入您要导出数据的文本格式，当导出数据时将按照您格式文本中\n"
                               + "　　　　　的格式导出。您可以在格式文本中使用如下变量（注意区分大小写）：\n\n"

                               + "{G}:代表群号　{N}:代表群名称　{Q}:代表成员QQ　{M}:代表成员昵称 {I}:代表群简介　{P}:代表成员身份\n\n"

                               + "　　　　　举个例子说明，比如您的列表中有如下两条群数据：\n"
                               + "          群号　  群名称  　成员QQ  　成员昵称  群简介　成员身份\n"
                               + "        100001　中国移动　123456    移动客服　  移动客服群  群主\n"
                               + "        100002　中国联通　654321    联通客服　  联通客服群  成员\n\n"

                               + "　　　　　若您在格式文本中输入“{G},{N}”，则导出后的文本格式如下：\n"
                               + "　　　　　100001,中国移动\n"
                               + "　　　　　100002,中国联通\n\n"

                               + "　　　　　两条导出数据之间将用回车换行符分隔开，写入到您定义的文本文件中！";



            // Drops the second page, which the designer adds as the Excel format page, so only the
            // text layout page is shown.
            tab_Main.TabPages.RemoveAt(1);
            // Runs after InitializeComponent so the controls exist before the stored values are
            // copied into them.
            GetXml();
        }

        private void GetXml()
        {
            UserInfoXml xml = new UserInfoXml();
            List<string> list = xml.DeSerialize<List<string>>(filePath);
            // Only the exact string "True" checks the box.
            if (list[list.Count-1].ToString()=="True")
            {
                chk_Email.Checked = true;
            }
            else
            {
                chk_Email.Checked = false;
            }
            // Setting Text raises TextChanged, which already builds the preview; the steps below
            // build the same preview again.
            Text_txt_FormatText.Text = list[0].ToString();
            string tempStr = Text_txt_FormatText.Text;
            // Replace is ordinal and case-sensitive, so "{g}" stays literal; for example "{G},{N}"
            // becomes "100001,中国移动".
            tempStr = tempStr.Replace("{G}", "100001");
            tempStr = tempStr.Replace("{N}", "中国移动");
            tempStr = tempStr.Replace("{Q}", "123456");
            tempStr = tempStr.Replace("{M}", "移动客服");
            tempStr = tempStr.Replace("{I}", "群介绍");
            tempStr = tempStr.Replace("{P}", "群主");
            Text_txt_Preview.Text = tempStr;
            Text_txt_FormatText.Focus();
            Text_txt_FormatText.SelectionLength = 0;
            
        }

        #region 按钮操作
        /// <summary>
        /// Rebuilds the preview from the whole layout on every change, so typing, loading and
        /// button inserts all keep it current.
        /// </summary>
        private void Text_txt_FormatText_TextChanged(object sender, EventArgs e)
        {
            string tempStr = Text_txt_FormatText.Text;
            tempStr = tempStr.Replace("{G}", "100001");
            tempStr = tempStr.Replace("{N}", "中国移动");
            tempStr = tempStr.Replace("{Q}", "123456");
            tempStr = tempStr.Replace("{M}", "移动客服");
            tempStr = tempStr.Replace("{I}", "群介绍");
            tempStr = tempStr.Replace("{P}", "群主");
            Text_txt_Preview.Text = tempStr;
            Text_txt_FormatText.Focus();
            Text_txt_FormatText.SelectionLength = 0;
        }

        private void Text_btn_InsertVar_QQNick_Click(object sender, EventArgs e)
        {
            // Puts the button's Tag, "{M}" here, at the caret or over the selection, which raises
            // TextChanged and refreshes the preview; the other insert handlers do the same with
            // their own Tag.
            Text_txt_FormatText.SelectedText = ((Button)sender).Tag.ToString();
        }

        private void Text_btn_InsertVar_QQ_Click(object sender, EventArgs e)
        {
            Text_txt_FormatText.SelectedText = ((Button)sender).Tag.ToString();
        }

        private void Text_btn_InsertVar_Nick_Click(object sender, EventArgs e)
        {
            Text_txt_FormatText.SelectedText = ((Button)sender).Tag.ToString();
        }

        private void Text_btn_InsertVar_Group_Click(object sender, EventArgs e)
        {
            Text_txt_FormatText.SelectedText = ((Button)sender).Tag.ToString();
        }

        private void Text_btn_InsertVar_Info_Click(object sender, EventArgs e)
        {
            Text_txt_FormatText.SelectedText = ((Button)sender).Tag.ToString();
        }

        private void Text_btn_InsertVar_Pid_Click(object sender, EventArgs e)
        {
            Text_txt_FormatText.SelectedText = ((Button)sender).Tag.ToString(); 
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            SaveXml();

            // Ends the dialog as the Cancel button does, once the settings file is written.
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region Excel
        private void SaveXml()
        {
            UserInfoXml xml = new UserInfoXml();
            List<string> list = new List<string>();
            // Order matches what GetXml reads: layout first, flag last.
            list.Add(Text_txt_FormatText.Text);
            list.Add(chk_Email.Checked.ToString());
            xml.Serialize<List<string>>(list, filePath);
        }
        #endregion
    }
}
