/*
 * CheckedListBox that draws a required-field asterisk near the right edge of each item that is a
 * ColumnCheckBoxItem with RequireField set. Other items are drawn only by the base class.
 */
using Zentalia.Domain;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MelneDor.Helpers
{
    public class ExCheckBoxList : CheckedListBox
    {
        public ExCheckBoxList()
        {
            // Double buffering reduces flicker when the overlay is redrawn.
            this.DoubleBuffered = true;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // The base drawing runs first, so the asterisk is painted over the normal item.
            base.OnDrawItem(e);
            // The empty catch swallows any drawing error, such as an out-of-range e.Index, so a
            // failed overlay never stops painting.
            try
            {
                if (Items.Count > 0)
                {
                    var item = Items[e.Index];
                    if (item is ColumnCheckBoxItem checkBoxItem)
                    {
                        if (checkBoxItem.RequireField)
                        {
                            var textToDraw = "*";

                            Font font = new Font("Times New Roman", 10);


                            // The colour comes from an HTML colour string in resources, parsed by
                            // ColorTranslator.FromHtml.
                            SolidBrush solidBrush = new SolidBrush(ColorTranslator.FromHtml(Resources.ColorRequiredLabel));

                            // Places the marker one item height left of the right edge; a
                            // 200-wide, 16-high item puts it at x 184.
                            var xposition = e.Bounds.Width - e.Bounds.Height;
                            var yposition = e.Bounds.Top + 2;

                            StringFormat stringFormatDatagridRequiredMarker = new StringFormat();
                            stringFormatDatagridRequiredMarker.FormatFlags = StringFormatFlags.DisplayFormatControl;
                            e.Graphics.DrawString(textToDraw, font, solidBrush, xposition, yposition, stringFormatDatagridRequiredMarker);
                        }

                    }
                }
            }
            catch
            {
            }
        }
    }
}
