namespace QQGroup.AppMain.SubForm
{
    partial class TKeywordTop
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lv_Keyword = new System.Windows.Forms.ListView();
            this.col_Rank = new System.Windows.Forms.ColumnHeader();
            this.col_Keyword = new System.Windows.Forms.ColumnHeader();
            this.col_Count = new System.Windows.Forms.ColumnHeader();
            this.lbl_Tip = new System.Windows.Forms.Label();
            this.btn_Search = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lv_Keyword
            // 
            this.lv_Keyword.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col_Rank,
            this.col_Keyword,
            this.col_Count});
            this.lv_Keyword.FullRowSelect = true;
            this.lv_Keyword.GridLines = true;
            this.lv_Keyword.HideSelection = false;
            this.lv_Keyword.Location = new System.Drawing.Point(12, 12);
            this.lv_Keyword.MultiSelect = false;
            this.lv_Keyword.Name = "lv_Keyword";
            this.lv_Keyword.Size = new System.Drawing.Size(300, 300);
            this.lv_Keyword.TabIndex = 0;
            this.lv_Keyword.UseCompatibleStateImageBehavior = false;
            this.lv_Keyword.View = System.Windows.Forms.View.Details;
            this.lv_Keyword.DoubleClick += new System.EventHandler(this.lv_Keyword_DoubleClick);
            // 
            // col_Rank
            // 
            this.col_Rank.Text = "排名";
            this.col_Rank.Width = 50;
            // 
            // col_Keyword
            // 
            this.col_Keyword.Text = "关键词";
            this.col_Keyword.Width = 160;
            // 
            // col_Count
            // 
            this.col_Count.Text = "搜索次数";
            this.col_Count.Width = 80;
            // 
            // lbl_Tip
            // 
            this.lbl_Tip.AutoSize = true;
            this.lbl_Tip.Location = new System.Drawing.Point(12, 324);
            this.lbl_Tip.Name = "lbl_Tip";
            this.lbl_Tip.Size = new System.Drawing.Size(155, 12);
            this.lbl_Tip.TabIndex = 1;
            this.lbl_Tip.Text = "双击关键词即可搜索相关QQ群";
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(217, 318);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(95, 25);
            this.btn_Search.TabIndex = 2;
            this.btn_Search.Text = "搜索此关键词";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // TKeywordTop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 355);
            this.Controls.Add(this.lv_Keyword);
            this.Controls.Add(this.lbl_Tip);
            this.Controls.Add(this.btn_Search);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "TKeywordTop";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "关键词排行榜";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView lv_Keyword;
        private System.Windows.Forms.ColumnHeader col_Rank;
        private System.Windows.Forms.ColumnHeader col_Keyword;
        private System.Windows.Forms.ColumnHeader col_Count;
        private System.Windows.Forms.Label lbl_Tip;
        private System.Windows.Forms.Button btn_Search;
    }
}
