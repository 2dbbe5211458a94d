/*
 * List row for a bulk operation, built either empty or from a BulkOperation passed on to
 * LongBaseListModel. Text fields start empty except BranchCode, and RequestDate takes the local
 * time at construction.
 */
using System;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels
{

    public class BulkOperationListModel : LongBaseListModel
    {
        public string RequestBy { get; set; } = string.Empty;
        public DateTime RequestDate { get; set; } = DateTime.Now;
        public string Title { get; set; } = string.Empty;
        public string Note { get; set; } = string.Empty;
        public BulkOperationStatus Status { get; set; }
        public DateTime LastProcessDate { get; set; }
        /// <summary>
        /// Process dates start at Consts.MIN_DATE, while LastProcessDate starts at
        /// default(DateTime).
        /// </summary>
        public DateTime ProcessStartDate { get; set; } = Consts.MIN_DATE;
        public DateTime ProcessEndDate { get; set; } = Consts.MIN_DATE;
        /// <summary>
        /// The four counters are set independently; nothing here ties RecordProcessed to
        /// RecordSuccess plus RecordFail.
        /// </summary>
        public int RecordTotal { get; set; }
        public int RecordProcessed { get; set; }
        public int RecordSuccess { get; set; }
        public int RecordFail { get; set; }
        public string Result { get; set; } = "";
        public string UiHandler { get; set; } = "";
        public string BulkOperationType { get; set; } = "";
        public int BranchId { get; set; }
        public string BranchCode { get; set; }

        public BulkOperationListModel()
        {
        }

        public BulkOperationListModel(BulkOperation bulk) : base(bulk)
        {
        }
    }
}
