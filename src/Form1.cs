/*
 * Shows the server address, a service's install status and the version of the service program
 * file, with buttons to install, uninstall, start and stop the service through ServiceManager.
 * Each button handler calls ServiceManager and then RefreshInfo, so the labels and button states
 * always reflect the state read back afterwards.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ePay
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            // The version comes from loading the file at DllFileName through AssemblyManager; if
            // that file is absent the label says the file does not exist.
            labelVersion.Text = "服务程序版本：" + (File.Exists(ServiceManager.DllFileName) ? AssemblyManager.Load(ServiceManager.DllFileName).GetName().Version.ToString() : "文件不存在");
            RefreshInfo();
        }

        /// <summary>
        /// 刷新服务器地址和服务状态
        /// </summary>
        private void RefreshInfo()
        {
            labelUrl.Text = "服务器地址：" + Configure.Url;
            bool exists = ServiceManager.isExists;
            // GetServiceStatus is only called once the service is known to exist; otherwise "not
            // installed" is shown.
            labelStatus.Text = "服务状态：" + (exists ? ServiceManager.GetServiceStatus() : "未安装");
            // Install is enabled only while the service is absent, and the other three buttons
            // only while it is present.
            buttonInstall.Enabled = !exists;
            buttonUninstall.Enabled = exists;
            buttonStart.Enabled = exists;
            buttonStop.Enabled = exists;
        }

        private void buttonInstall_Click(object sender, EventArgs e)
        {
            ServiceManager.InstallService();
            RefreshInfo();
        }

        private void buttonUninstall_Click(object sender, EventArgs e)
        {
            ServiceManager.UninstallService();
            RefreshInfo();
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            ServiceManager.StartService();
            RefreshInfo();
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            ServiceManager.StopService();
            RefreshInfo();
        }
    }
}
