/*
 * Starts the Windows Forms application on an STA thread with visual styles and GDI text rendering,
 * and runs the RP552A main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace DTQ_USB_HID_CLI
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
            Application.Run(new RP552A.Form_RP552A());
        }
    }
}
