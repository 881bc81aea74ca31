/*
 * Image column whose cells are created from a DataGridViewProgressCell template.
 */
using System.Windows.Forms;

namespace DTQ_USB_HID_CLI
{
    public class DataGridViewProgressColumn : DataGridViewImageColumn
    {
        public DataGridViewProgressColumn()
        {
            CellTemplate = new DataGridViewProgressCell();
        }
    }
}
