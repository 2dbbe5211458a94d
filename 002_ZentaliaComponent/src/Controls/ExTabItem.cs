/*
 * Draws a clickable header entry and paints all of it itself. The whole area is filled with the
 * system highlight color while Selected, and with BackColor otherwise. An optional square image
 * goes at the left, and the text fills the remaining width. Every property setter repaints. A
 * click sets Selected unless the item is a title, and nothing in the class clears Selected except
 * setting the property.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zentalia.Component
{
    /// <summary>
    /// A tab header or menu entry: image and text, highlighted while Selected. A title item (IsTitle)
    /// is bold and is not selected by a click.
    /// </summary>
    public class ExTabItem : Control
    {
        private bool _selected, _isTitle;
        private Image _image;
        private ContentAlignment _textAlignment = ContentAlignment.MiddleCenter;

        public ExTabItem()
        {
            // UserPaint with double buffering means OnPaint draws everything without flicker, and
            // ResizeRedraw repaints on every size change so the centered image and text follow the
            // new size.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Cursor = Cursors.Hand;
        }

        public bool Selected { get => _selected; set { _selected = value; Invalidate(); } }
        public bool IsTitle { get => _isTitle; set { _isTitle = value; Invalidate(); } }
        public Image Image { get => _image; set { _image = value; Invalidate(); } }
        public ContentAlignment TextAlignment { get => _textAlignment; set { _textAlignment = value; Invalidate(); } }

        protected override void OnClick(EventArgs e)
        {
            // Selected is set before base.OnClick raises Click, so Click handlers already see it
            // true; clicking an already selected item leaves it selected.
            if (!IsTitle) Selected = true;
            base.OnClick(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // The text is drawn only in OnPaint, so a text change needs a repaint to show.
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Selected ? SystemColors.Highlight : BackColor);
            var left = Padding.Left;
            if (Image != null)
            {
                // The image is drawn square, its side the image height capped at the control
                // height minus 4: a 32-pixel image in a 24-pixel item gets a 20-pixel square at y
                // (24-20)/2 = 2, and the text starts 6 pixels past it.
                var size = Math.Min(Image.Height, Height - 4);
                e.Graphics.DrawImage(Image, left + 2, (Height - size) / 2, size, size);
                left += size + 6;
            }
            // Any of the three left alignments gives left text, any right one gives right text,
            // and everything else is centered; the vertical part of TextAlignment is ignored, text
            // is always vertically centered and cut with an ellipsis when too long.
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis
                | ((TextAlignment & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0 ? TextFormatFlags.Left
                : (TextAlignment & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0 ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter);
            // Only a title gets a bold copy of the font, which the using disposes after drawing;
            // for other items the using holds null and the control's own Font is drawn with and
            // left alone.
            using (var font = IsTitle ? new Font(Font, FontStyle.Bold) : null)
                TextRenderer.DrawText(e.Graphics, Text, font ?? Font, new Rectangle(left, 0, Width - left - Padding.Right, Height), Selected ? SystemColors.HighlightText : ForeColor, flags);
        }
    }
}
