/*
 * Draws a small image after a link cell's text. The cell first paints as a normal link; then, when
 * its Tag holds a KeyValuePair<string, Bitmap> with a non-null bitmap, it draws that bitmap just
 * past the measured width of the formatted text.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Zentalia.Component.Components
{
    /// <summary>
    /// A link column whose cells can show an image after the link: the cell's Tag is a
    /// KeyValuePair of the text and the image.
    /// </summary>
    public class DataGridViewLinkWithImageColumn : DataGridViewLinkColumn
    {
        public DataGridViewLinkWithImageColumn()
        {
            CellTemplate = new LinkWithImageCell();
        }

        public Image Image { get; set; }
    }

    public class LinkWithImageCell : DataGridViewLinkCell
    {
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            if (!(Tag is KeyValuePair<string, Bitmap> pair) || pair.Value == null) return;
            // The icon is at most 16 pixels square and shrinks in short rows to keep 2 pixels
            // above and below it, so a 14-pixel row gives a 10-pixel icon.
            var size = System.Math.Min(16, cellBounds.Height - 4);
            var x = cellBounds.Left + cellStyle.Padding.Left + TextRenderer.MeasureText(formattedValue?.ToString() ?? string.Empty, cellStyle.Font).Width + 2;
            // The x is clamped so the icon stays 2 pixels inside the right edge when the text is
            // wider than the cell, and y centres the icon vertically.
            graphics.DrawImage(pair.Value, System.Math.Min(x, cellBounds.Right - size - 2), cellBounds.Top + (cellBounds.Height - size) / 2, size, size);
        }
    }
}
