/*
 * Records one file export with its type, company and branch. FileName starts empty, and
 * CreatedDate takes the local time at which the object is built.
 */
using System;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class FileExportHistory : LongBaseModel
    {
        public string FileName { get; set; } = "";
        public FileExportType Type { get; set; }
        public DateTime CreatedDate { get; set; } = DateTime.Now;
        public string Note { get; set; }
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
    }
}
