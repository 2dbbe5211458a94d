/*
 * Grows the link label's preferred width to fit its shortcut text and paints that text in grey at
 * the right edge, after the base paint; both only when HasShortcut holds.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Zentalia.Component.Components
{
    /// <summary>
    /// A link label that can show its keyboard shortcut in grey after the text, RightSpace
    /// pixels from the right edge.
    /// </summary>
    public class ExLinkLabel : LinkLabel
    {
        public string ShortcutText { get; set; } = string.Empty;
        public bool ShowShortcutText { get; set; }
        public int RightSpace { get; set; }

        private bool HasShortcut => ShowShortcutText && !string.IsNullOrEmpty(ShortcutText);

        public override Size GetPreferredSize(Size proposedSize)
        {
            var size = base.GetPreferredSize(proposedSize);
            // The measured text has a leading space, so the widened size leaves a gap between the
            // label text and the shortcut.
            return HasShortcut ? new Size(size.Width + TextRenderer.MeasureText(" " + ShortcutText, Font).Width + RightSpace, size.Height) : size;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!HasShortcut) return;
            var size = TextRenderer.MeasureText(ShortcutText, Font);
            // The shortcut sits RightSpace from the right edge and is centred vertically; for
            // example, Width 120, text width 30 and RightSpace 8 put it at x 82.
            TextRenderer.DrawText(e.Graphics, ShortcutText, Font, new Point(Width - size.Width - RightSpace, (Height - size.Height) / 2), Color.Gray);
        }
    }
}
