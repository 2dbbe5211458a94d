using Zentalia.Domain;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zentalia.Company.Helper
{
    /// <summary>
    /// MaxFileSize is 2 * 1024 * 1024 bytes and RecommendFileSize is 300 * 1024 bytes.
    /// </summary>
    public class CompanyConsts
    {
        #region Mencegah Bugs

        #region Attachment

        /// <summary>
        /// Maksimal Ukuran File Attachment Dalam Satuan Byte (2MB) --Logic
        /// </summary>
        public const long MaxFileSize = 2097152;

        /// <summary>
        /// Recommend Ukuran File Attachment Dalam Satuan Byte (300 KiloByte) --Logic
        /// </summary>
        public const long RecommendFileSize = 307200;

        /// <summary>
        /// Lebar dan Tinggi Image
        /// </summary>
        public const string FileRatio = "2480x3508";

        #endregion Attachment

        /// <summary>
        /// Static field, not readonly: reassigning it or mutating its list changes the filter for
        /// every caller.
        /// </summary>
        public static FileFilter InvoiceBackgroundAllowed = new FileFilter("Image", new List<string>{ ".jpg", ".jpeg", ".png" });

        #endregion Mencegah Bugs
    }

    public class FileFilter
    {
        public FileFilter(string mimeType, List<string> fileExtensions)
        {
            this.MimeType = mimeType;
            this.FileExtensions = fileExtensions;
        }

        public string MimeType { get; set; }

        public List<string> FileExtensions { get; set; }

        /// <summary>
        /// Builds a file-dialog filter string; for the invoice background this yields
        /// "Image|*.jpg;*.jpeg;*.png". Extensions must keep their leading dot, since only "*" is
        /// prepended.
        /// </summary>
        public string PickerFitler => MimeType + "|" + string.Join(";", this.FileExtensions.Select(x => "*" + x));
    }
}
