/*
 * Button column whose cells are created from a DataGridViewDisableButtonCell template.
 */
using System.Windows.Forms;

namespace DTQ_USB_HID_CLI
{
    public class DataGridViewDisableButtonColumn : DataGridViewButtonColumn
    {
        public DataGridViewDisableButtonColumn()
        {
            CellTemplate = new DataGridViewDisableButtonCell();
        }
    }
}
