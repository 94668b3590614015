/*
 * xUnit tests that drive Form1 through its buttons and check Configure.Url and AssemblyManager.
 * The constructor makes the test output folder the working directory, so relative names such as
 * Debug.txt and ePay.exe resolve there.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ePay.Tests
{
    // 同一个类中的测试依次运行：它们共用工作目录和 sc 替身的状态
    public class JobTests
    {
        public JobTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        [Fact]
        public void Form1ButtonsInstallStartStopUninstall()
        {
            // Points SC_STATE_DIR at a new, uniquely named temp folder; the first check expects
            // the service to begin uninstalled.
            Environment.SetEnvironmentVariable("SC_STATE_DIR", Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
            using (var form = new Form1())
            {
                form.Show();
                Assert.Equal("服务器地址：" + Configure.Url, form.Controls["labelUrl"].Text);
                Assert.Equal("服务程序版本：1.0.0.0", form.Controls["labelVersion"].Text);
                Check(form, null, "服务状态：未安装");
                Check(form, "buttonInstall", "服务状态：STOPPED");
                Check(form, "buttonStart", "服务状态：RUNNING");
                Check(form, "buttonStop", "服务状态：STOPPED");
                Check(form, "buttonUninstall", "服务状态：未安装");
            }
        }

        /// <summary>
        /// With a null button it checks the current state without clicking. Any status other than
        /// not installed counts as existing, so Install must be disabled and the other three
        /// buttons enabled.
        /// </summary>
        private static void Check(Form form, string button, string status)
        {
            if (button != null) ((Button)form.Controls[button]).PerformClick();
            Assert.Equal(status, form.Controls["labelStatus"].Text);
            bool exists = status != "服务状态：未安装";
            Assert.Equal(!exists, form.Controls["buttonInstall"].Enabled);
            Assert.All(new[] { "buttonUninstall", "buttonStart", "buttonStop" }, b => Assert.Equal(exists, form.Controls[b].Enabled));
        }

        [Fact]
        public void ConfigureUrlFollowsDebugTxt()
        {
            File.WriteAllText("Debug.txt", "");
            // Debug.txt existing, even empty, selects the test host; deleting it switches back.
            Assert.Equal("test-api.payhost.example", Configure.Url);
            File.Delete("Debug.txt");
            Assert.Equal("api2.payhost.example", Configure.Url);
        }

        [Fact]
        public void AssemblyManagerLoadsDependencyFromBytes()
        {
            AssemblyManager.Load("ePay.exe");
            // An assembly loaded from a byte array has an empty Location, so this shows AntdUI was
            // loaded from bytes rather than from a file.
            Assert.Contains(AppDomain.CurrentDomain.GetAssemblies(), a => a.GetName().Name == "AntdUI" && a.Location == "");
        }
    }
}
