namespace FastWiFi
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //图片尺寸控件
        private System.Windows.Forms.PictureBox pictureBox1;
        //通知托盘
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        //鼠标右键点击托盘弹出的菜单
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        //鼠标右键点击托盘弹出菜单上的各个选项
        private System.Windows.Forms.ToolStripMenuItem 打开主窗口ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 问题反馈ToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtWifiPwd;
        private System.Windows.Forms.TextBox txtWifiName;
        private System.Windows.Forms.Label lblWifiPwd;
        private System.Windows.Forms.Label lblWifiName;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblWireless;
        private System.Windows.Forms.ComboBox cbBoxWireless;
        private System.Windows.Forms.ComboBox cbBoxNetwork;
        private System.Windows.Forms.Label lblNetwork;
        private System.Windows.Forms.Label lblWirelessInfo;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;

        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblPwdCount;
        private System.Windows.Forms.Button btnRefurbish;
        private System.Windows.Forms.Label lblNetWorkInfo;
        private System.Windows.Forms.PictureBox pBoxOpenPage;


        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.打开主窗口ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.问题反馈ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblPwdCount = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.txtWifiPwd = new System.Windows.Forms.TextBox();
            this.txtWifiName = new System.Windows.Forms.TextBox();
            this.lblWifiPwd = new System.Windows.Forms.Label();
            this.lblWifiName = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblNetWorkInfo = new System.Windows.Forms.Label();
            this.btnRefurbish = new System.Windows.Forms.Button();
            this.lblWirelessInfo = new System.Windows.Forms.Label();
            this.cbBoxNetwork = new System.Windows.Forms.ComboBox();
            this.lblNetwork = new System.Windows.Forms.Label();
            this.cbBoxWireless = new System.Windows.Forms.ComboBox();
            this.lblWireless = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pBoxOpenPage = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxOpenPage)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::FastWiFi.Resource1.banner;
            this.pictureBox1.Location = new System.Drawing.Point(14, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(576, 136);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "FastWiFi";
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打开主窗口ToolStripMenuItem,
            this.问题反馈ToolStripMenuItem,
            this.关于ToolStripMenuItem,
            this.退出ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(135, 92);
            // 
            // 打开主窗口ToolStripMenuItem
            // 
            this.打开主窗口ToolStripMenuItem.Name = "打开主窗口ToolStripMenuItem";
            this.打开主窗口ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.打开主窗口ToolStripMenuItem.Text = "打开主窗口";
            this.打开主窗口ToolStripMenuItem.Click += new System.EventHandler(this.打开主窗口ToolStripMenuItem_Click);
            // 
            // 问题反馈ToolStripMenuItem
            // 
            this.问题反馈ToolStripMenuItem.Name = "问题反馈ToolStripMenuItem";
            this.问题反馈ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.问题反馈ToolStripMenuItem.Text = "问题反馈";
            this.问题反馈ToolStripMenuItem.Click += new System.EventHandler(this.问题反馈ToolStripMenuItem_Click);
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.关于ToolStripMenuItem.Text = "关于程序";
            this.关于ToolStripMenuItem.Click += new System.EventHandler(this.关于ToolStripMenuItem_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(13, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(604, 154);
            this.panel1.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblPwdCount);
            this.groupBox1.Controls.Add(this.lblInfo);
            this.groupBox1.Controls.Add(this.btnSubmit);
            this.groupBox1.Controls.Add(this.txtWifiPwd);
            this.groupBox1.Controls.Add(this.txtWifiName);
            this.groupBox1.Controls.Add(this.lblWifiPwd);
            this.groupBox1.Controls.Add(this.lblWifiName);
            this.groupBox1.Location = new System.Drawing.Point(13, 172);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(330, 104);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // lblPwdCount
            // 
            this.lblPwdCount.AutoSize = true;
            this.lblPwdCount.Location = new System.Drawing.Point(230, 54);
            this.lblPwdCount.Name = "lblPwdCount";
            this.lblPwdCount.Size = new System.Drawing.Size(11, 12);
            this.lblPwdCount.TabIndex = 8;
            this.lblPwdCount.Text = "0";
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.ForeColor = System.Drawing.Color.Red;
            this.lblInfo.Location = new System.Drawing.Point(73, 78);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(119, 12);
            this.lblInfo.TabIndex = 7;
            this.lblInfo.Text = "密码必须在8位或以上";
            // 
            // btnSubmit
            // 
            this.btnSubmit.BackColor = System.Drawing.SystemColors.Control;
            this.btnSubmit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSubmit.Font = new System.Drawing.Font("宋体", 12F);
            this.btnSubmit.ForeColor = System.Drawing.Color.White;
            this.btnSubmit.Location = new System.Drawing.Point(247, 18);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(67, 54);
            this.btnSubmit.TabIndex = 4;
            this.btnSubmit.Text = "启动";
            this.btnSubmit.UseVisualStyleBackColor = false;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // txtWifiPwd
            // 
            this.txtWifiPwd.Font = new System.Drawing.Font("宋体", 11F);
            this.txtWifiPwd.Location = new System.Drawing.Point(74, 48);
            this.txtWifiPwd.Name = "txtWifiPwd";
            this.txtWifiPwd.Size = new System.Drawing.Size(155, 24);
            this.txtWifiPwd.TabIndex = 3;
            this.txtWifiPwd.Text = "00000000";
            this.txtWifiPwd.TextChanged += new System.EventHandler(this.txtWifiPwd_TextChanged);
            // 
            // txtWifiName
            // 
            this.txtWifiName.Font = new System.Drawing.Font("宋体", 11F);
            this.txtWifiName.Location = new System.Drawing.Point(74, 18);
            this.txtWifiName.Name = "txtWifiName";
            this.txtWifiName.Size = new System.Drawing.Size(155, 24);
            this.txtWifiName.TabIndex = 2;
            this.txtWifiName.TextChanged += new System.EventHandler(this.txtWifiName_TextChanged);
            // 
            // lblWifiPwd
            // 
            this.lblWifiPwd.AutoSize = true;
            this.lblWifiPwd.Location = new System.Drawing.Point(11, 54);
            this.lblWifiPwd.Name = "lblWifiPwd";
            this.lblWifiPwd.Size = new System.Drawing.Size(59, 12);
            this.lblWifiPwd.TabIndex = 1;
            this.lblWifiPwd.Text = "热点密码:";
            // 
            // lblWifiName
            // 
            this.lblWifiName.AutoSize = true;
            this.lblWifiName.Location = new System.Drawing.Point(11, 25);
            this.lblWifiName.Name = "lblWifiName";
            this.lblWifiName.Size = new System.Drawing.Size(59, 12);
            this.lblWifiName.TabIndex = 0;
            this.lblWifiName.Text = "热点名称:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblNetWorkInfo);
            this.groupBox2.Controls.Add(this.btnRefurbish);
            this.groupBox2.Controls.Add(this.lblWirelessInfo);
            this.groupBox2.Controls.Add(this.cbBoxNetwork);
            this.groupBox2.Controls.Add(this.lblNetwork);
            this.groupBox2.Controls.Add(this.cbBoxWireless);
            this.groupBox2.Controls.Add(this.lblWireless);
            this.groupBox2.Location = new System.Drawing.Point(13, 282);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(330, 86);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            // 
            // lblNetWorkInfo
            // 
            this.lblNetWorkInfo.AutoSize = true;
            this.lblNetWorkInfo.ForeColor = System.Drawing.Color.Red;
            this.lblNetWorkInfo.Location = new System.Drawing.Point(76, 23);
            this.lblNetWorkInfo.Name = "lblNetWorkInfo";
            this.lblNetWorkInfo.Size = new System.Drawing.Size(125, 12);
            this.lblNetWorkInfo.TabIndex = 6;
            this.lblNetWorkInfo.Text = "请检查网卡是否被禁用";
            // 
            // btnRefurbish
            // 
            this.btnRefurbish.Location = new System.Drawing.Point(239, 48);
            this.btnRefurbish.Name = "btnRefurbish";
            this.btnRefurbish.Size = new System.Drawing.Size(75, 23);
            this.btnRefurbish.TabIndex = 5;
            this.btnRefurbish.Text = "刷新";
            this.btnRefurbish.UseVisualStyleBackColor = true;
            this.btnRefurbish.Click += new System.EventHandler(this.btnRefurbish_Click);
            // 
            // lblWirelessInfo
            // 
            this.lblWirelessInfo.AutoSize = true;
            this.lblWirelessInfo.Font = new System.Drawing.Font("宋体", 9F);
            this.lblWirelessInfo.ForeColor = System.Drawing.Color.Red;
            this.lblWirelessInfo.Location = new System.Drawing.Point(74, 53);
            this.lblWirelessInfo.Name = "lblWirelessInfo";
            this.lblWirelessInfo.Size = new System.Drawing.Size(137, 12);
            this.lblWirelessInfo.TabIndex = 4;
            this.lblWirelessInfo.Text = "未启用或未找到无线网卡";
            this.lblWirelessInfo.Visible = false;
            // 
            // cbBoxNetwork
            // 
            this.cbBoxNetwork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxNetwork.Font = new System.Drawing.Font("宋体", 10F);
            this.cbBoxNetwork.FormattingEnabled = true;
            this.cbBoxNetwork.Location = new System.Drawing.Point(74, 19);
            this.cbBoxNetwork.Name = "cbBoxNetwork";
            this.cbBoxNetwork.Size = new System.Drawing.Size(240, 21);
            this.cbBoxNetwork.Sorted = true;
            this.cbBoxNetwork.TabIndex = 3;
            // 
            // lblNetwork
            // 
            this.lblNetwork.AutoSize = true;
            this.lblNetwork.Location = new System.Drawing.Point(11, 24);
            this.lblNetwork.Name = "lblNetwork";
            this.lblNetwork.Size = new System.Drawing.Size(59, 12);
            this.lblNetwork.TabIndex = 2;
            this.lblNetwork.Text = "网线接入:";
            // 
            // cbBoxWireless
            // 
            this.cbBoxWireless.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxWireless.Font = new System.Drawing.Font("宋体", 10F);
            this.cbBoxWireless.FormattingEnabled = true;
            this.cbBoxWireless.Location = new System.Drawing.Point(74, 49);
            this.cbBoxWireless.Name = "cbBoxWireless";
            this.cbBoxWireless.Size = new System.Drawing.Size(240, 21);
            this.cbBoxWireless.TabIndex = 1;
            // 
            // lblWireless
            // 
            this.lblWireless.AutoSize = true;
            this.lblWireless.Location = new System.Drawing.Point(11, 53);
            this.lblWireless.Name = "lblWireless";
            this.lblWireless.Size = new System.Drawing.Size(59, 12);
            this.lblWireless.TabIndex = 0;
            this.lblWireless.Text = "无线网卡:";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.White;
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = global::FastWiFi.Resource1.help;
            this.pictureBox2.Location = new System.Drawing.Point(427, 177);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(190, 170);
            this.pictureBox2.TabIndex = 6;
            this.pictureBox2.TabStop = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(13, 378);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(604, 13);
            this.progressBar1.TabIndex = 7;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.White;
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(352, 177);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(80, 193);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 8;
            this.pictureBox3.TabStop = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // pBoxOpenPage
            // 
            this.pBoxOpenPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxOpenPage.Image = global::FastWiFi.Resource1.OpenPage;
            this.pBoxOpenPage.Location = new System.Drawing.Point(429, 345);
            this.pBoxOpenPage.Name = "pBoxOpenPage";
            this.pBoxOpenPage.Size = new System.Drawing.Size(192, 25);
            this.pBoxOpenPage.TabIndex = 9;
            this.pBoxOpenPage.TabStop = false;
            this.pBoxOpenPage.Click += new System.EventHandler(this.pBoxOpenPage_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(632, 408);
            this.Controls.Add(this.pBoxOpenPage);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FastWiFi";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxOpenPage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
