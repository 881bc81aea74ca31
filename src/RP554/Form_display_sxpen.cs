/*
 * Holds only static fields: a uid, an enable flag and one Class_sxpen instance that is created at
 * type load and shared by all users.
 */
using System.Windows.Forms;

namespace DTQ_USB_HID_CLI.RP554
{
    /// <summary>
    /// 显示一个答题器的书写笔迹
    /// </summary>
    public class Form_display_sxpen : Form
    {
        public static string display_uid = "";
        public static bool Form_enable = false;
        public static Class_sxpen sxpen = new Class_sxpen();
    }
}
