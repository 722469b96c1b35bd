/*
 * Starts a thread as a background thread, so it cannot keep the process alive once the foreground
 * threads end.
 */
using System;
using System.Threading;

namespace UtilDll.UTIL
{
    public static class ThreadHelper
    {
        /// <summary>
        /// 以后台线程启动，程序退出时线程随之结束
        /// </summary>
        public static void StartThread(Thread thread, Object arg)
        {
            thread.IsBackground = true;
            thread.Start(arg);
        }
    }
}
