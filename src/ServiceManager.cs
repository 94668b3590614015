/*
 * Manages a Windows service by running the sc command-line tool as a child process with redirected
 * output. Install registers the service executable with automatic start, and uninstall, start and
 * stop pass the matching sc verb. isExists and GetServiceStatus both run sc query and read its
 * text: the first looks for error 1060, and the second parses the STATE line.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.ConstrainedExecution;
using System.Windows.Forms.VisualStyles;

namespace ePay
{
    internal static class ServiceManager
    {
        public const string ServiceName = "TorvimexPayService";

        public static string DllFileName
        {
            get
            {
                return @"RENVILIN.Service.TorvimexPayService.exe";
            }
        }

        public static void InstallService()
        {
            // GetFullPath resolves the relative file name against the current working directory,
            // not the executable's folder. sc needs the space after binPath= and start=.
            RunSc("create " + ServiceName + " binPath= \"" + Path.GetFullPath(DllFileName) + "\" start= auto");
        }

        public static void UninstallService()
        {
            RunSc("delete " + ServiceName);
        }

        public static void StartService()
        {
            RunSc("start " + ServiceName);
        }

        /// <summary>
        /// 运行 sc 命令，等它输出完毕
        /// </summary>
        private static void RunSc(string arguments)
        {
            Process process = new Process();
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardOutput = true;
            startInfo.RedirectStandardError = true;
            startInfo.Arguments = arguments;
            startInfo.FileName = @"sc";
            process.StartInfo = startInfo;
            process.Start();
            // This waits up to one second for sc to exit. ReadToEnd below then blocks until sc
            // closes its output stream, and the text is discarded.
            process.WaitForExit(1000);
            using (process)
            {
                process.StandardOutput.ReadToEnd();
            }
        }

        public static bool isExists
        {
            get
            {
                Process process = new Process();
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.UseShellExecute = false;//指不用使用系统Shell启动进程，使用winform启动需要将该值设为fasle
                startInfo.RedirectStandardOutput = true;
                startInfo.RedirectStandardError = true;
                startInfo.Verb = "runs";

                // Runs "sc query TorvimexPayService" and inspects only its standard output.
                startInfo.Arguments = @"query " + ServiceName;
                startInfo.FileName = @"sc";
                process.StartInfo = startInfo;
                process.Start();
                // As in RunSc, the output is read only after this timed wait, so the query text is
                // complete once ReadToEnd returns.
                process.WaitForExit(1000);

                using (process)
                using (StreamReader sr = process.StandardOutput)
                {
                    string all = sr.ReadToEnd();
                    // 服务未安装时 sc 输出错误码 1060，与系统语言无关
                    return !all.Contains(@"1060:");
                }
            }
        }

        public static void StopService()
        {
            RunSc("stop " + ServiceName);
        }

        /// <summary>
        /// 服务状态，取自 sc 输出的 STATE 行（如 RUNNING、STOPPED），没有该行时为 null
        /// </summary>
        public static string GetServiceStatus()
        {
            Process process = new Process();
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.UseShellExecute = false;//指不用使用系统Shell启动进程，使用winform启动需要将该值设为fasle
            startInfo.RedirectStandardOutput = true;
            startInfo.RedirectStandardError = true;
            startInfo.Verb = "runs";

            startInfo.Arguments = @"query " + ServiceName;
            startInfo.FileName = @"sc";
            process.StartInfo = startInfo;
            process.Start();
            process.WaitForExit(1000);

            using (process)
            using (StreamReader sr = process.StandardOutput)
            {
                string all = sr.ReadToEnd();
                // Splitting on both \r and \n leaves empty lines, which the STATE filter skips. A
                // line such as "STATE : 4 RUNNING" trims, splits on spaces and yields RUNNING as
                // its last token.
                return all.Split("\r\n".ToCharArray()).Where(l => l.Trim().StartsWith("STATE")).Select(l => l.Trim().Split(' ').Last()).FirstOrDefault();
            }
        }
    }
}
