using QQGroup.AppMain.MainControl;
using RWXComLibrary.Service;
using System.Collections.Generic;

namespace QQGroup.AppMain {
    partial class TMainForm {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TMainForm));
            this.menu_Main = new System.Windows.Forms.MenuStrip();
            this.menu_Function = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Function_CheckOnline = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_Function_Split1 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_Function_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_EditExportFormat = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_EditExportFormat_Group = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_EditExportFormat_QQ = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_EditExportFormat_Coll = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_EditExportFormat_QQGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Help_Website = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Help_Complaints = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_Help_Split1 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_Help_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuDisclaimer = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Announcement = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Top = new System.Windows.Forms.ToolStripMenuItem();
            this.status_Main = new System.Windows.Forms.StatusStrip();
            this.status_UserName = new System.Windows.Forms.ToolStripStatusLabel();
            this.status_UserType = new System.Windows.Forms.ToolStripStatusLabel();
            this.status_ExpireTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.status_Website = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.status_QueryProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.ToolStrip = new System.Windows.Forms.ToolStrip();
            this.ToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.panelMain = new System.Windows.Forms.Panel();
            this.WebCount = new System.Windows.Forms.WebBrowser();
            this.panelData = new System.Windows.Forms.Panel();
            this.panelCollect = new System.Windows.Forms.Panel();
            this.panelQQCollect = new System.Windows.Forms.Panel();
            this.Sta_Ad = new System.Windows.Forms.StatusStrip();
            this.Sta_lbl_Ad1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Sta_lbl_Ad2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Sta_lbl_Ad3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TipUserName = new System.Windows.Forms.ToolTip(this.components);
            this.menu_Main.SuspendLayout();
            this.status_Main.SuspendLayout();
            this.ToolStrip.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.Sta_Ad.SuspendLayout();
            this.SuspendLayout();
            // 
            // menu_Main
            // 
            this.menu_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Function,
            this.menu_EditExportFormat,
            this.menu_Help,
            this.menu_Announcement,
            this.menu_Top});
            this.menu_Main.Location = new System.Drawing.Point(0, 0);
            this.menu_Main.Name = "menu_Main";
            this.menu_Main.Size = new System.Drawing.Size(864, 25);
            this.menu_Main.TabIndex = 6;
            this.menu_Main.Text = "MainMenu";
            // 
            // menu_Function
            // 
            this.menu_Function.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Function_CheckOnline,
            this.tsm_Function_Split1,
            this.menu_Function_Exit});
            this.menu_Function.Name = "menu_Function";
            this.menu_Function.Size = new System.Drawing.Size(58, 21);
            this.menu_Function.Text = "功能(&F)";
            // 
            // menu_Function_CheckOnline
            // 
            this.menu_Function_CheckOnline.Name = "menu_Function_CheckOnline";
            this.menu_Function_CheckOnline.Size = new System.Drawing.Size(142, 22);
            this.menu_Function_CheckOnline.Text = "在线检测(&O)";
            this.menu_Function_CheckOnline.Visible = false;
            // 
            // tsm_Function_Split1
            // 
            this.tsm_Function_Split1.Name = "tsm_Function_Split1";
            this.tsm_Function_Split1.Size = new System.Drawing.Size(139, 6);
            this.tsm_Function_Split1.Visible = false;
            // 
            // menu_Function_Exit
            // 
            this.menu_Function_Exit.Name = "menu_Function_Exit";
            this.menu_Function_Exit.Size = new System.Drawing.Size(142, 22);
            this.menu_Function_Exit.Text = "退出程序(&X)";
            this.menu_Function_Exit.Click += new System.EventHandler(this.menu_Function_Exit_Click);
            // 
            // menu_EditExportFormat
            // 
            this.menu_EditExportFormat.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_EditExportFormat_Group,
            this.menu_EditExportFormat_QQ,
            this.menu_EditExportFormat_Coll,
            this.menu_EditExportFormat_QQGroup});
            this.menu_EditExportFormat.Name = "menu_EditExportFormat";
            this.menu_EditExportFormat.Size = new System.Drawing.Size(107, 21);
            this.menu_EditExportFormat.Text = "编辑导出格式(&S)";
            // 
            // menu_EditExportFormat_Group
            // 
            this.menu_EditExportFormat_Group.Name = "menu_EditExportFormat_Group";
            this.menu_EditExportFormat_Group.Size = new System.Drawing.Size(228, 22);
            this.menu_EditExportFormat_Group.Text = "编辑群列表导出格式";
            this.menu_EditExportFormat_Group.Click += new System.EventHandler(this.menu_EditExportFormat_Group_Click);
            // 
            // menu_EditExportFormat_QQ
            // 
            this.menu_EditExportFormat_QQ.Name = "menu_EditExportFormat_QQ";
            this.menu_EditExportFormat_QQ.Size = new System.Drawing.Size(228, 22);
            this.menu_EditExportFormat_QQ.Text = "编辑QQ列表导出格式";
            this.menu_EditExportFormat_QQ.Click += new System.EventHandler(this.menu_EditExportFormat_QQ_Click);
            // 
            // menu_EditExportFormat_Coll
            // 
            this.menu_EditExportFormat_Coll.Name = "menu_EditExportFormat_Coll";
            this.menu_EditExportFormat_Coll.Size = new System.Drawing.Size(228, 22);
            this.menu_EditExportFormat_Coll.Text = "编辑公开群采集导出格式";
            this.menu_EditExportFormat_Coll.Click += new System.EventHandler(this.menu_EditExportFormat_Coll_Click);
            // 
            // menu_EditExportFormat_QQGroup
            // 
            this.menu_EditExportFormat_QQGroup.Name = "menu_EditExportFormat_QQGroup";
            this.menu_EditExportFormat_QQGroup.Size = new System.Drawing.Size(228, 22);
            this.menu_EditExportFormat_QQGroup.Text = "编辑QQ内已有成员导出格式";
            this.menu_EditExportFormat_QQGroup.Click += new System.EventHandler(this.menu_EditExportFormat_QQGroup_Click);
            // 
            // menu_Help
            // 
            this.menu_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Help_Website,
            this.menu_Help_Complaints,
            this.tsm_Help_Split1,
            this.menu_Help_Help,
            this.toolStripSeparator2,
            this.MenuDisclaimer});
            this.menu_Help.Name = "menu_Help";
            this.menu_Help.Size = new System.Drawing.Size(61, 21);
            this.menu_Help.Text = "帮助(&H)";
            // 
            // menu_Help_Website
            // 
            this.menu_Help_Website.Name = "menu_Help_Website";
            this.menu_Help_Website.Size = new System.Drawing.Size(144, 22);
            this.menu_Help_Website.Text = "官方网站(&W)";
            this.menu_Help_Website.Click += new System.EventHandler(this.Link_Click);
            // 
            // menu_Help_Complaints
            // 
            this.menu_Help_Complaints.Name = "menu_Help_Complaints";
            this.menu_Help_Complaints.Size = new System.Drawing.Size(144, 22);
            this.menu_Help_Complaints.Text = "投诉建议(&C)";
            this.menu_Help_Complaints.Click += new System.EventHandler(this.menu_Help_Complaints_Click);
            // 
            // tsm_Help_Split1
            // 
            this.tsm_Help_Split1.Name = "tsm_Help_Split1";
            this.tsm_Help_Split1.Size = new System.Drawing.Size(141, 6);
            // 
            // menu_Help_Help
            // 
            this.menu_Help_Help.Name = "menu_Help_Help";
            this.menu_Help_Help.Size = new System.Drawing.Size(144, 22);
            this.menu_Help_Help.Text = "使用教程(&H)";
            this.menu_Help_Help.Click += new System.EventHandler(this.Link_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(141, 6);
            // 
            // MenuDisclaimer
            // 
            this.MenuDisclaimer.Name = "MenuDisclaimer";
            this.MenuDisclaimer.Size = new System.Drawing.Size(144, 22);
            this.MenuDisclaimer.Text = "免责声明(&D)";
            this.MenuDisclaimer.Click += new System.EventHandler(this.MenuDisclaimer_Click);
            // 
            // menu_Announcement
            // 
            this.menu_Announcement.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.menu_Announcement.Image = ((System.Drawing.Image)(resources.GetObject("menu_Announcement.Image")));
            this.menu_Announcement.Name = "menu_Announcement";
            this.menu_Announcement.Size = new System.Drawing.Size(108, 21);
            this.menu_Announcement.Text = "（正在加载）";
            // 
            // menu_Top
            // 
            this.menu_Top.Name = "menu_Top";
            this.menu_Top.Size = new System.Drawing.Size(107, 21);
            this.menu_Top.Text = "关键词排行榜(&T)";
            this.menu_Top.Click += new System.EventHandler(this.menu_Top_Click);
            // 
            // status_Main
            // 
            this.status_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.status_UserName,
            this.status_UserType,
            this.status_ExpireTime,
            this.status_Website,
            this.toolStripStatusLabel1,
            this.status_QueryProgress});
            this.status_Main.Location = new System.Drawing.Point(0, 494);
            this.status_Main.Name = "status_Main";
            this.status_Main.ShowItemToolTips = true;
            this.status_Main.Size = new System.Drawing.Size(864, 22);
            this.status_Main.SizingGrip = false;
            this.status_Main.TabIndex = 5;
            this.status_Main.Tag = "9999";
            this.status_Main.Text = "statusStrip1";
            // 
            // status_UserName
            // 
            this.status_UserName.AutoSize = false;
            this.status_UserName.AutoToolTip = true;
            this.status_UserName.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.status_UserName.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.status_UserName.ForeColor = System.Drawing.Color.Navy;
            this.status_UserName.IsLink = true;
            this.status_UserName.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.status_UserName.Name = "status_UserName";
            this.status_UserName.Size = new System.Drawing.Size(130, 17);
            this.status_UserName.Click += new System.EventHandler(this.StatusLabelLoginUser_Click);
            this.status_UserName.MouseLeave += new System.EventHandler(this.status_UserName_MouseLeave);
            this.status_UserName.MouseMove += new System.Windows.Forms.MouseEventHandler(this.status_UserName_MouseMove);
            // 
            // status_UserType
            // 
            this.status_UserType.AutoSize = false;
            this.status_UserType.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top;
            this.status_UserType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.status_UserType.ForeColor = System.Drawing.Color.Red;
            this.status_UserType.Name = "status_UserType";
            this.status_UserType.Size = new System.Drawing.Size(125, 17);
            // 
            // status_ExpireTime
            // 
            this.status_ExpireTime.AutoSize = false;
            this.status_ExpireTime.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top;
            this.status_ExpireTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.status_ExpireTime.Name = "status_ExpireTime";
            this.status_ExpireTime.Size = new System.Drawing.Size(140, 17);
            // 
            // status_Website
            // 
            this.status_Website.AutoSize = false;
            this.status_Website.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top;
            this.status_Website.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.status_Website.IsLink = true;
            this.status_Website.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.status_Website.LinkColor = System.Drawing.Color.Blue;
            this.status_Website.Name = "status_Website";
            this.status_Website.Size = new System.Drawing.Size(265, 17);
            this.status_Website.VisitedLinkColor = System.Drawing.Color.Blue;
            this.status_Website.Click += new System.EventHandler(this.status_Website_Click);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top;
            this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel1.IsLink = true;
            this.toolStripStatusLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.toolStripStatusLabel1.LinkColor = System.Drawing.Color.Blue;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(70, 17);
            this.toolStripStatusLabel1.Text = "免责声明";
            this.toolStripStatusLabel1.VisitedLinkColor = System.Drawing.Color.Blue;
            this.toolStripStatusLabel1.Click += new System.EventHandler(this.MenuDisclaimer_Click);
            // 
            // status_QueryProgress
            // 
            this.status_QueryProgress.Name = "status_QueryProgress";
            this.status_QueryProgress.Size = new System.Drawing.Size(130, 16);
            this.status_QueryProgress.Step = 1;
            // 
            // ToolStrip
            // 
            this.ToolStrip.AutoSize = false;
            this.ToolStrip.ImageScalingSize = new System.Drawing.Size(64, 64);
            this.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButton1,
            this.ToolStripButton2,
            this.ToolStripButton3,
            this.toolStripSeparator1,
            this.ToolStripButton6,
            this.ToolStripButton4,
            this.toolStripButton5});
            this.ToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ToolStrip.Location = new System.Drawing.Point(0, 25);
            this.ToolStrip.Name = "ToolStrip";
            this.ToolStrip.Size = new System.Drawing.Size(864, 90);
            this.ToolStrip.TabIndex = 25;
            this.ToolStrip.Tag = "9999";
            this.ToolStrip.Text = "ToolStrip";
            this.ToolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ToolStrip_ItemClicked);
            // 
            // ToolStripButton1
            // 
            this.ToolStripButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ToolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton1.Image")));
            this.ToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton1.Margin = new System.Windows.Forms.Padding(16, 1, 2, 2);
            this.ToolStripButton1.MergeIndex = 1;
            this.ToolStripButton1.Name = "ToolStripButton1";
            this.ToolStripButton1.Size = new System.Drawing.Size(72, 85);
            this.ToolStripButton1.Text = "大数据采集";
            this.ToolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // ToolStripButton2
            // 
            this.ToolStripButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ToolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton2.Image")));
            this.ToolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton2.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.ToolStripButton2.MergeIndex = 2;
            this.ToolStripButton2.Name = "ToolStripButton2";
            this.ToolStripButton2.Size = new System.Drawing.Size(72, 85);
            this.ToolStripButton2.Text = "公开群采集";
            this.ToolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // ToolStripButton3
            // 
            this.ToolStripButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ToolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton3.Image")));
            this.ToolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton3.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.ToolStripButton3.MergeIndex = 3;
            this.ToolStripButton3.Name = "ToolStripButton3";
            this.ToolStripButton3.Size = new System.Drawing.Size(80, 85);
            this.ToolStripButton3.Text = "QQ成员采集";
            this.ToolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(68, 85);
            // 
            // ToolStripButton6
            // 
            this.ToolStripButton6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ToolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton6.Image")));
            this.ToolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton6.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.ToolStripButton6.MergeIndex = 6;
            this.ToolStripButton6.Name = "ToolStripButton6";
            this.ToolStripButton6.Size = new System.Drawing.Size(68, 85);
            this.ToolStripButton6.Text = "投诉建议";
            this.ToolStripButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // ToolStripButton4
            // 
            this.ToolStripButton4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ToolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton4.Image")));
            this.ToolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton4.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.ToolStripButton4.MergeIndex = 4;
            this.ToolStripButton4.Name = "ToolStripButton4";
            this.ToolStripButton4.Size = new System.Drawing.Size(68, 85);
            this.ToolStripButton4.Text = "使用教程";
            this.ToolStripButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripButton5.Image = global::QQGroup.AppMain.Properties.Resources.tuijian;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.toolStripButton5.MergeIndex = 5;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(68, 85);
            this.toolStripButton5.Text = "软件推荐";
            this.toolStripButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.WebCount);
            this.panelMain.Controls.Add(this.panelData);
            this.panelMain.Controls.Add(this.panelCollect);
            this.panelMain.Controls.Add(this.panelQQCollect);
            this.panelMain.Location = new System.Drawing.Point(0, 118);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(864, 356);
            this.panelMain.TabIndex = 27;
            // 
            // WebCount
            // 
            this.WebCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebCount.Location = new System.Drawing.Point(0, 0);
            this.WebCount.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebCount.Name = "WebCount";
            this.WebCount.ScriptErrorsSuppressed = true;
            this.WebCount.Size = new System.Drawing.Size(864, 356);
            this.WebCount.TabIndex = 32;
            this.WebCount.Visible = false;
            // 
            // panelData
            // 
            this.panelData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelData.Location = new System.Drawing.Point(0, 0);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(864, 356);
            this.panelData.TabIndex = 30;
            // 
            // panelCollect
            // 
            this.panelCollect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCollect.Location = new System.Drawing.Point(0, 0);
            this.panelCollect.Name = "panelCollect";
            this.panelCollect.Size = new System.Drawing.Size(864, 356);
            this.panelCollect.TabIndex = 29;
            // 
            // panelQQCollect
            // 
            this.panelQQCollect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQQCollect.Location = new System.Drawing.Point(0, 0);
            this.panelQQCollect.Name = "panelQQCollect";
            this.panelQQCollect.Size = new System.Drawing.Size(864, 356);
            this.panelQQCollect.TabIndex = 28;
            // 
            // Sta_Ad
            // 
            this.Sta_Ad.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Sta_lbl_Ad1,
            this.Sta_lbl_Ad2,
            this.Sta_lbl_Ad3});
            this.Sta_Ad.Location = new System.Drawing.Point(0, 472);
            this.Sta_Ad.Name = "Sta_Ad";
            this.Sta_Ad.Size = new System.Drawing.Size(864, 22);
            this.Sta_Ad.SizingGrip = false;
            this.Sta_Ad.TabIndex = 28;
            this.Sta_Ad.Tag = "9999";
            this.Sta_Ad.Text = "statusStrip1";
            // 
            // Sta_lbl_Ad1
            // 
            this.Sta_lbl_Ad1.AutoSize = false;
            this.Sta_lbl_Ad1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.Sta_lbl_Ad1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Sta_lbl_Ad1.ForeColor = System.Drawing.Color.Red;
            this.Sta_lbl_Ad1.IsLink = true;
            this.Sta_lbl_Ad1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.Sta_lbl_Ad1.LinkColor = System.Drawing.Color.Red;
            this.Sta_lbl_Ad1.Name = "Sta_lbl_Ad1";
            this.Sta_lbl_Ad1.Size = new System.Drawing.Size(393, 17);
            this.Sta_lbl_Ad1.Text = "广告招租";
            this.Sta_lbl_Ad1.VisitedLinkColor = System.Drawing.Color.Blue;
            this.Sta_lbl_Ad1.Click += new System.EventHandler(this.Sta_lbl_Ad1_Click);
            // 
            // Sta_lbl_Ad2
            // 
            this.Sta_lbl_Ad2.AutoSize = false;
            this.Sta_lbl_Ad2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top;
            this.Sta_lbl_Ad2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Sta_lbl_Ad2.IsLink = true;
            this.Sta_lbl_Ad2.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.Sta_lbl_Ad2.LinkColor = System.Drawing.Color.Red;
            this.Sta_lbl_Ad2.Name = "Sta_lbl_Ad2";
            this.Sta_lbl_Ad2.Size = new System.Drawing.Size(393, 17);
            this.Sta_lbl_Ad2.Text = "广告招租";
            this.Sta_lbl_Ad2.VisitedLinkColor = System.Drawing.Color.Blue;
            this.Sta_lbl_Ad2.Click += new System.EventHandler(this.Sta_lbl_Ad2_Click);
            // 
            // Sta_lbl_Ad3
            // 
            this.Sta_lbl_Ad3.AutoSize = false;
            this.Sta_lbl_Ad3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top;
            this.Sta_lbl_Ad3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Sta_lbl_Ad3.Font = new System.Drawing.Font("Microsoft YaHei UI", 7F);
            this.Sta_lbl_Ad3.IsLink = true;
            this.Sta_lbl_Ad3.LinkColor = System.Drawing.Color.Gray;
            this.Sta_lbl_Ad3.Name = "Sta_lbl_Ad3";
            this.Sta_lbl_Ad3.Size = new System.Drawing.Size(75, 17);
            this.Sta_lbl_Ad3.Text = "广告招租";
            this.Sta_lbl_Ad3.VisitedLinkColor = System.Drawing.Color.Blue;
            this.Sta_lbl_Ad3.Click += new System.EventHandler(this.Sta_lbl_Ad3_Click);
            this.Sta_lbl_Ad3.MouseLeave += new System.EventHandler(this.Sta_lbl_Ad3_MouseLeave);
            this.Sta_lbl_Ad3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Sta_lbl_Ad3_MouseMove);
            // 
            // TipUserName
            // 
            this.TipUserName.AutomaticDelay = 60000;
            this.TipUserName.AutoPopDelay = 60000;
            this.TipUserName.InitialDelay = 1;
            this.TipUserName.ReshowDelay = 1;
            this.TipUserName.ShowAlways = true;
            // 
            // TMainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(864, 516);
            this.Controls.Add(this.Sta_Ad);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.ToolStrip);
            this.Controls.Add(this.menu_Main);
            this.Controls.Add(this.status_Main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menu_Main;
            this.MaximizeBox = false;
            this.Name = "TMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TMainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TMainForm_FormClosed);
            this.Load += new System.EventHandler(this.TMainForm_Load);
            this.menu_Main.ResumeLayout(false);
            this.menu_Main.PerformLayout();
            this.status_Main.ResumeLayout(false);
            this.status_Main.PerformLayout();
            this.ToolStrip.ResumeLayout(false);
            this.ToolStrip.PerformLayout();
            this.panelMain.ResumeLayout(false);
            this.Sta_Ad.ResumeLayout(false);
            this.Sta_Ad.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #region 变量定义
        #region 菜单

        private System.Windows.Forms.MenuStrip menu_Main;
        private System.Windows.Forms.ToolStripMenuItem menu_Function;
        private System.Windows.Forms.ToolStripMenuItem menu_Function_CheckOnline;
        private System.Windows.Forms.ToolStripSeparator tsm_Function_Split1;
        private System.Windows.Forms.ToolStripMenuItem menu_Function_Exit;
        private System.Windows.Forms.ToolStripMenuItem menu_EditExportFormat;
        private System.Windows.Forms.ToolStripMenuItem menu_EditExportFormat_Group;
        private System.Windows.Forms.ToolStripMenuItem menu_EditExportFormat_QQ;
        private System.Windows.Forms.ToolStripMenuItem menu_Help;
        private System.Windows.Forms.ToolStripMenuItem menu_Help_Website;
        private System.Windows.Forms.ToolStripMenuItem menu_Help_Complaints; 
        private System.Windows.Forms.ToolStripSeparator tsm_Help_Split1;
        private System.Windows.Forms.ToolStripMenuItem menu_Help_Help;
        private System.Windows.Forms.ToolStripMenuItem menu_Announcement;
        #endregion
        #region 状态条

        private System.Windows.Forms.StatusStrip status_Main;
        private System.Windows.Forms.ToolStripStatusLabel status_UserName;
        private System.Windows.Forms.ToolStripStatusLabel status_UserType;
        private System.Windows.Forms.ToolStripStatusLabel status_ExpireTime;
        private System.Windows.Forms.ToolStripStatusLabel status_Website;
        private System.Windows.Forms.ToolStripProgressBar status_QueryProgress;
        private System.Windows.Forms.ToolStripMenuItem menu_Top;
        private System.Windows.Forms.ToolStripMenuItem menu_EditExportFormat_Coll;
        private System.Windows.Forms.ToolStripMenuItem menu_EditExportFormat_QQGroup;
        #endregion
        #region 功能选择

        private System.Windows.Forms.ToolStrip ToolStrip;
        private System.Windows.Forms.ToolStripButton ToolStripButton1;
        private System.Windows.Forms.ToolStripButton ToolStripButton2;
        private System.Windows.Forms.ToolStripButton ToolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton ToolStripButton4;
        private System.Windows.Forms.ToolStripButton ToolStripButton6;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelData;
        private System.Windows.Forms.Panel panelCollect;
        private System.Windows.Forms.Panel panelQQCollect;
        private System.Windows.Forms.WebBrowser WebCount;
        #endregion
        #region 区域2

        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem MenuDisclaimer;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.StatusStrip Sta_Ad;
        private System.Windows.Forms.ToolStripStatusLabel Sta_lbl_Ad2;
        private System.Windows.Forms.ToolStripStatusLabel Sta_lbl_Ad1;
        private System.Windows.Forms.ToolStripStatusLabel Sta_lbl_Ad3;
        private System.Windows.Forms.ToolTip TipUserName;

        #endregion  
        #endregion
    }
}
