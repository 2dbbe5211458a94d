/*
 * Paints its own background as a path, either a plain rectangle or one with chosen corners
 * rounded. The path is filled with a solid color or a multi-stop linear gradient. An optional
 * faded or grayscale image and an optional outline are drawn on top, before the base painting.
 * Shape builds the path from the client size, OnPaint fills and strokes it, and DrawImage places
 * the image inside ImagePadding. Setting a property here does not repaint by itself.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Component
{
    /// <summary>
    /// A panel painted with a gradient of Colors, optionally with rounded corners, a border and an image.
    /// </summary>
    public class GRAPanel : Panel
    {
        public GRAPanel()
        {
            // SupportsTransparentBackColor allows a transparent BackColor, and ResizeRedraw
            // repaints the whole shape on every size change.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// The gradient stops in order: with none, BackColor fills the panel; with one, that color
        /// fills it solid.
        /// </summary>
        public List<ColorWithAlpha> Colors { get; } = new List<ColorWithAlpha>();
        public bool Border { get; set; }
        public Color BorderColor { get; set; } = Color.Gray;
        public Padding ContentPadding { get => Padding; set => Padding = value; }
        public int CornerRadius { get; set; } = 6;
        public Corners Corners { get; set; } = Corners.All;
        public bool Rounded { get; set; }
        public bool Gradient { get; set; } = true;
        public LinearGradientMode GradientMode { get; set; } = LinearGradientMode.Vertical;
        public float GradientOffset { get; set; } = 1F;
        public Size GradientSize { get; set; }
        public WrapMode GradientWrapMode { get; set; } = WrapMode.Tile;
        public bool Grayscale { get; set; }
        public Image Image { get; set; }
        public int ImageAlpha { get; set; } = 75;
        public Padding ImagePadding { get; set; } = new Padding(5);
        public ImagePositions ImagePosition { get; set; } = ImagePositions.Center;
        public Size ImageSize { get; set; } = new Size(48, 48);

        private GraphicsPath Shape(Rectangle r)
        {
            var path = new GraphicsPath();
            // d is the diameter of each corner arc: twice the radius, capped by the shorter side
            // and at least 1; radius 6 on a 100 by 8 rectangle gives d 8.
            int d = System.Math.Max(1, System.Math.Min(CornerRadius * 2, System.Math.Min(r.Width, r.Height)));
            // A corner is rounded only when Rounded is on, the radius is positive and all of that
            // corner's bits are set in Corners.
            bool round(Corners c) => Rounded && CornerRadius > 0 && (Corners & c) == c;
            // A square corner is a zero-length line at the corner point; the path joins its
            // figures in order and CloseFigure closes the last edge back to the top left.
            if (round(Corners.TopLeft)) path.AddArc(r.X, r.Y, d, d, 180, 90); else path.AddLine(r.X, r.Y, r.X, r.Y);
            if (round(Corners.TopRight)) path.AddArc(r.Right - d, r.Y, d, d, 270, 90); else path.AddLine(r.Right, r.Y, r.Right, r.Y);
            if (round(Corners.BottomRight)) path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90); else path.AddLine(r.Right, r.Bottom, r.Right, r.Bottom);
            if (round(Corners.BottomLeft)) path.AddArc(r.X, r.Bottom - d, d, d, 90, 90); else path.AddLine(r.X, r.Bottom, r.X, r.Bottom);
            path.CloseFigure();
            return path;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Width - 1 and Height - 1 keep the right and bottom edges of the outline inside the
            // control; a panel 1 pixel wide or high paints nothing at all.
            var rect = new Rectangle(0, 0, Width - 1, Height - 1);
            if (rect.Width <= 0 || rect.Height <= 0) return;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (var path = Shape(rect))
            {
                var stops = Colors.Select(x => x.ToColor()).ToList();
                if (stops.Count == 0) stops.Add(BackColor);
                Brush brush;
                if (Gradient && stops.Count > 1)
                {
                    // Without GradientSize the gradient spans the panel; with it, the gradient
                    // spans that size from the top left and repeats beyond it according to
                    // GradientWrapMode.
                    var area = GradientSize.IsEmpty ? rect : new Rectangle(Point.Empty, GradientSize);
                    var lg = new LinearGradientBrush(area, stops[0], stops[stops.Count - 1], GradientMode) { WrapMode = GradientWrapMode };
                    // The stops spread evenly over GradientOffset of the length.
                    var blend = new ColorBlend { Colors = stops.ToArray(), Positions = stops.Select((c, i) => i == stops.Count - 1 ? 1F : System.Math.Min(1F, i * GradientOffset / (stops.Count - 1))).ToArray() };
                    // Three stops with offset 0.5 sit at 0, 1 × 0.5 / 2 = 0.25 and 1; the last
                    // stop is always at 1 and every position is capped at 1. The blend replaces
                    // the two colors given to the constructor.
                    lg.InterpolationColors = blend;
                    brush = lg;
                }
                else brush = new SolidBrush(stops[0]);
                // The brush is disposed after filling, whichever kind it is.
                using (brush) e.Graphics.FillPath(brush, path);
                if (Image != null) DrawImage(e.Graphics, rect);
                // The outline is drawn last, so the image never covers it.
                if (Border) using (var pen = new Pen(BorderColor)) e.Graphics.DrawPath(pen, path);
            }
            base.OnPaint(e);
        }

        private void DrawImage(Graphics g, Rectangle rect)
        {
            var inner = new Rectangle(rect.X + ImagePadding.Left, rect.Y + ImagePadding.Top, rect.Width - ImagePadding.Horizontal, rect.Height - ImagePadding.Vertical);
            // An empty ImageSize draws the image at its own size.
            var size = ImageSize.IsEmpty ? Image.Size : ImageSize;
            // By default the image is centered in the inner area; the lines below move x or y for
            // the other positions. With inner X 5, width 90 and a 48-pixel image, x is 5 + 21 =
            // 26.
            int x = inner.X + (inner.Width - size.Width) / 2, y = inner.Y + (inner.Height - size.Height) / 2;
            if (ImagePosition == ImagePositions.TopLeft || ImagePosition == ImagePositions.BottomLeft) x = inner.X;
            if (ImagePosition == ImagePositions.TopRight || ImagePosition == ImagePositions.BottomRight) x = inner.Right - size.Width;
            if (ImagePosition == ImagePositions.TopLeft || ImagePosition == ImagePositions.TopRight || ImagePosition == ImagePositions.TopCenter) y = inner.Y;
            if (ImagePosition == ImagePositions.BottomLeft || ImagePosition == ImagePositions.BottomRight) y = inner.Bottom - size.Height;
            // Fill stretches the image over the whole inner area.
            if (ImagePosition == ImagePositions.Fill) { x = inner.X; y = inner.Y; size = inner.Size; }
            // In grayscale, the same weighted sum of red, green and blue goes into all three
            // channels; otherwise the identity matrix keeps the colors.
            var matrix = Grayscale
                ? new ColorMatrix(new[] { new[] { .3F, .3F, .3F, 0, 0 }, new[] { .59F, .59F, .59F, 0, 0 }, new[] { .11F, .11F, .11F, 0, 0 }, new[] { 0, 0, 0, 1F, 0 }, new[] { 0, 0, 0, 0, 1F } })
                : new ColorMatrix();
            // Matrix33 scales alpha: ImageAlpha 75 draws the image at 75/255, about 29% opaque,
            // and 255 draws it opaque.
            matrix.Matrix33 = ImageAlpha / 255F;
            using (var attributes = new ImageAttributes())
            {
                attributes.SetColorMatrix(matrix);
                // The whole image, in pixels, is scaled into the target rectangle.
                g.DrawImage(Image, new Rectangle(x, y, size.Width, size.Height), 0, 0, Image.Width, Image.Height, GraphicsUnit.Pixel, attributes);
            }
        }
    }
}
