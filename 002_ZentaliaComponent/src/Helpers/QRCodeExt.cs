using System;
using System.IO;
using QRCoder;

namespace Zentalia.Component.Helpers
{
    /// <summary>
    /// The QR code of a text (a receipt's or an invoice's link) as a PNG file that a report shows.
    /// </summary>
    public static class QRCodeExt
    {
        /// <summary>
        /// Writes the QR code of the text to a new file in the temp folder and returns its path.
        /// </summary>
        public static string GenerateQRCodeFile(this string text)
        {
            using (var generator = new QRCodeGenerator())
            using (var data = generator.CreateQrCode(text ?? string.Empty, QRCodeGenerator.ECCLevel.Q))
            {
                var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
                File.WriteAllBytes(path, new PngByteQRCode(data).GetGraphic(10));
                return path;
            }
        }
    }
}
