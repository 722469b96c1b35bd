/*
 * Appends timestamped lines to one log file per day under a given directory. WriteLog and
 * WriteLine only build the text and pass it to Write. Write holds one static lock for each append,
 * so threads in the process that log at the same moment do not interleave their lines.
 */
using System;
using System.IO;

namespace UtilDll.UTIL
{
    /// <summary>
    /// 文本日志：每天一个文件，读取线程、WCF服务和窗口可同时写入
    /// </summary>
    public static class LogTextHelper
    {
        private static readonly object _lock = new object();

        /// <summary>
        /// 记录错误：来源、方法和消息
        /// </summary>
        public static void WriteLog(String dir, String source, String method, String message)
        {
            Write(dir, String.Format("[错误] {0}.{1}: {2}", source, method, message));
        }

        /// <summary>
        /// 记录一行格式化文本
        /// </summary>
        public static void WriteLine(String dir, String format, params Object[] args)
        {
            Write(dir, String.Format(format, args));
        }

        private static void Write(String dir, String text)
        {
            // 程序用反斜杠拼接路径，在非Windows系统上换成本机的分隔符
            dir = dir.Replace('\\', Path.DirectorySeparatorChar);
            lock (_lock)
            {
                // CreateDirectory does nothing when the folder already exists, and it also creates
                // any missing parent folders.
                Directory.CreateDirectory(dir);
                DateTime now = DateTime.Now;
                // The file name and the line's timestamp come from one clock reading, so a line
                // written just before midnight never lands in the next day's file.
                File.AppendAllText(Path.Combine(dir, now.ToString("yyyyMMdd") + ".log"), now.ToString("yyyy-MM-dd HH:mm:ss.fff ") + text + Environment.NewLine);
            }
        }
    }
}
