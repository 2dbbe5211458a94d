/*
 * Entity shapes for a bulk operation: a header with requester, status, timing and record counters,
 * its per-row lines and raw contents, each linked back through BulkOperationId, and its type,
 * which names the process and UI handlers. Also holds a generic paged list response and a keyed
 * list item that fills itself from a base model.
 */
using Zentalia.Base.Domain.Constants;
using Zentalia.Base.Domain.Helpers;
using System;
using System.Collections.Generic;
namespace Zentalia.Base.Domain.Models
{
    public class BulkOperation : LongBaseModel
    {
        public int BulkOperatoinTypeId { get; set; }
        public int BillerId { get; set; }
        public int BranchId { get; set; }
        public int UserId { get; set; }
        public string RequestBy { get; set; } = string.Empty;
        /// <summary>
        /// Local clock time captured when the object is constructed, not UTC.
        /// </summary>
        public DateTime RequestDate { get; set; } = DateTime.Now;
        public string Title { get; set; } = string.Empty;
        public string Note { get; set; } = string.Empty;
        public BulkOperationStatus Status { get; set; }
        /// <summary>
        /// Both process dates start at Consts.MIN_DATE; LastProcessDate below has no initializer
        /// and starts at default(DateTime).
        /// </summary>
        public DateTime ProcessStartDate { get; set; } = Consts.MIN_DATE;
        public DateTime ProcessEndDate { get; set; } = Consts.MIN_DATE;
        public DateTime LastProcessDate { get; set; }
        public string Result { get; set; } = "";
        public string Params { get; set; } = "";
        public string CheckSum { get; set; } = string.Empty;

        public int RecordTotal { get; set; }
        public int RecordProcessed { get; set; }
        public int RecordSuccess { get; set; }
        public int RecordFail { get; set; }

        /// <summary>
        /// Child collections start empty, so items can be added to a new header without a null
        /// check.
        /// </summary>
        public List<BulkOperationLine> BulkOperationLines { get; set; } = new List<BulkOperationLine>();
        public List<BulkOperationContent> Contents { get; set; } = new List<BulkOperationContent>();
        public BulkOperationType BulkOperationType { get; set; }
    }

    public class BulkOperationLine : LongBaseModel
    {
        public long BulkOperationId { get; set; }
        public int RowNo { get; set; }
        public BulkOperationLineStatus Status { get; set; }
        public string Raw { get; set; } = "";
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

    public class BulkOperationType : BaseActiveModel
    {
        public string Name { get; set; } = "";
        public string ProcessHandler { get; set; } = "";
        public string UiHandler { get; set; } = "";
        public string Note { get; set; } = "";
    }

    /// <summary>
    /// T must be a reference type with a parameterless constructor; Datas starts as an empty list.
    /// </summary>
    public class BasicListResponse<T> where T : class, new()
    {
        public bool IsPaging { get; set; }
        public int PageSize { get; set; }
        public int CurrentPage { get; set; }
        public int TotalPage { get; set; }
        public bool CountTotalPage { get; set; }
        public List<T> Datas { get; set; } = new List<T>();
    }

    public class TBasicListModel<TKey> where TKey : struct
    {
        public TKey Id { get; set; }

        public TBasicListModel() { }
        /// <summary>
        /// Fills this instance from the source model through Copier.CopyTo; nothing is assigned
        /// directly in this constructor.
        /// </summary>
        public TBasicListModel(TBaseModel<TKey> source)
        {
            Copier.CopyTo(source, this);
        }
    }
}
