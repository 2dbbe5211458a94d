/*
 * Puts an icon before a grid cell's text, choosing it by the string form of the cell's value as a
 * key in the owning column's ImageList. Enum values are shown through Translate and other values
 * through the normal text formatting. Paint widens the left padding only when an image was found,
 * so cells without a match draw as plain text boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Zentalia.Domain.Helpers;

namespace Zentalia.Component.Components
{
    /// <summary>
    /// A grid column that shows, before each cell's text, the image of ImageList keyed by the
    /// cell's value (a status enum's name); an enum value shows its translated name.
    /// </summary>
    public class DataGridViewTextImageColumn : DataGridViewTextBoxColumn
    {
        public DataGridViewTextImageColumn()
        {
            CellTemplate = new TextImageCell();
        }

        public ImageList ImageList { get; set; }

        public override object Clone()
        {
            var column = (DataGridViewTextImageColumn)base.Clone();
            // The clone is given the same ImageList reference, so its cells can still find their
            // icons.
            column.ImageList = ImageList;
            return column;
        }
    }

    public class TextImageCell : DataGridViewTextBoxCell
    {
        private Image ImageOf(object value)
        {
            var list = (OwningColumn as DataGridViewTextImageColumn)?.ImageList;
            var key = value?.ToString();
            // No list, a null or empty key, or a key missing from the list each yield null, which
            // makes Paint skip the icon.
            return list == null || string.IsNullOrEmpty(key) || !list.Images.ContainsKey(key) ? null : list.Images[key];
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            => value is Enum status ? status.Translate() : base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            var image = ImageOf(value);
            if (image != null)
            {
                var size = Math.Min(16, cellBounds.Height - 4);
                // The left padding becomes the icon size plus 6, leaving 3 pixels before the icon
                // and 3 after it, so a 16-pixel icon pushes the text 22 pixels in.
                cellStyle.Padding = new Padding(size + 6, cellStyle.Padding.Top, cellStyle.Padding.Right, cellStyle.Padding.Bottom);
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                // The icon is drawn after base.Paint so the cell background does not cover it.
                graphics.DrawImage(image, cellBounds.Left + 3, cellBounds.Top + (cellBounds.Height - size) / 2, size, size);
            }
            else base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
        }
    }
}
