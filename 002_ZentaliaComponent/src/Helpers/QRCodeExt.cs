using System;
using System.IO;
using QRCoder;

namespace Zentalia.Component.Helpers
{
    /// <summary>
    /// QR codes printed on invoices and receipts.
    /// </summary>
    public static class QRCodeExt
    {
        /// <summary>
        /// Writes the text as a QR code PNG in the temp folder and returns the file's path, which
        /// the reports read as an image.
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
