/*
 * Gives a button a busy state. PreExecute sets Executing, starts a timer that advances a spinner
 * angle and can disable the whole form; PostExecute reverses all of this. While the button is
 * busy, OnPaint draws a rotating arc on the left and clicks are swallowed. Separately,
 * ShortcutText is drawn in a smaller grey font at the edge or corner chosen by ShortcutAligment.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Zentalia.Component
{
    /// <summary>
    /// A button that shows a spinner while work started through RunAsync runs, and can show its
    /// keyboard shortcut in a corner.
    /// </summary>
    public class ExButtonLoading : Button, IAsyncTask
    {
        public enum Aligment { Left, Right, Center, TopRight, Bottom, BottomCenter, BottomRight, Horizontal, Middle, TopCenter, Top, Far, LeftBottom, RightBottom, LEFT, TopLeft, MiddleCenter }

        private readonly Timer _timer = new Timer { Interval = 80 };
        private int _angle;
        private Form _blockedForm;

        public ExButtonLoading()
        {
            // Each 80 ms tick turns the arc by 30 degrees, so a full turn takes 12 ticks, just
            // under a second.
            _timer.Tick += (s, e) => { _angle = (_angle + 30) % 360; Invalidate(); };
        }

        public bool Executing { get; set; }

        public string ShortcutText { get; set; } = string.Empty;

        public Aligment ShortcutAligment { get; set; } = Aligment.Right;

        /// <summary>
        /// The image shown when the button is idle.
        /// </summary>
        public Image DefaultImage { get; set; }

        public void StartLoading()
        {
            _timer.Start();
            UseWaitCursor = true;
            Invalidate();
        }

        public void StopLoading()
        {
            _timer.Stop();
            UseWaitCursor = false;
            // The image is restored only when DefaultImage is set; otherwise Image is left as it
            // is.
            if (DefaultImage != null) Image = DefaultImage;
            Invalidate();
        }

        public virtual void PreExecute(bool block = false)
        {
            Executing = true;
            StartLoading();
            // The disabled form is kept so PostExecute re-enables that same form. If the button
            // has no form, nothing is blocked.
            if (block && (_blockedForm = FindForm()) != null) _blockedForm.Enabled = false;
        }

        public virtual void PostExecute(bool block = false)
        {
            Executing = false;
            StopLoading();
            // The field is cleared after re-enabling so a second PostExecute leaves the form
            // alone.
            if (_blockedForm != null) { _blockedForm.Enabled = true; _blockedForm = null; }
        }

        protected override void OnClick(System.EventArgs e)
        {
            // A click while the button's work is running is ignored.
            if (!Executing) base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Executing)
            {
                // The spinner is at most 16 pixels and leaves 3 pixels above and below. The arc
                // spans 270 degrees, and the gap is what makes the rotation visible.
                int d = System.Math.Min(16, Height - 6);
                using (var pen = new Pen(ForeColor, 2))
                    e.Graphics.DrawArc(pen, 4, (Height - d) / 2, d, d, _angle, 270);
            }
            if (string.IsNullOrEmpty(ShortcutText)) return;
            // The shortcut font is 2 points smaller than the button's font, but never below 6.
            using (var font = new Font(Font.FontFamily, System.Math.Max(6F, Font.Size - 2)))
            {
                var size = TextRenderer.MeasureText(ShortcutText, font);
                // The default position is the right edge, vertically centred; members not handled
                // below, such as Right, Far and TopLeft, keep it.
                int x = Width - size.Width - 2, y = (Height - size.Height) / 2;
                switch (ShortcutAligment)
                {
                    case Aligment.Left: case Aligment.LEFT: x = 2; break;
                    case Aligment.LeftBottom: x = 2; y = Height - size.Height - 1; break;
                    case Aligment.Center: case Aligment.Horizontal: case Aligment.Middle: x = (Width - size.Width) / 2; break;
                    case Aligment.Top: case Aligment.TopCenter: x = (Width - size.Width) / 2; y = 1; break;
                    case Aligment.TopRight: y = 1; break;
                    case Aligment.Bottom: case Aligment.BottomCenter: x = (Width - size.Width) / 2; y = Height - size.Height - 1; break;
                    case Aligment.BottomRight: case Aligment.RightBottom: y = Height - size.Height - 1; break;
                }
                TextRenderer.DrawText(e.Graphics, ShortcutText, font, new Point(x, y), Color.Gray);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
