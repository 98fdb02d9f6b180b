using System;
using System.IO;

namespace WelteRa
{
    public class FileLog
    {
        // 日志文件在插件目录下
        private static readonly String logFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WelteRa.log");

        public static void Write(String msg)
        {
            File.AppendAllText(logFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + msg + Environment.NewLine);
        }
    }
}
