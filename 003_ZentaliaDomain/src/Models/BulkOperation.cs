/*
 * Data shapes for a bulk operation. A BulkOperation header points to its BulkOperationType through
 * BulkOperatoinTypeId. It owns lists of BulkOperationLine rows and BulkOperationContent blocks,
 * and each of those links back through BulkOperationId. The header holds the request details, a
 * status, the process start, end and last dates, and record counters. These classes only hold data
 * and enforce no link between the values.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class BulkOperationType : ActiveBaseModel
    {
        public string Name { get; set; } = "";
        public string ProcessHandler { get; set; } = "";
        public string UiHandler { get; set; } = "";
        public string Note { get; set; } = "";
    }

    public class BulkOperation : LongBaseModel
    {
        public string RequestBy { get; set; } = string.Empty;
        public DateTime RequestDate { get; set; } = DateTime.Now;
        public int BulkOperatoinTypeId { get; set; }
        public int BranchId { get; set; }
        public int UserId { get; set; }
        public string Title { get; set; } = string.Empty;
        public string Note { get; set; } = string.Empty;
        public BulkOperationStatus Status { get; set; }
        /// <summary>
        /// Start and end stay at Consts.MIN_DATE until something sets them, whereas RequestDate
        /// takes the clock time when the object is created.
        /// </summary>
        public DateTime ProcessStartDate { get; set; } = Consts.MIN_DATE;
        public DateTime ProcessEndDate { get; set; } = Consts.MIN_DATE;
        public DateTime LastProcessDate { get; set; }
        /// <summary>
        /// The four counters are plain values: nothing here keeps RecordProcessed equal to
        /// RecordSuccess plus RecordFail, or within RecordTotal.
        /// </summary>
        public int RecordTotal { get; set; }
        public int RecordProcessed { get; set; }
        public int RecordSuccess { get; set; }
        public int RecordFail { get; set; }
        public string Result { get; set; } = "";
        public string Params { get; set; } = "";
        public string CheckSum { get; set; } = string.Empty;

        public BulkOperationType BulkOperationType { get; set; }
        public List<BulkOperationLine> BulkOperationLines { get; set; }
        public List<BulkOperationContent> Contents { get; set; }


    }

    /// <summary>
    /// Adds no members, so it is a BulkOperation under its own type name.
    /// </summary>
    public class BulkPaymentOfflineOperation : BulkOperation
    {
    }

    public class BulkOperationLine : LongBaseModel
    {
        public long BulkOperationId { get; set; }
        public int RowNo { get; set; }
        public string Raw { get; set; } = "";
        public BulkOperationLineStatus Status { get; set; }
        public string Result { get; set; } = "";
        public DateTime StatusDate { get; set; }
        public string StatusText { get; set; } = "";
        
    }
    public class BulkOperationContent : LongBaseModel
    {
        public long BulkOperationId { get; set; }
        public string Content { get; set; } = string.Empty;
        public string Format { get; set; } = string.Empty;
    }
}
