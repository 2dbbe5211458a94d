using System.Drawing;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// สี
    /// </summary>
    public class ThemeColor
    {
        /// <summary>
        /// แปลงเป็น สี
        /// </summary>
        /// <returns>สี</returns>
        public Color ToColor()
        {
            if (this == null)
                return Color.Empty;
            // Color.FromArgb throws ArgumentException if A, R, G or B is outside 0–255. Because
            // these are plain int properties, a stored value such as 300 fails here and not when
            // it is saved.
            return Color.FromArgb(A, R, G, B);
        }
        /// <summary>
        /// สร้าง ThemeColor จาก สี
        /// </summary>
        /// <returns>ThemeColor จาก สี</returns>
        public static ThemeColor FromColor(Color color)
        {
            // Color exposes byte channels, so values built here always lie within 0–255 and
            // convert back through ToColor without error.
            return new ThemeColor
            {
                A = color.A,
                R = color.R,
                G = color.G,
                B = color.B
            };
        }
        /// <summary>
        /// Get/Set ค่าความโปร่งใสของสี
        /// </summary>
        public int A { get; set; }
        /// <summary>
        /// Get/Set ค่าสีแดง
        /// </summary>
        public int R  { get; set; }
        /// <summary>
        /// Get/Set ค่าสีเขียว
        /// </summary>
        public int G  { get; set; }
        /// <summary>
        /// Get/Set ค่าสีฟ้า
        /// </summary>
        public int B { get; set; }
    }
}
