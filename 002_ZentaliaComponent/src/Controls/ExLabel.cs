using System.Drawing;
using System.Windows.Forms;

namespace Zentalia.Component
{
    /// <summary>
    /// A label that marks a required field with a red asterisk after its text.
    /// </summary>
    public class ExLabel : Label
    {
        private bool _required;

        public bool Required
        {
            get => _required;
            set { _required = value; if (AutoSize) Size = GetPreferredSize(Size.Empty); Invalidate(); }
        }

        private int StarWidth => _required ? TextRenderer.MeasureText("*", Font).Width : 0;

        public override Size GetPreferredSize(Size proposedSize)
        {
            var size = base.GetPreferredSize(proposedSize);
            return new Size(size.Width + StarWidth, size.Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!_required) return;
            // The asterisk sits just after the text, or at the right edge when the text fills the label.
            var textWidth = TextRenderer.MeasureText(Text ?? "", Font).Width;
            var x = Width - StarWidth - Padding.Right;
            if ((TextAlign & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0)
                x = System.Math.Min(x, Padding.Left + textWidth - 4);
            TextRenderer.DrawText(e.Graphics, "*", Font, new Point(System.Math.Max(0, x), Padding.Top), Color.Red);
        }
    }
}
