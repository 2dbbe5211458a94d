/*
 * Bulk operation filter by type, branch, company, status and upload date, with a date span that
 * starts as Consts.MIN_DATE to Consts.MAX_DATE.
 */
using Zentalia.Domain.Enums;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class BulkOperationSearch : BasicSearchModel
    {
        public int BulkOperatoinTypeId { get; set; }
        public int BranchId { get; set; }
        public int CompanyId { get; set; }
        public BulkOperationStatus? Status { get; set; }
        public DateTime UploadDate { get; set; }
        public DateTime FromDate { get; set; } = Consts.MIN_DATE;
        public DateTime ToDate { get; set; } = Consts.MAX_DATE;
        /// <summary>
        /// Starts empty, so it lists no type ids unless a caller adds them.
        /// </summary>
        public List<int> IgnoreBulkOperationTypeIds { get; set; } = new List<int>();
    }
}
