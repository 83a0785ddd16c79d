namespace QQGroup.AppMain.MainControl
{
    partial class UserQQCollect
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
            this.QQGroup_pnl_Top = new System.Windows.Forms.Panel();
            this.QQGroup_btn_ReadMember = new System.Windows.Forms.Button();
            this.QQGroup_lsv_Member = new System.Windows.Forms.ListView();
            this.QQGroup_col_Num = new System.Windows.Forms.ColumnHeader();
            this.QQGroup_col_Nick = new System.Windows.Forms.ColumnHeader();
            this.QQGroup_col_Gender = new System.Windows.Forms.ColumnHeader();
            this.QQGroup_col_Age = new System.Windows.Forms.ColumnHeader();
            this.QQGroup_col_Group = new System.Windows.Forms.ColumnHeader();
            this.QQGroup_col_GroupName = new System.Windows.Forms.ColumnHeader();
            this.QQGroup_col_Auth = new System.Windows.Forms.ColumnHeader();
            this.QQGroup_pnl_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // QQGroup_pnl_Top
            // 
            this.QQGroup_pnl_Top.Controls.Add(this.QQGroup_btn_ReadMember);
            this.QQGroup_pnl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.QQGroup_pnl_Top.Name = "QQGroup_pnl_Top";
            this.QQGroup_pnl_Top.Size = new System.Drawing.Size(864, 40);
            this.QQGroup_pnl_Top.TabIndex = 0;
            // 
            // QQGroup_btn_ReadMember
            // 
            this.QQGroup_btn_ReadMember.Location = new System.Drawing.Point(10, 8);
            this.QQGroup_btn_ReadMember.Name = "QQGroup_btn_ReadMember";
            this.QQGroup_btn_ReadMember.Size = new System.Drawing.Size(160, 25);
            this.QQGroup_btn_ReadMember.TabIndex = 0;
            this.QQGroup_btn_ReadMember.Text = "读取QQ已加群的成员";
            this.QQGroup_btn_ReadMember.UseVisualStyleBackColor = true;
            this.QQGroup_btn_ReadMember.Click += new System.EventHandler(this.QQGroup_btn_ReadMember_Click);
            // 
            // QQGroup_lsv_Member
            // 
            this.QQGroup_lsv_Member.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.QQGroup_col_Num,
            this.QQGroup_col_Nick,
            this.QQGroup_col_Gender,
            this.QQGroup_col_Age,
            this.QQGroup_col_Group,
            this.QQGroup_col_GroupName,
            this.QQGroup_col_Auth});
            this.QQGroup_lsv_Member.Dock = System.Windows.Forms.DockStyle.Fill;
            this.QQGroup_lsv_Member.FullRowSelect = true;
            this.QQGroup_lsv_Member.GridLines = true;
            this.QQGroup_lsv_Member.Name = "QQGroup_lsv_Member";
            this.QQGroup_lsv_Member.Size = new System.Drawing.Size(864, 316);
            this.QQGroup_lsv_Member.TabIndex = 1;
            this.QQGroup_lsv_Member.UseCompatibleStateImageBehavior = false;
            this.QQGroup_lsv_Member.View = System.Windows.Forms.View.Details;
            // 
            // QQGroup_col_Num
            // 
            this.QQGroup_col_Num.Text = "QQ号";
            this.QQGroup_col_Num.Width = 100;
            // 
            // QQGroup_col_Nick
            // 
            this.QQGroup_col_Nick.Text = "昵称";
            this.QQGroup_col_Nick.Width = 150;
            // 
            // QQGroup_col_Gender
            // 
            this.QQGroup_col_Gender.Text = "性别";
            this.QQGroup_col_Gender.Width = 60;
            // 
            // QQGroup_col_Age
            // 
            this.QQGroup_col_Age.Text = "年龄";
            this.QQGroup_col_Age.Width = 60;
            // 
            // QQGroup_col_Group
            // 
            this.QQGroup_col_Group.Text = "群号";
            this.QQGroup_col_Group.Width = 100;
            // 
            // QQGroup_col_GroupName
            // 
            this.QQGroup_col_GroupName.Text = "群名称";
            this.QQGroup_col_GroupName.Width = 220;
            // 
            // QQGroup_col_Auth
            // 
            this.QQGroup_col_Auth.Text = "身份";
            this.QQGroup_col_Auth.Width = 80;
            // 
            // UserQQCollect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.QQGroup_lsv_Member);
            this.Controls.Add(this.QQGroup_pnl_Top);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "UserQQCollect";
            this.Size = new System.Drawing.Size(864, 356);
            this.QQGroup_pnl_Top.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel QQGroup_pnl_Top;
        private System.Windows.Forms.Button QQGroup_btn_ReadMember;
        private System.Windows.Forms.ListView QQGroup_lsv_Member;
        private System.Windows.Forms.ColumnHeader QQGroup_col_Num;
        private System.Windows.Forms.ColumnHeader QQGroup_col_Nick;
        private System.Windows.Forms.ColumnHeader QQGroup_col_Gender;
        private System.Windows.Forms.ColumnHeader QQGroup_col_Age;
        private System.Windows.Forms.ColumnHeader QQGroup_col_Group;
        private System.Windows.Forms.ColumnHeader QQGroup_col_GroupName;
        private System.Windows.Forms.ColumnHeader QQGroup_col_Auth;
    }
}
