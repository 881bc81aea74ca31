using System.Windows.Forms;

namespace DTQ_USB_HID_CLI.RP554
{
    /// <summary>
    /// 书写笔窗口
    /// </summary>
    public class Form_sxpen : Form
    {
    }
}
