/*
 * Starts the WinForms app with Form1 only when no other running instance holds a mutex named after
 * the assembly's full name. A second launch shows a modal message and exits.
 */
using System;
using System.Windows.Forms;
using AntdUI;

namespace ePay
{
    static class Program
    {
        private static bool isRun = false;//记录捕获互斥锁后是否已经运行过了此程序,初始化为未运行过
        private static System.Threading.Mutex mutex = null;

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // isRun receives createdNew, which is true only for the process that creates this
            // mutex.
            mutex = new System.Threading.Mutex(false, System.Reflection.Assembly.GetExecutingAssembly().FullName, out isRun);//如果获得互斥锁
            if (!isRun) //判断是否已经运行
            {
                Modal.open(null, Application.CompanyName, "程序已经启动,请勿重复启动");
                return;//终止程序运行
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
