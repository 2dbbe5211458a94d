/*
 * Shows several images in one grid cell, one per item of the cell's value, followed by the items
 * as comma-joined text. Items turns either a comma-separated string or any enumerable into item
 * texts, and both GetFormattedValue and Paint use it. Paint looks up each item's text as a key in
 * the owning column's ImageList and widens the left padding so the base text starts after the
 * images.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Component.Components
{
    /// <summary>
    /// A column whose cell value is a list (or a ','-separated text): it shows one image of
    /// ImageList per item, keyed by the item's text, then the items' text.
    /// </summary>
    public class DataGridViewMultiTextImageColumn : DataGridViewTextImageColumn
    {
        public DataGridViewMultiTextImageColumn()
        {
            CellTemplate = new MultiTextImageCell();
        }
    }

    public class MultiTextImageCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// Strings are checked first, so they are never enumerated as characters. They are split on
        /// commas, empty pieces are dropped and the rest are trimmed, so "a,,b" gives a and b.
        /// Other enumerables keep their non-empty ToString results, and anything else, including
        /// null, gives no items.
        /// </summary>
        private static string[] Items(object value) => value is string text ? text.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToArray()
            : value is IEnumerable list ? list.Cast<object>().Select(x => x?.ToString()).Where(x => !string.IsNullOrEmpty(x)).ToArray() : new string[0];

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            => string.Join(", ", Items(value));

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            var list = (OwningColumn as DataGridViewTextImageColumn)?.ImageList;
            var images = Items(value).Where(x => list != null && list.Images.ContainsKey(x)).Select(x => list.Images[x]).ToList();
            var size = Math.Min(16, cellBounds.Height - 4);
            // The left padding is replaced to reserve room for the icons: with 16-pixel icons and
            // 2 matched items it is 2*(16+2)+3 = 39 pixels. Items without an image take no space.
            cellStyle.Padding = new Padding(images.Count * (size + 2) + 3, cellStyle.Padding.Top, cellStyle.Padding.Right, cellStyle.Padding.Bottom);
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            for (int i = 0; i < images.Count; i++)
                graphics.DrawImage(images[i], cellBounds.Left + 3 + i * (size + 2), cellBounds.Top + (cellBounds.Height - size) / 2, size, size);
        }
    }
}
