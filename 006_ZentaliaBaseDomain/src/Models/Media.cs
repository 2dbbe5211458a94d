/*
 * Describes a stored media file with its location, upload details and an active flag, plus extra
 * data kept as a JSON string. That string is parsed into an ExtData only when ExtData is first
 * read. ExtData maps image size types to URLs and lists ImageBySize entries.
 */
using Zentalia.Base.Domain.Enums;
using Zentalia.Base.Domain.Helps;
using System;
using System.Collections.Generic;

namespace Zentalia.Base.Domain.Models
{
    public record Media
    {
        /// <summary>
        /// Cache for ExtData. It stays null until first read. Record equality and with-copies
        /// include this field, so a parsed instance can compare unequal to an unparsed one.
        /// </summary>
        private ExtData _extData = null!;

        public Guid Id { get; set; }
        public DateTime RowDate { get; set; } = DateTime.Now!;
        public string Name { get; set; } = string.Empty!;
        public string MimeType { get; set; } = string.Empty!;
        public int MediaTypeId { get; set; }
        public decimal Size { get; set; }
        public string Path { get; set; } = string.Empty!;
        public string Url { get; set; } = string.Empty!;
        public string PublicUrl { get; set; } = string.Empty!;
        public string App { get; set; } = "media";
        /// <summary>
        /// Each backslash escapes the next character. The result is a literal y, then the year with
        /// at least three digits, then M and the unpadded month, then d and the unpadded day, all
        /// in local time at construction.
        /// </summary>
        public string Section { get; set; } = DateTime.Now.ToString(@"\yyyy\MM\dd")!;
        public DateTime UploadDate { get; set; }
        public string UploadBy { get; set; } = string.Empty!;
        public string Note { get; set; } = string.Empty!;
        public bool Active { get; set; }
        public string ExtDataString { get; set; } = string.Empty!;
        /// <summary>
        /// Parses ExtDataString once and keeps the result. Later changes to ExtDataString are not
        /// reflected unless the parse returned null.
        /// </summary>
        public ExtData ExtData => _extData ??= JsonHelper.DeserializeObject<ExtData>(ExtDataString);

        public override string ToString() => Name!;
    }
    public class ImageBySize
    {
        public ImageSizeType SizeType { get; set; } = default!;
        public string Url { get; set; } = string.Empty;
        public string PublicUrl { get; set; } = string.Empty;
        public override string ToString()
            => $"{SizeType}, {Url}";
    }

    public record ExtData
    {
        public Dictionary<ImageSizeType, string> DifferentImageSize { get; set; } = new();
        public List<ImageBySize> ImageBySizes { get; set; } = new();
    }
}
