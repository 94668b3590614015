// 替身：代替本程序安装的支付服务程序（不属于本项目），只为 sc 有文件可装、窗口有版本可读。
static class Program
{
    static void Main()
    {
    }
}
