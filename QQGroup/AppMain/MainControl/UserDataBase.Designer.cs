namespace QQGroup.AppMain.MainControl
{
    partial class UserDataBase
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
            this.components = new System.ComponentModel.Container();
            this.Group_pnl_Top = new System.Windows.Forms.Panel();
            this.Group_lbl_KeyWord = new System.Windows.Forms.Label();
            this.Group_txt_KeyWord = new System.Windows.Forms.TextBox();
            this.Group_btn_StartSearch = new System.Windows.Forms.Button();
            this.QQ_btn_StartSearch = new System.Windows.Forms.Button();
            this.Group_lsv_Group = new System.Windows.Forms.ListView();
            this.Group_col_Check = new System.Windows.Forms.ColumnHeader();
            this.Group_col_Num = new System.Windows.Forms.ColumnHeader();
            this.Group_col_Name = new System.Windows.Forms.ColumnHeader();
            this.Group_col_Info = new System.Windows.Forms.ColumnHeader();
            this.Group_cms_Group = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Group_tsm_Export = new System.Windows.Forms.ToolStripMenuItem();
            this.Group_tsm_EditExportFormat = new System.Windows.Forms.ToolStripMenuItem();
            this.QQ_lsv_QQ = new System.Windows.Forms.ListView();
            this.QQ_col_Num = new System.Windows.Forms.ColumnHeader();
            this.QQ_col_Nick = new System.Windows.Forms.ColumnHeader();
            this.QQ_col_Gender = new System.Windows.Forms.ColumnHeader();
            this.QQ_col_Age = new System.Windows.Forms.ColumnHeader();
            this.QQ_col_Group = new System.Windows.Forms.ColumnHeader();
            this.QQ_col_Auth = new System.Windows.Forms.ColumnHeader();
            this.Group_pnl_Top.SuspendLayout();
            this.Group_cms_Group.SuspendLayout();
            this.SuspendLayout();
            // 
            // Group_pnl_Top
            // 
            this.Group_pnl_Top.Controls.Add(this.Group_lbl_KeyWord);
            this.Group_pnl_Top.Controls.Add(this.Group_txt_KeyWord);
            this.Group_pnl_Top.Controls.Add(this.Group_btn_StartSearch);
            this.Group_pnl_Top.Controls.Add(this.QQ_btn_StartSearch);
            this.Group_pnl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Group_pnl_Top.Name = "Group_pnl_Top";
            this.Group_pnl_Top.Size = new System.Drawing.Size(864, 40);
            this.Group_pnl_Top.TabIndex = 0;
            // 
            // Group_lbl_KeyWord
            // 
            this.Group_lbl_KeyWord.AutoSize = true;
            this.Group_lbl_KeyWord.Location = new System.Drawing.Point(10, 14);
            this.Group_lbl_KeyWord.Name = "Group_lbl_KeyWord";
            this.Group_lbl_KeyWord.Size = new System.Drawing.Size(53, 12);
            this.Group_lbl_KeyWord.TabIndex = 0;
            this.Group_lbl_KeyWord.Text = "关键词：";
            // 
            // Group_txt_KeyWord
            // 
            this.Group_txt_KeyWord.Location = new System.Drawing.Point(66, 10);
            this.Group_txt_KeyWord.Name = "Group_txt_KeyWord";
            this.Group_txt_KeyWord.Size = new System.Drawing.Size(200, 21);
            this.Group_txt_KeyWord.TabIndex = 1;
            // 
            // Group_btn_StartSearch
            // 
            this.Group_btn_StartSearch.Location = new System.Drawing.Point(276, 8);
            this.Group_btn_StartSearch.Name = "Group_btn_StartSearch";
            this.Group_btn_StartSearch.Size = new System.Drawing.Size(110, 25);
            this.Group_btn_StartSearch.TabIndex = 2;
            this.Group_btn_StartSearch.Text = "开始搜索QQ群";
            this.Group_btn_StartSearch.UseVisualStyleBackColor = true;
            this.Group_btn_StartSearch.Click += new System.EventHandler(this.Group_btn_StartSearch_Click);
            // 
            // QQ_btn_StartSearch
            // 
            this.QQ_btn_StartSearch.Location = new System.Drawing.Point(396, 8);
            this.QQ_btn_StartSearch.Name = "QQ_btn_StartSearch";
            this.QQ_btn_StartSearch.Size = new System.Drawing.Size(140, 25);
            this.QQ_btn_StartSearch.TabIndex = 3;
            this.QQ_btn_StartSearch.Text = "提取勾选群的群成员";
            this.QQ_btn_StartSearch.UseVisualStyleBackColor = true;
            this.QQ_btn_StartSearch.Click += new System.EventHandler(this.QQ_btn_StartSearch_Click);
            // 
            // Group_lsv_Group
            // 
            this.Group_lsv_Group.CheckBoxes = true;
            this.Group_lsv_Group.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Group_col_Check,
            this.Group_col_Num,
            this.Group_col_Name,
            this.Group_col_Info});
            this.Group_lsv_Group.ContextMenuStrip = this.Group_cms_Group;
            this.Group_lsv_Group.Dock = System.Windows.Forms.DockStyle.Left;
            this.Group_lsv_Group.FullRowSelect = true;
            this.Group_lsv_Group.GridLines = true;
            this.Group_lsv_Group.Name = "Group_lsv_Group";
            this.Group_lsv_Group.Size = new System.Drawing.Size(380, 316);
            this.Group_lsv_Group.TabIndex = 1;
            this.Group_lsv_Group.UseCompatibleStateImageBehavior = false;
            this.Group_lsv_Group.View = System.Windows.Forms.View.Details;
            // 
            // Group_col_Check
            // 
            this.Group_col_Check.Text = "选择";
            this.Group_col_Check.Width = 40;
            // 
            // Group_col_Num
            // 
            this.Group_col_Num.Text = "群号";
            this.Group_col_Num.Width = 75;
            // 
            // Group_col_Name
            // 
            this.Group_col_Name.Text = "群名称";
            this.Group_col_Name.Width = 110;
            // 
            // Group_col_Info
            // 
            this.Group_col_Info.Text = "群简介";
            this.Group_col_Info.Width = 150;
            // 
            // Group_cms_Group
            // 
            this.Group_cms_Group.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Group_tsm_Export,
            this.Group_tsm_EditExportFormat});
            this.Group_cms_Group.Name = "Group_cms_Group";
            this.Group_cms_Group.Size = new System.Drawing.Size(149, 48);
            // 
            // Group_tsm_Export
            // 
            this.Group_tsm_Export.Name = "Group_tsm_Export";
            this.Group_tsm_Export.Size = new System.Drawing.Size(148, 22);
            this.Group_tsm_Export.Text = "导出";
            // 
            // Group_tsm_EditExportFormat
            // 
            this.Group_tsm_EditExportFormat.Name = "Group_tsm_EditExportFormat";
            this.Group_tsm_EditExportFormat.Size = new System.Drawing.Size(148, 22);
            this.Group_tsm_EditExportFormat.Text = "编辑导出格式";
            // 
            // QQ_lsv_QQ
            // 
            this.QQ_lsv_QQ.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.QQ_col_Num,
            this.QQ_col_Nick,
            this.QQ_col_Gender,
            this.QQ_col_Age,
            this.QQ_col_Group,
            this.QQ_col_Auth});
            this.QQ_lsv_QQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.QQ_lsv_QQ.FullRowSelect = true;
            this.QQ_lsv_QQ.GridLines = true;
            this.QQ_lsv_QQ.Name = "QQ_lsv_QQ";
            this.QQ_lsv_QQ.Size = new System.Drawing.Size(484, 316);
            this.QQ_lsv_QQ.TabIndex = 2;
            this.QQ_lsv_QQ.UseCompatibleStateImageBehavior = false;
            this.QQ_lsv_QQ.View = System.Windows.Forms.View.Details;
            // 
            // QQ_col_Num
            // 
            this.QQ_col_Num.Text = "QQ号";
            this.QQ_col_Num.Width = 80;
            // 
            // QQ_col_Nick
            // 
            this.QQ_col_Nick.Text = "昵称";
            this.QQ_col_Nick.Width = 80;
            // 
            // QQ_col_Gender
            // 
            this.QQ_col_Gender.Text = "性别";
            this.QQ_col_Gender.Width = 40;
            // 
            // QQ_col_Age
            // 
            this.QQ_col_Age.Text = "年龄";
            this.QQ_col_Age.Width = 40;
            // 
            // QQ_col_Group
            // 
            this.QQ_col_Group.Text = "群号";
            this.QQ_col_Group.Width = 75;
            // 
            // QQ_col_Auth
            // 
            this.QQ_col_Auth.Text = "身份";
            this.QQ_col_Auth.Width = 50;
            // 
            // UserDataBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.QQ_lsv_QQ);
            this.Controls.Add(this.Group_lsv_Group);
            this.Controls.Add(this.Group_pnl_Top);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "UserDataBase";
            this.Size = new System.Drawing.Size(864, 356);
            this.Group_pnl_Top.ResumeLayout(false);
            this.Group_pnl_Top.PerformLayout();
            this.Group_cms_Group.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Group_pnl_Top;
        private System.Windows.Forms.Label Group_lbl_KeyWord;
        public System.Windows.Forms.TextBox Group_txt_KeyWord;
        public System.Windows.Forms.Button Group_btn_StartSearch;
        public System.Windows.Forms.Button QQ_btn_StartSearch;
        private System.Windows.Forms.ListView Group_lsv_Group;
        private System.Windows.Forms.ColumnHeader Group_col_Check;
        private System.Windows.Forms.ColumnHeader Group_col_Num;
        private System.Windows.Forms.ColumnHeader Group_col_Name;
        private System.Windows.Forms.ColumnHeader Group_col_Info;
        private System.Windows.Forms.ContextMenuStrip Group_cms_Group;
        public System.Windows.Forms.ToolStripMenuItem Group_tsm_Export;
        public System.Windows.Forms.ToolStripMenuItem Group_tsm_EditExportFormat;
        private System.Windows.Forms.ListView QQ_lsv_QQ;
        private System.Windows.Forms.ColumnHeader QQ_col_Num;
        private System.Windows.Forms.ColumnHeader QQ_col_Nick;
        private System.Windows.Forms.ColumnHeader QQ_col_Gender;
        private System.Windows.Forms.ColumnHeader QQ_col_Age;
        private System.Windows.Forms.ColumnHeader QQ_col_Group;
        private System.Windows.Forms.ColumnHeader QQ_col_Auth;
    }
}
