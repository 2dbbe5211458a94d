/*
 * Carries the data for a file upload: client id, file name, media type id, the image size types
 * wanted and a note. The strings and the size list default to empty.
 */
using System.Collections.Generic;
using Zentalia.Base.Domain.Enums;

namespace Zentalia.Base.Domain.Models
{
    public record UploadFileModel
    {
        public string ClientId { get; set; } = string.Empty;
        public string FileName { get; set; } = string.Empty!;
        public int MediaTypeId { get; set; }
        public List<ImageSizeType> ImageSizeTypes { get; set; } = new();
        public string Note { get; set; } = string.Empty!;
    }
}
