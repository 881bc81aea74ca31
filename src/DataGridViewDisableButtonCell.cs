/*
 * Draws a button cell that an Enabled flag can switch to a greyed look. When the flag is true, all
 * painting is left to the base button cell. When it is false, the cell paints the background, the
 * border, a button in its disabled state and grey text itself. Clone copies the flag, because the
 * grid builds cells by cloning, and a copy that missed the field would fall back to its default of
 * true.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace DTQ_USB_HID_CLI
{
    /// <summary>
    /// A button cell that can be disabled; a disabled cell draws as a disabled button.
    /// </summary>
    public class DataGridViewDisableButtonCell : DataGridViewButtonCell
    {
        /// <summary>
        /// Paint is the only member that reads this flag. Clicks on the cell are still handled by
        /// the base button cell as usual.
        /// </summary>
        public bool Enabled = true;

        public override object Clone()
        {
            DataGridViewDisableButtonCell cell = (DataGridViewDisableButtonCell)base.Clone();
            cell.Enabled = this.Enabled;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (this.Enabled)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            using (Brush back = new SolidBrush(cellStyle.BackColor))
            {
                graphics.FillRectangle(back, cellBounds);
            }
            this.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            // The button is inset by 2 pixels on each side so the border painted just before stays
            // visible. For example, a 100×30 cell at (10,5) gives a button at (12,7) sized 96×26.
            Rectangle button = new Rectangle(cellBounds.X + 2, cellBounds.Y + 2, cellBounds.Width - 4, cellBounds.Height - 4);
            ButtonRenderer.DrawButton(graphics, button, PushButtonState.Disabled);
            // Text is drawn only when the formatted value is a string; any other value leaves the
            // greyed button blank.
            if (formattedValue is string)
            {
                TextRenderer.DrawText(graphics, (string)formattedValue, cellStyle.Font, button, SystemColors.GrayText);
            }
        }
    }
}
