/*
 * Summary of a bulk operation: record, success and fail totals with a message, plus one line per
 * row giving status, row number, the row's data and a message.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    using Zentalia.Domain.Enums;
    public class BulkResultModel
    {
        /// <summary>
        /// These totals are plain settable values and are not computed from Results.
        /// </summary>
        public int TotalRecord { get; set; }
        public int TotalSuccess { get; set; }
        public int TotalFail { get; set; }
        public string Message { get; set; }
        public List<BulkResultLineModel> Results { get; set; } = new List<BulkResultLineModel>();
    }
    public class BulkResultLineModel
    {
        public BulkOperationStatus Status { get; set; }
        public int RowNo { get; set; }
        public object Data { get; set; }
        public string Message { get; set; }
    }
}
