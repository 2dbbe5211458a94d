/*
 * List row for a file conversion: branch, creator, type, record counts and both file names. Only a
 * parameterless constructor exists; TranDate takes local time when built, BranchCode and CreatedBy
 * start null, other strings empty.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.ListModels
{
    public class FileConvertListModel : BaseListModel
    {
        public int BranchId { get; set; }
        public string BranchCode { get; set; }
        public string CreatedBy { get; set; }
        public DateTime TranDate { get; set; } = DateTime.Now;
        public FileConvertType FileConvertType { get; set; }
        public int RecordTotal { get; set; }
        public int RecordConverted { get; set; }
        public string FileName { get; set; } = string.Empty;
        public string NewFileName { get; set; } = string.Empty;
        public string Note { get; set; } = string.Empty;

        public FileConvertListModel()
        {
        }
    }
}
