/*
 * Picks the production or test host from whether a Debug.txt marker file exists in the working
 * directory.
 */
using System.IO;

namespace ePay
{
    class Configure
    {
        /// <summary>
        /// 正式环境地址
        /// </summary>
        private const string FormalUrl = "api2.payhost.example";
        /// <summary>
        /// 测试环境地址
        /// </summary>
        private const string DevUrl = "test-api.payhost.example";
        /// <summary>
        /// 访问地址
        /// </summary>
        public static string Url
        {
            get
            {
                if (isDev == false) return FormalUrl;
                else return DevUrl;
            }
        }

        public static bool isDev
        {
            get
            {
                // Checked on every read, so creating or deleting the file switches Url without
                // restarting.
                return File.Exists("Debug.txt");
            }
        }
    }
}
