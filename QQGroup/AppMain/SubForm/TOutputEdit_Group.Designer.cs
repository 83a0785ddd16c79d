namespace QQGroup.AppMain.SubForm
{
    partial class TOutputEdit_Group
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
            this.lbl_Format = new System.Windows.Forms.Label();
            this.txt_Format = new System.Windows.Forms.TextBox();
            this.lbl_Var = new System.Windows.Forms.Label();
            this.btn_Var_Group = new System.Windows.Forms.Button();
            this.btn_Var_Name = new System.Windows.Forms.Button();
            this.btn_Var_Info = new System.Windows.Forms.Button();
            this.lbl_Preview = new System.Windows.Forms.Label();
            this.txt_Preview = new System.Windows.Forms.TextBox();
            this.lbl_Tip = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_Format
            // 
            this.lbl_Format.AutoSize = true;
            this.lbl_Format.Location = new System.Drawing.Point(12, 16);
            this.lbl_Format.Name = "lbl_Format";
            this.lbl_Format.Size = new System.Drawing.Size(53, 12);
            this.lbl_Format.TabIndex = 0;
            this.lbl_Format.Text = "格式文本";
            // 
            // txt_Format
            // 
            this.txt_Format.Location = new System.Drawing.Point(77, 12);
            this.txt_Format.Name = "txt_Format";
            this.txt_Format.Size = new System.Drawing.Size(441, 21);
            this.txt_Format.TabIndex = 1;
            this.txt_Format.TextChanged += new System.EventHandler(this.txt_Format_TextChanged);
            // 
            // lbl_Var
            // 
            this.lbl_Var.AutoSize = true;
            this.lbl_Var.Location = new System.Drawing.Point(12, 43);
            this.lbl_Var.Name = "lbl_Var";
            this.lbl_Var.Size = new System.Drawing.Size(53, 12);
            this.lbl_Var.TabIndex = 2;
            this.lbl_Var.Text = "插入变量";
            // 
            // btn_Var_Group
            // 
            this.btn_Var_Group.Location = new System.Drawing.Point(77, 39);
            this.btn_Var_Group.Name = "btn_Var_Group";
            this.btn_Var_Group.Size = new System.Drawing.Size(45, 20);
            this.btn_Var_Group.TabIndex = 3;
            this.btn_Var_Group.Tag = "{G}";
            this.btn_Var_Group.Text = "群号";
            this.btn_Var_Group.Click += new System.EventHandler(this.btn_Var_Click);
            // 
            // btn_Var_Name
            // 
            this.btn_Var_Name.Location = new System.Drawing.Point(128, 39);
            this.btn_Var_Name.Name = "btn_Var_Name";
            this.btn_Var_Name.Size = new System.Drawing.Size(50, 20);
            this.btn_Var_Name.TabIndex = 4;
            this.btn_Var_Name.Tag = "{N}";
            this.btn_Var_Name.Text = "群名称";
            this.btn_Var_Name.Click += new System.EventHandler(this.btn_Var_Click);
            // 
            // btn_Var_Info
            // 
            this.btn_Var_Info.Location = new System.Drawing.Point(184, 39);
            this.btn_Var_Info.Name = "btn_Var_Info";
            this.btn_Var_Info.Size = new System.Drawing.Size(50, 20);
            this.btn_Var_Info.TabIndex = 5;
            this.btn_Var_Info.Tag = "{I}";
            this.btn_Var_Info.Text = "群简介";
            this.btn_Var_Info.Click += new System.EventHandler(this.btn_Var_Click);
            // 
            // lbl_Preview
            // 
            this.lbl_Preview.AutoSize = true;
            this.lbl_Preview.Location = new System.Drawing.Point(12, 70);
            this.lbl_Preview.Name = "lbl_Preview";
            this.lbl_Preview.Size = new System.Drawing.Size(53, 12);
            this.lbl_Preview.TabIndex = 6;
            this.lbl_Preview.Text = "导出预览";
            // 
            // txt_Preview
            // 
            this.txt_Preview.Location = new System.Drawing.Point(77, 66);
            this.txt_Preview.Name = "txt_Preview";
            this.txt_Preview.ReadOnly = true;
            this.txt_Preview.Size = new System.Drawing.Size(441, 21);
            this.txt_Preview.TabIndex = 7;
            // 
            // lbl_Tip
            // 
            this.lbl_Tip.Location = new System.Drawing.Point(12, 98);
            this.lbl_Tip.Name = "lbl_Tip";
            this.lbl_Tip.Size = new System.Drawing.Size(506, 130);
            this.lbl_Tip.TabIndex = 8;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(362, 236);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 25);
            this.btn_OK.TabIndex = 9;
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(443, 236);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 25);
            this.btn_Cancel.TabIndex = 10;
            this.btn_Cancel.Text = "取消";
            // 
            // TOutputEdit_Group
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(530, 273);
            this.Controls.Add(this.lbl_Format);
            this.Controls.Add(this.txt_Format);
            this.Controls.Add(this.lbl_Var);
            this.Controls.Add(this.btn_Var_Group);
            this.Controls.Add(this.btn_Var_Name);
            this.Controls.Add(this.btn_Var_Info);
            this.Controls.Add(this.lbl_Preview);
            this.Controls.Add(this.txt_Preview);
            this.Controls.Add(this.lbl_Tip);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TOutputEdit_Group";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "编辑群列表导出格式";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_Format;
        private System.Windows.Forms.TextBox txt_Format;
        private System.Windows.Forms.Label lbl_Var;
        private System.Windows.Forms.Button btn_Var_Group;
        private System.Windows.Forms.Button btn_Var_Name;
        private System.Windows.Forms.Button btn_Var_Info;
        private System.Windows.Forms.Label lbl_Preview;
        private System.Windows.Forms.TextBox txt_Preview;
        private System.Windows.Forms.Label lbl_Tip;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
    }
}
