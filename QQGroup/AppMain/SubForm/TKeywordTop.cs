/*
 * Keyword ranking: lists the most searched keywords from the ranking service, most searched first.
 * Double-clicking a keyword or pressing the search button raises OutKeyword with it; the button
 * with nothing chosen asks the user to choose one.
 */
using System;
using System.Windows.Forms;
using quaravel;
using RWXComLibrary.Service;

namespace QQGroup.AppMain.SubForm
{
    public partial class TKeywordTop : Form
    {
        public delegate void DOutKeyword(string Keyword);
        public event DOutKeyword OutKeyword;

        public TKeywordTop()
        {
            InitializeComponent();
            int rank = 0;
            foreach (KeywordInfo item in KeywordService.GetKeywordTop())
            {
                rank++;
                lv_Keyword.Items.Add(new ListViewItem(new string[] { rank.ToString(), item.Keyword, item.Count.ToString() }));
            }
        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            if (lv_Keyword.SelectedItems.Count == 0)
            {
                MsgBox.Show(MsgBox.MsgBoxType.OK, this, "请先选择一个关键词。");
                return;
            }
            if (OutKeyword != null)
                OutKeyword(lv_Keyword.SelectedItems[0].SubItems[1].Text);
        }

        private void lv_Keyword_DoubleClick(object sender, EventArgs e)
        {
            btn_Search.PerformClick();
        }
    }
}
