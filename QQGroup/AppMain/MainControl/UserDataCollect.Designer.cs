namespace QQGroup.AppMain.MainControl
{
    partial class UserDataCollect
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.Coll_pnl_Top = new System.Windows.Forms.Panel();
            this.Coll_lbl_KeyWord = new System.Windows.Forms.Label();
            this.Coll_txt_KeyWord = new System.Windows.Forms.TextBox();
            this.Coll_btn_StartSearch = new System.Windows.Forms.Button();
            this.Coll_lsv_Group = new System.Windows.Forms.ListView();
            this.Coll_col_Num = new System.Windows.Forms.ColumnHeader();
            this.Coll_col_Name = new System.Windows.Forms.ColumnHeader();
            this.Coll_col_Info = new System.Windows.Forms.ColumnHeader();
            this.Coll_pnl_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // Coll_pnl_Top
            // 
            this.Coll_pnl_Top.Controls.Add(this.Coll_lbl_KeyWord);
            this.Coll_pnl_Top.Controls.Add(this.Coll_txt_KeyWord);
            this.Coll_pnl_Top.Controls.Add(this.Coll_btn_StartSearch);
            this.Coll_pnl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Coll_pnl_Top.Name = "Coll_pnl_Top";
            this.Coll_pnl_Top.Size = new System.Drawing.Size(864, 40);
            this.Coll_pnl_Top.TabIndex = 0;
            // 
            // Coll_lbl_KeyWord
            // 
            this.Coll_lbl_KeyWord.AutoSize = true;
            this.Coll_lbl_KeyWord.Location = new System.Drawing.Point(10, 14);
            this.Coll_lbl_KeyWord.Name = "Coll_lbl_KeyWord";
            this.Coll_lbl_KeyWord.Size = new System.Drawing.Size(53, 12);
            this.Coll_lbl_KeyWord.TabIndex = 0;
            this.Coll_lbl_KeyWord.Text = "关键词：";
            // 
            // Coll_txt_KeyWord
            // 
            this.Coll_txt_KeyWord.Location = new System.Drawing.Point(66, 10);
            this.Coll_txt_KeyWord.Name = "Coll_txt_KeyWord";
            this.Coll_txt_KeyWord.Size = new System.Drawing.Size(200, 21);
            this.Coll_txt_KeyWord.TabIndex = 1;
            // 
            // Coll_btn_StartSearch
            // 
            this.Coll_btn_StartSearch.Location = new System.Drawing.Point(276, 8);
            this.Coll_btn_StartSearch.Name = "Coll_btn_StartSearch";
            this.Coll_btn_StartSearch.Size = new System.Drawing.Size(110, 25);
            this.Coll_btn_StartSearch.TabIndex = 2;
            this.Coll_btn_StartSearch.Text = "开始采集公开群";
            this.Coll_btn_StartSearch.UseVisualStyleBackColor = true;
            this.Coll_btn_StartSearch.Click += new System.EventHandler(this.Coll_btn_StartSearch_Click);
            // 
            // Coll_lsv_Group
            // 
            this.Coll_lsv_Group.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Coll_col_Num,
            this.Coll_col_Name,
            this.Coll_col_Info});
            this.Coll_lsv_Group.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Coll_lsv_Group.FullRowSelect = true;
            this.Coll_lsv_Group.GridLines = true;
            this.Coll_lsv_Group.Name = "Coll_lsv_Group";
            this.Coll_lsv_Group.Size = new System.Drawing.Size(864, 316);
            this.Coll_lsv_Group.TabIndex = 1;
            this.Coll_lsv_Group.UseCompatibleStateImageBehavior = false;
            this.Coll_lsv_Group.View = System.Windows.Forms.View.Details;
            // 
            // Coll_col_Num
            // 
            this.Coll_col_Num.Text = "群号";
            this.Coll_col_Num.Width = 100;
            // 
            // Coll_col_Name
            // 
            this.Coll_col_Name.Text = "群名称";
            this.Coll_col_Name.Width = 200;
            // 
            // Coll_col_Info
            // 
            this.Coll_col_Info.Text = "群简介";
            this.Coll_col_Info.Width = 500;
            // 
            // UserDataCollect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Coll_lsv_Group);
            this.Controls.Add(this.Coll_pnl_Top);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "UserDataCollect";
            this.Size = new System.Drawing.Size(864, 356);
            this.Coll_pnl_Top.ResumeLayout(false);
            this.Coll_pnl_Top.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Coll_pnl_Top;
        private System.Windows.Forms.Label Coll_lbl_KeyWord;
        private System.Windows.Forms.TextBox Coll_txt_KeyWord;
        private System.Windows.Forms.Button Coll_btn_StartSearch;
        private System.Windows.Forms.ListView Coll_lsv_Group;
        private System.Windows.Forms.ColumnHeader Coll_col_Num;
        private System.Windows.Forms.ColumnHeader Coll_col_Name;
        private System.Windows.Forms.ColumnHeader Coll_col_Info;
    }
}
