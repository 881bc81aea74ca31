//委托声明
using System.Windows.Forms;
namespace DTQ_USB_HID_CLI.RP554 {
    public delegate void ImageReceivedHandler (uint uID, string image_path);
    /// <summary>
    /// A default instance holds zero, null and false in its fields.
    /// </summary>
    public struct ht46_answer_msg {
    	public byte  ans_type;
    	public string ans_echo;
    	public bool Isssound;

    }
}
