/*
 * Narrows audit history to one table and one primary key value within a from–to date range.
 */
using System;

namespace Zentalia.OnlineRegister.Domain.SearchModels {
    /// <summary>
    /// Request d2d
    /// </summary>
    public class AuditTrailHistorySearch : BasicSearchModel {
        public string TableName { get; set; }
        public string Pk { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
}
