/*
 * Image column and cell that draw without borders. The column sets the custom cell as its
 * template, so every new cell uses it. The cell's border override sets all four sides of the
 * placeholder style to None and ignores the grid's own border settings.
 */
using System.Windows.Forms;

namespace DTQ_USB_HID_CLI
{
    public class DataGridViewCustomImageColumn : DataGridViewImageColumn
    {
        public DataGridViewCustomImageColumn()
        {
                        this.CellTemplate = new DataGridViewCustomImageCell();
        }
    }
    public class DataGridViewCustomImageCell : DataGridViewImageCell
    {
        /// <summary>
        /// Returns the framework-supplied placeholder, so no new style object is created on each
        /// call.
        /// </summary>
        public override DataGridViewAdvancedBorderStyle AdjustCellBorderStyle(DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStyleInput, DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStylePlaceHolder, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool firstVisibleColumn, bool firstVisibleRow)
        {
            dataGridViewAdvancedBorderStylePlaceHolder.Left = DataGridViewAdvancedCellBorderStyle.None;
            dataGridViewAdvancedBorderStylePlaceHolder.Top = DataGridViewAdvancedCellBorderStyle.None;
            dataGridViewAdvancedBorderStylePlaceHolder.Right = DataGridViewAdvancedCellBorderStyle.None;
            dataGridViewAdvancedBorderStylePlaceHolder.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            

            return dataGridViewAdvancedBorderStylePlaceHolder;
        }
        
    }
}
