/*
 * Starts the WinForms message loop with UsbConnectForm as the main window, after enabling visual
 * styles and GDI text rendering.
 */
using System;
using System.Windows.Forms;
namespace dravoro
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
            // Must run before any window is created, otherwise it throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new UsbConnectForm());
        }
    }
}
