namespace ePay
{
    partial class Form1
    {
        private void InitializeComponent()
        {
            this.labelUrl = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.buttonInstall = new System.Windows.Forms.Button();
            this.buttonUninstall = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // labelUrl
            this.labelUrl.AutoSize = true;
            this.labelUrl.Location = new System.Drawing.Point(12, 12);
            this.labelUrl.Name = "labelUrl";
            // labelStatus
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(12, 37);
            this.labelStatus.Name = "labelStatus";
            // labelVersion
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(12, 62);
            this.labelVersion.Name = "labelVersion";
            // buttonInstall
            this.buttonInstall.Location = new System.Drawing.Point(12, 90);
            this.buttonInstall.Name = "buttonInstall";
            this.buttonInstall.Text = "安装服务";
            this.buttonInstall.Click += new System.EventHandler(this.buttonInstall_Click);
            // buttonUninstall
            this.buttonUninstall.Location = new System.Drawing.Point(93, 90);
            this.buttonUninstall.Name = "buttonUninstall";
            this.buttonUninstall.Text = "卸载服务";
            this.buttonUninstall.Click += new System.EventHandler(this.buttonUninstall_Click);
            // buttonStart
            this.buttonStart.Location = new System.Drawing.Point(174, 90);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Text = "启动服务";
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // buttonStop
            this.buttonStop.Location = new System.Drawing.Point(255, 90);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Text = "停止服务";
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // Form1
            this.ClientSize = new System.Drawing.Size(342, 125);
            this.Controls.Add(this.labelUrl);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.buttonInstall);
            this.Controls.Add(this.buttonUninstall);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.buttonStop);
            this.Name = "Form1";
            this.Text = "支付服务管理";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelUrl;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Button buttonInstall;
        private System.Windows.Forms.Button buttonUninstall;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonStop;
    }
}
