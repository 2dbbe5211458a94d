/*
 * Describes a company holiday with a name, start and end dates, a yearly-repeat flag and a note,
 * each carrying an AuditData order number.
 */
using System;
using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Models
{
    [AuditGroupData("CompanyModule")]
    public class Holiday : ActiveBaseModel
    {
        #region Properties
        // Foreign Keys
        public int CompanyId { get; set; }

        // Properties
        [AuditData(order: 2)]
        public string Name { get; set; } = "";
        /// <summary>
        /// Both dates default to local now, so a new holiday spans almost no time until its range
        /// is set.
        /// </summary>
        [AuditData(order: 3)]
        public DateTime FromDate { get; set; } = DateTime.Now;
        [AuditData("Until", order: 4)]
        public DateTime ToDate { get; set; } = DateTime.Now;
        [AuditData(order: 6)]
        public bool RepeatNextYear { get; set; }
        [AuditData(order: 5)]
        public string Note { get; set; } = "";

        // Navigation Properties
        [AuditData(order: 1)]
        public Company Company { get; set; }
        #endregion Properties
    }
}
