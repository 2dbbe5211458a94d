/*
 * Record of one file conversion: source name and content, new name and converted content, detail
 * text, conversion type, total and converted record counts, plus branch, user and a TranDate set
 * at creation.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.Models
{
    public class FileConvert : BaseModel
    {
        public DateTime TranDate { get; set; } = DateTime.Now;
        public string FileName { get; set; } = string.Empty;
        public string NewFileName { get; set; } = string.Empty;
        public string Note { get; set; } = string.Empty;
        public int BranchId { get; set; }
        public int UserId { get; set; }
        public FileConvertType FileConvertType { get; set; }
        public string FileContent { get; set; } = string.Empty;
        public string ConvertedContent { get; set; } = string.Empty;
        public string DetailContent { get; set; } = string.Empty;
        public int RecordTotal { get; set; }
        public int RecordConverted { get; set; }
    }
}
