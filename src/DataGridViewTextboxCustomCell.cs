/*
 * Text box column and cell that draw only a right border. The column installs the custom cell as
 * its template. The cell's border override clears top, left and bottom but copies the right side
 * from the grid's computed style, so cells keep vertical separators between columns but no
 * horizontal lines.
 */
using System.Windows.Forms;

namespace DTQ_USB_HID_CLI
{
    public class DataGridViewCustomTextBoxColumn : DataGridViewTextBoxColumn
    {
        public DataGridViewCustomTextBoxColumn()
        {
            this.CellTemplate = new DataGridViewCustomTextBoxCell();
        }
    }
    public class DataGridViewCustomTextBoxCell : DataGridViewTextBoxCell
    {
        public override DataGridViewAdvancedBorderStyle AdjustCellBorderStyle(DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStyleInput, DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStylePlaceHolder, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool firstVisibleColumn, bool firstVisibleRow)
        {
            dataGridViewAdvancedBorderStylePlaceHolder.Left = DataGridViewAdvancedCellBorderStyle.None;
            dataGridViewAdvancedBorderStylePlaceHolder.Top = DataGridViewAdvancedCellBorderStyle.None;
            // Copied from the input so the right edge follows whatever border style the grid sets.
            dataGridViewAdvancedBorderStylePlaceHolder.Right = dataGridViewAdvancedBorderStyleInput.Right;
            dataGridViewAdvancedBorderStylePlaceHolder.Bottom =DataGridViewAdvancedCellBorderStyle.None;

            return dataGridViewAdvancedBorderStylePlaceHolder;
        }
    }
}
