/*
 * Shows an integer percentage in a grid cell as a green bar, with the number and an extra caption
 * written over it. The class derives from the image cell, but it hands the base a one-pixel
 * placeholder as the formatted value and paints everything itself from the raw value. The value is
 * clamped to 0–100 before use. Clone copies the caption field so that cloned cells keep it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DTQ_USB_HID_CLI
{
    /// <summary>
    /// The value is the whole percentage (0 to 100). It is drawn as a bar, with text written on it.
    /// </summary>
    public class DataGridViewProgressCell : DataGridViewImageCell
    {
        /// <summary>
        /// This caption is appended after the percent. For example, 42 with "done" shows as "42%
        /// done", and an empty caption leaves just "42% ".
        /// </summary>
        public string text = "";
        /// <summary>
        /// This bitmap is shared by every cell and returned as the formatted value, so the base
        /// image cell always receives an Image rather than the int it stores.
        /// </summary>
        private static Image emptyImage = new Bitmap(1, 1);

        public DataGridViewProgressCell()
        {
            this.ValueType = typeof(int);
        }

        // The value is a number, not an image, so nothing is formatted from it.
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            return emptyImage;
        }

        public override object Clone()
        {
            DataGridViewProgressCell cell = (DataGridViewProgressCell)base.Clone();
            cell.text = this.text;
            return cell;
        }

        protected override void Paint(Graphics g, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            int percent = 0;
            try
            {
                // A value Convert cannot turn into an int, such as non-numeric text, throws here
                // and is swallowed, which leaves percent at 0. A null value also converts to 0,
                // and 42.6 rounds to 43.
                percent = Convert.ToInt32(value);
            }
            catch { }
            // Out-of-range values are clamped, so 150 draws a full bar labelled 100% and -5 draws
            // no bar labelled 0%.
            percent = Math.Max(0, Math.Min(100, percent));

            using (Brush back = new SolidBrush(cellStyle.BackColor))
            {
                g.FillRectangle(back, cellBounds);
            }
            this.PaintBorder(g, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            if (percent > 0)
            {
                // The bar's width is a share of the inner area, which sits 2 pixels in from each
                // edge. Integer division rounds down, so an inner width of 96 at 42% gives
                // 96*42/100 = 40 pixels.
                g.FillRectangle(Brushes.LimeGreen, cellBounds.X + 2, cellBounds.Y + 2, (cellBounds.Width - 4) * percent / 100, cellBounds.Height - 4);
            }
            // The label is centred over the whole cell, bar included, in the style's fore colour.
            TextRenderer.DrawText(g, percent.ToString() + "% " + text, cellStyle.Font, cellBounds, cellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
