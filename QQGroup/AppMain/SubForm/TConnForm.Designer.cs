namespace QQGroup.AppMain.SubForm
{
    partial class TConnForm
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
            this.lbl_Tip = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_Tip
            // 
            this.lbl_Tip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Tip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Tip.Location = new System.Drawing.Point(0, 0);
            this.lbl_Tip.Name = "lbl_Tip";
            this.lbl_Tip.Size = new System.Drawing.Size(260, 50);
            this.lbl_Tip.TabIndex = 0;
            this.lbl_Tip.Text = "正在加载，请稍候...";
            this.lbl_Tip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TConnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(260, 50);
            this.Controls.Add(this.lbl_Tip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TConnForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "正在加载";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_Tip;
    }
}
