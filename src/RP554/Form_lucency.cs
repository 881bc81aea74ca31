/*
 * Gives receiving code a single entry point for pass-through text. Each string is queued under
 * Class_rp554_para's lock, so any code that reads the queue must take that same lock.
 */
using System.Windows.Forms;

namespace DTQ_USB_HID_CLI.RP554
{
    /// <summary>
    /// 透传窗口
    /// </summary>
    public class Form_lucency : Form
    {
        /// <summary>
        /// 收到的透传数据放入Class_rp554_para.lucenct_msg
        /// </summary>
        public static void rftest_receive(string data)
        {
            lock (Class_rp554_para.locklucenct_msg)
            {
                Class_rp554_para.lucenct_msg.Enqueue(data);
            }
        }
    }
}
