/*
 * Holds only static state: one logger and two bind strings, all created at type load and shared by
 * every part of the program that uses them.
 */
using System.Windows.Forms;

namespace DTQ_USB_HID_CLI.RP554
{
    /// <summary>
    /// RP554的主界面在本程序中没有窗口，这里只有Class_rp554_func用到的静态成员。
    /// </summary>
    public class Form_RP554 : Form
    {
        public static ClassLogger Mylog = new ClassLogger();
        public static string BIND_PIN = "";
        public static string BIND_RESULT = "";
    }
}
