// 替身：代替 AntdUI 包（此处的 NuGet 不提供），只有程序调用的 Modal.open。
using System.Windows.Forms;

namespace AntdUI
{
    public static class Modal
    {
        /// <summary>
        /// 以 form 为所有者弹出消息框
        /// </summary>
        public static void open(Form form, string title, string content)
        {
            MessageBox.Show(form, content, title);
        }
    }
}
