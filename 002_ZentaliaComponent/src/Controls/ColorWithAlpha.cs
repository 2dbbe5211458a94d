using System.Drawing;
using System.Windows.Forms;

namespace Zentalia.Component
{
    /// <summary>
    /// One stop of a GRAPanel gradient: a colour and its opacity (0 to 255).
    /// </summary>
    public class ColorWithAlpha
    {
        private int _alpha = 255;
        private Color _color = Color.White;

        public int Alpha { get => _alpha; set { _alpha = System.Math.Max(0, System.Math.Min(255, value)); Parent?.Invalidate(); } }

        public Color Color { get => _color; set { _color = value; Parent?.Invalidate(); } }

        /// <summary>
        /// The control repainted when the colour changes.
        /// </summary>
        public Control Parent { get; set; }

        public Color ToColor() => Color.FromArgb(_alpha, _color);
    }
}
