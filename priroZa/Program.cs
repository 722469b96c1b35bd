/*
 * Starts the Windows Forms application on an STA thread, turns on visual styles and GDI+ defaults,
 * then runs MainForm as the main window.
 */
using System;
using System.Windows.Forms;

namespace priroZa
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
