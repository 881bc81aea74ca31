/*
 * Only holds two static flags. Both start false, and every part of the program that reads them
 * shares them.
 */
using System.Windows.Forms;

namespace DTQ_USB_HID_CLI.RP554
{
    /// <summary>
    /// 透传等待标志
    /// </summary>
    public class Form_programing : Form
    {
        public static bool wait_start_lucency = false;
        public static bool wait_stop_lucency = false;
    }
}
