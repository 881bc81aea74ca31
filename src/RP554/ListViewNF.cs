/*
 * Turns on double buffering with all painting done in WM_PAINT, so each repaint is drawn
 * off-screen first. UpdateStyles applies the new styles to the control.
 */
using System.Windows.Forms;

namespace DTQ_USB_HID_CLI.RP554
{
    /// <summary>
    /// 双缓冲的ListView，刷新时不闪烁
    /// </summary>
    public class ListViewNF : ListView
    {
        public ListViewNF()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            this.UpdateStyles();
        }
    }
}
