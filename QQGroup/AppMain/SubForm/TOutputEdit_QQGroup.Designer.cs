namespace QQGroup.AppMain.SubForm
{
    partial class TOutputEdit_QQGroup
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
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.tab_Main = new System.Windows.Forms.TabControl();
            this.tbp_Text = new System.Windows.Forms.TabPage();
            this.chk_Email = new System.Windows.Forms.CheckBox();
            this.Text_btn_InsertVar_Info = new System.Windows.Forms.Button();
            this.Text_btn_InsertVar_Pid = new System.Windows.Forms.Button();
            this.Text_btn_InsertVar_QQNick = new System.Windows.Forms.Button();
            this.Text_txt_FormatText = new System.Windows.Forms.TextBox();
            this.Text_lbl_InsertVar = new System.Windows.Forms.Label();
            this.Text_lbl_FormatText = new System.Windows.Forms.Label();
            this.Text_lbl_Preview = new System.Windows.Forms.Label();
            this.Text_btn_InsertVar_Nick = new System.Windows.Forms.Button();
            this.Text_txt_Preview = new System.Windows.Forms.TextBox();
            this.Text_lbl_Tip = new System.Windows.Forms.Label();
            this.Text_btn_InsertVar_QQ = new System.Windows.Forms.Button();
            this.Text_btn_InsertVar_Group = new System.Windows.Forms.Button();
            this.tbp_Excel = new System.Windows.Forms.TabPage();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.Excel_lbl_Preview = new System.Windows.Forms.Label();
            this.Excel_lbl_Include = new System.Windows.Forms.Label();
            this.Excel_chk_Include_Auth = new System.Windows.Forms.CheckBox();
            this.Excel_chk_Include_Group = new System.Windows.Forms.CheckBox();
            this.Excel_chk_Include_Nick = new System.Windows.Forms.CheckBox();
            this.Excel_chk_Include_QQ = new System.Windows.Forms.CheckBox();
            this.Excel_chk_AddHeader = new System.Windows.Forms.CheckBox();
            this.Excel_dgv = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tab_Main.SuspendLayout();
            this.tbp_Text.SuspendLayout();
            this.tbp_Excel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Excel_dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(452, 340);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 25);
            this.btn_Cancel.TabIndex = 7;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(371, 340);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 25);
            this.btn_OK.TabIndex = 6;
            this.btn_OK.Text = "确定";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // tab_Main
            // 
            this.tab_Main.Controls.Add(this.tbp_Text);
            this.tab_Main.Controls.Add(this.tbp_Excel);
            this.tab_Main.ItemSize = new System.Drawing.Size(84, 25);
            this.tab_Main.Location = new System.Drawing.Point(12, 12);
            this.tab_Main.Name = "tab_Main";
            this.tab_Main.SelectedIndex = 0;
            this.tab_Main.Size = new System.Drawing.Size(520, 322);
            this.tab_Main.TabIndex = 5;
            // 
            // tbp_Text
            // 
            this.tbp_Text.Controls.Add(this.chk_Email);
            this.tbp_Text.Controls.Add(this.Text_btn_InsertVar_Info);
            this.tbp_Text.Controls.Add(this.Text_btn_InsertVar_Pid);
            this.tbp_Text.Controls.Add(this.Text_btn_InsertVar_QQNick);
            this.tbp_Text.Controls.Add(this.Text_txt_FormatText);
            this.tbp_Text.Controls.Add(this.Text_lbl_InsertVar);
            this.tbp_Text.Controls.Add(this.Text_lbl_FormatText);
            this.tbp_Text.Controls.Add(this.Text_lbl_Preview);
            this.tbp_Text.Controls.Add(this.Text_btn_InsertVar_Nick);
            this.tbp_Text.Controls.Add(this.Text_txt_Preview);
            this.tbp_Text.Controls.Add(this.Text_lbl_Tip);
            this.tbp_Text.Controls.Add(this.Text_btn_InsertVar_QQ);
            this.tbp_Text.Controls.Add(this.Text_btn_InsertVar_Group);
            this.tbp_Text.Location = new System.Drawing.Point(4, 29);
            this.tbp_Text.Name = "tbp_Text";
            this.tbp_Text.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_Text.Size = new System.Drawing.Size(512, 289);
            this.tbp_Text.TabIndex = 0;
            this.tbp_Text.Text = "文本导出格式";
            this.tbp_Text.UseVisualStyleBackColor = true;
            // 
            // chk_Email
            // 
            this.chk_Email.AutoSize = true;
            this.chk_Email.Location = new System.Drawing.Point(376, 33);
            this.chk_Email.Name = "chk_Email";
            this.chk_Email.Size = new System.Drawing.Size(96, 16);
            this.chk_Email.TabIndex = 16;
            this.chk_Email.Text = "导出邮件格式";
            this.chk_Email.UseVisualStyleBackColor = true;
            // 
            // Text_btn_InsertVar_Info
            // 
            this.Text_btn_InsertVar_Info.Location = new System.Drawing.Point(269, 30);
            this.Text_btn_InsertVar_Info.Name = "Text_btn_InsertVar_Info";
            this.Text_btn_InsertVar_Info.Size = new System.Drawing.Size(50, 20);
            this.Text_btn_InsertVar_Info.TabIndex = 15;
            this.Text_btn_InsertVar_Info.Tag = "{I}";
            this.Text_btn_InsertVar_Info.Text = "群介绍";
            this.Text_btn_InsertVar_Info.UseVisualStyleBackColor = true;
            this.Text_btn_InsertVar_Info.Click += new System.EventHandler(this.Text_btn_InsertVar_Info_Click);
            // 
            // Text_btn_InsertVar_Pid
            // 
            this.Text_btn_InsertVar_Pid.Location = new System.Drawing.Point(325, 30);
            this.Text_btn_InsertVar_Pid.Name = "Text_btn_InsertVar_Pid";
            this.Text_btn_InsertVar_Pid.Size = new System.Drawing.Size(45, 20);
            this.Text_btn_InsertVar_Pid.TabIndex = 14;
            this.Text_btn_InsertVar_Pid.Tag = "{P}";
            this.Text_btn_InsertVar_Pid.Text = "身份";
            this.Text_btn_InsertVar_Pid.UseVisualStyleBackColor = true;
            this.Text_btn_InsertVar_Pid.Click += new System.EventHandler(this.Text_btn_InsertVar_Pid_Click);
            // 
            // Text_btn_InsertVar_QQNick
            // 
            this.Text_btn_InsertVar_QQNick.Location = new System.Drawing.Point(65, 30);
            this.Text_btn_InsertVar_QQNick.Name = "Text_btn_InsertVar_QQNick";
            this.Text_btn_InsertVar_QQNick.Size = new System.Drawing.Size(45, 20);
            this.Text_btn_InsertVar_QQNick.TabIndex = 13;
            this.Text_btn_InsertVar_QQNick.Tag = "{M}";
            this.Text_btn_InsertVar_QQNick.Text = "昵称";
            this.Text_btn_InsertVar_QQNick.UseVisualStyleBackColor = true;
            this.Text_btn_InsertVar_QQNick.Click += new System.EventHandler(this.Text_btn_InsertVar_QQNick_Click);
            // 
            // Text_txt_FormatText
            // 
            this.Text_txt_FormatText.Location = new System.Drawing.Point(65, 3);
            this.Text_txt_FormatText.Name = "Text_txt_FormatText";
            this.Text_txt_FormatText.Size = new System.Drawing.Size(441, 21);
            this.Text_txt_FormatText.TabIndex = 0;
            this.Text_txt_FormatText.TextChanged += new System.EventHandler(this.Text_txt_FormatText_TextChanged);
            // 
            // Text_lbl_InsertVar
            // 
            this.Text_lbl_InsertVar.Location = new System.Drawing.Point(6, 30);
            this.Text_lbl_InsertVar.Name = "Text_lbl_InsertVar";
            this.Text_lbl_InsertVar.Size = new System.Drawing.Size(53, 20);
            this.Text_lbl_InsertVar.TabIndex = 12;
            this.Text_lbl_InsertVar.Text = "插入变量";
            this.Text_lbl_InsertVar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Text_lbl_FormatText
            // 
            this.Text_lbl_FormatText.Location = new System.Drawing.Point(6, 3);
            this.Text_lbl_FormatText.Name = "Text_lbl_FormatText";
            this.Text_lbl_FormatText.Size = new System.Drawing.Size(53, 21);
            this.Text_lbl_FormatText.TabIndex = 3;
            this.Text_lbl_FormatText.Text = "格式文本";
            this.Text_lbl_FormatText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Text_lbl_Preview
            // 
            this.Text_lbl_Preview.Location = new System.Drawing.Point(6, 56);
            this.Text_lbl_Preview.Name = "Text_lbl_Preview";
            this.Text_lbl_Preview.Size = new System.Drawing.Size(53, 21);
            this.Text_lbl_Preview.TabIndex = 4;
            this.Text_lbl_Preview.Text = "格式预览";
            this.Text_lbl_Preview.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Text_btn_InsertVar_Nick
            // 
            this.Text_btn_InsertVar_Nick.Location = new System.Drawing.Point(167, 30);
            this.Text_btn_InsertVar_Nick.Name = "Text_btn_InsertVar_Nick";
            this.Text_btn_InsertVar_Nick.Size = new System.Drawing.Size(45, 20);
            this.Text_btn_InsertVar_Nick.TabIndex = 2;
            this.Text_btn_InsertVar_Nick.Tag = "{N}";
            this.Text_btn_InsertVar_Nick.Text = "群名";
            this.Text_btn_InsertVar_Nick.UseVisualStyleBackColor = true;
            this.Text_btn_InsertVar_Nick.Click += new System.EventHandler(this.Text_btn_InsertVar_Nick_Click);
            // 
            // Text_txt_Preview
            // 
            this.Text_txt_Preview.Location = new System.Drawing.Point(65, 56);
            this.Text_txt_Preview.Name = "Text_txt_Preview";
            this.Text_txt_Preview.ReadOnly = true;
            this.Text_txt_Preview.Size = new System.Drawing.Size(441, 21);
            this.Text_txt_Preview.TabIndex = 7;
            // 
            // Text_lbl_Tip
            // 
            this.Text_lbl_Tip.Location = new System.Drawing.Point(6, 83);
            this.Text_lbl_Tip.Name = "Text_lbl_Tip";
            this.Text_lbl_Tip.Size = new System.Drawing.Size(500, 200);
            this.Text_lbl_Tip.TabIndex = 6;
            // 
            // Text_btn_InsertVar_QQ
            // 
            this.Text_btn_InsertVar_QQ.Location = new System.Drawing.Point(116, 30);
            this.Text_btn_InsertVar_QQ.Name = "Text_btn_InsertVar_QQ";
            this.Text_btn_InsertVar_QQ.Size = new System.Drawing.Size(45, 20);
            this.Text_btn_InsertVar_QQ.TabIndex = 4;
            this.Text_btn_InsertVar_QQ.Tag = "{Q}";
            this.Text_btn_InsertVar_QQ.Text = "QQ号";
            this.Text_btn_InsertVar_QQ.UseVisualStyleBackColor = true;
            this.Text_btn_InsertVar_QQ.Click += new System.EventHandler(this.Text_btn_InsertVar_QQ_Click);
            // 
            // Text_btn_InsertVar_Group
            // 
            this.Text_btn_InsertVar_Group.Location = new System.Drawing.Point(218, 30);
            this.Text_btn_InsertVar_Group.Name = "Text_btn_InsertVar_Group";
            this.Text_btn_InsertVar_Group.Size = new System.Drawing.Size(45, 20);
            this.Text_btn_InsertVar_Group.TabIndex = 5;
            this.Text_btn_InsertVar_Group.Tag = "{G}";
            this.Text_btn_InsertVar_Group.Text = "群号";
            this.Text_btn_InsertVar_Group.UseVisualStyleBackColor = true;
            this.Text_btn_InsertVar_Group.Click += new System.EventHandler(this.Text_btn_InsertVar_Group_Click);
            // 
            // tbp_Excel
            // 
            this.tbp_Excel.Controls.Add(this.checkBox1);
            this.tbp_Excel.Controls.Add(this.Excel_lbl_Preview);
            this.tbp_Excel.Controls.Add(this.Excel_lbl_Include);
            this.tbp_Excel.Controls.Add(this.Excel_chk_Include_Auth);
            this.tbp_Excel.Controls.Add(this.Excel_chk_Include_Group);
            this.tbp_Excel.Controls.Add(this.Excel_chk_Include_Nick);
            this.tbp_Excel.Controls.Add(this.Excel_chk_Include_QQ);
            this.tbp_Excel.Controls.Add(this.Excel_chk_AddHeader);
            this.tbp_Excel.Controls.Add(this.Excel_dgv);
            this.tbp_Excel.Location = new System.Drawing.Point(4, 29);
            this.tbp_Excel.Name = "tbp_Excel";
            this.tbp_Excel.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_Excel.Size = new System.Drawing.Size(512, 289);
            this.tbp_Excel.TabIndex = 1;
            this.tbp_Excel.Text = "Excel导出格式";
            this.tbp_Excel.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(238, 7);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(48, 16);
            this.checkBox1.TabIndex = 10;
            this.checkBox1.Text = "群名";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // Excel_lbl_Preview
            // 
            this.Excel_lbl_Preview.AutoSize = true;
            this.Excel_lbl_Preview.Location = new System.Drawing.Point(6, 32);
            this.Excel_lbl_Preview.Name = "Excel_lbl_Preview";
            this.Excel_lbl_Preview.Size = new System.Drawing.Size(53, 12);
            this.Excel_lbl_Preview.TabIndex = 9;
            this.Excel_lbl_Preview.Text = "导出预览";
            // 
            // Excel_lbl_Include
            // 
            this.Excel_lbl_Include.Location = new System.Drawing.Point(6, 6);
            this.Excel_lbl_Include.Name = "Excel_lbl_Include";
            this.Excel_lbl_Include.Size = new System.Drawing.Size(65, 16);
            this.Excel_lbl_Include.TabIndex = 8;
            this.Excel_lbl_Include.Text = "包含数据列";
            this.Excel_lbl_Include.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Excel_chk_Include_Auth
            // 
            this.Excel_chk_Include_Auth.Checked = true;
            this.Excel_chk_Include_Auth.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Excel_chk_Include_Auth.Location = new System.Drawing.Point(292, 6);
            this.Excel_chk_Include_Auth.Name = "Excel_chk_Include_Auth";
            this.Excel_chk_Include_Auth.Size = new System.Drawing.Size(48, 16);
            this.Excel_chk_Include_Auth.TabIndex = 5;
            this.Excel_chk_Include_Auth.Text = "身份";
            this.Excel_chk_Include_Auth.UseVisualStyleBackColor = true;
            // 
            // Excel_chk_Include_Group
            // 
            this.Excel_chk_Include_Group.Checked = true;
            this.Excel_chk_Include_Group.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Excel_chk_Include_Group.Location = new System.Drawing.Point(185, 6);
            this.Excel_chk_Include_Group.Name = "Excel_chk_Include_Group";
            this.Excel_chk_Include_Group.Size = new System.Drawing.Size(48, 16);
            this.Excel_chk_Include_Group.TabIndex = 4;
            this.Excel_chk_Include_Group.Text = "群号";
            this.Excel_chk_Include_Group.UseVisualStyleBackColor = true;
            // 
            // Excel_chk_Include_Nick
            // 
            this.Excel_chk_Include_Nick.Checked = true;
            this.Excel_chk_Include_Nick.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Excel_chk_Include_Nick.Location = new System.Drawing.Point(131, 6);
            this.Excel_chk_Include_Nick.Name = "Excel_chk_Include_Nick";
            this.Excel_chk_Include_Nick.Size = new System.Drawing.Size(48, 16);
            this.Excel_chk_Include_Nick.TabIndex = 1;
            this.Excel_chk_Include_Nick.Text = "昵称";
            this.Excel_chk_Include_Nick.UseVisualStyleBackColor = true;
            // 
            // Excel_chk_Include_QQ
            // 
            this.Excel_chk_Include_QQ.Checked = true;
            this.Excel_chk_Include_QQ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Excel_chk_Include_QQ.Location = new System.Drawing.Point(77, 6);
            this.Excel_chk_Include_QQ.Name = "Excel_chk_Include_QQ";
            this.Excel_chk_Include_QQ.Size = new System.Drawing.Size(48, 16);
            this.Excel_chk_Include_QQ.TabIndex = 0;
            this.Excel_chk_Include_QQ.Text = "QQ号";
            this.Excel_chk_Include_QQ.UseVisualStyleBackColor = true;
            // 
            // Excel_chk_AddHeader
            // 
            this.Excel_chk_AddHeader.AutoSize = true;
            this.Excel_chk_AddHeader.Checked = true;
            this.Excel_chk_AddHeader.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Excel_chk_AddHeader.Location = new System.Drawing.Point(346, 7);
            this.Excel_chk_AddHeader.Name = "Excel_chk_AddHeader";
            this.Excel_chk_AddHeader.Size = new System.Drawing.Size(72, 16);
            this.Excel_chk_AddHeader.TabIndex = 6;
            this.Excel_chk_AddHeader.Text = "添加表头";
            this.Excel_chk_AddHeader.UseVisualStyleBackColor = true;
            // 
            // Excel_dgv
            // 
            this.Excel_dgv.AllowUserToAddRows = false;
            this.Excel_dgv.AllowUserToDeleteRows = false;
            this.Excel_dgv.AllowUserToOrderColumns = true;
            this.Excel_dgv.AllowUserToResizeColumns = false;
            this.Excel_dgv.AllowUserToResizeRows = false;
            this.Excel_dgv.BackgroundColor = System.Drawing.Color.White;
            this.Excel_dgv.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.Excel_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Excel_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6});
            this.Excel_dgv.Location = new System.Drawing.Point(6, 47);
            this.Excel_dgv.Name = "Excel_dgv";
            this.Excel_dgv.ReadOnly = true;
            this.Excel_dgv.RowHeadersWidth = 40;
            this.Excel_dgv.RowTemplate.Height = 18;
            this.Excel_dgv.Size = new System.Drawing.Size(500, 239);
            this.Excel_dgv.StandardTab = true;
            this.Excel_dgv.TabIndex = 7;
            this.Excel_dgv.TabStop = false;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "A";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 75;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "B";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 75;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "C";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 75;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "D";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 75;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "E";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column5.Width = 75;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "F";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column6.Width = 75;
            // 
            // TOutputEdit_QQGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 377);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.tab_Main);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TOutputEdit_QQGroup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "编辑QQ内已有成员导出格式";
            this.tab_Main.ResumeLayout(false);
            this.tbp_Text.ResumeLayout(false);
            this.tbp_Text.PerformLayout();
            this.tbp_Excel.ResumeLayout(false);
            this.tbp_Excel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Excel_dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.TabControl tab_Main;
        private System.Windows.Forms.TabPage tbp_Text;
        private System.Windows.Forms.Button Text_btn_InsertVar_Info;
        private System.Windows.Forms.Button Text_btn_InsertVar_Pid;
        private System.Windows.Forms.Button Text_btn_InsertVar_QQNick;
        private System.Windows.Forms.TextBox Text_txt_FormatText;
        private System.Windows.Forms.Label Text_lbl_InsertVar;
        private System.Windows.Forms.Label Text_lbl_FormatText;
        private System.Windows.Forms.Label Text_lbl_Preview;
        private System.Windows.Forms.Button Text_btn_InsertVar_Nick;
        private System.Windows.Forms.TextBox Text_txt_Preview;
        private System.Windows.Forms.Label Text_lbl_Tip;
        private System.Windows.Forms.Button Text_btn_InsertVar_QQ;
        private System.Windows.Forms.Button Text_btn_InsertVar_Group;
        private System.Windows.Forms.TabPage tbp_Excel;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label Excel_lbl_Preview;
        private System.Windows.Forms.Label Excel_lbl_Include;
        private System.Windows.Forms.CheckBox Excel_chk_Include_Auth;
        private System.Windows.Forms.CheckBox Excel_chk_Include_Group;
        private System.Windows.Forms.CheckBox Excel_chk_Include_Nick;
        private System.Windows.Forms.CheckBox Excel_chk_Include_QQ;
        private System.Windows.Forms.CheckBox Excel_chk_AddHeader;
        private System.Windows.Forms.DataGridView Excel_dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.CheckBox chk_Email;
    }
}
