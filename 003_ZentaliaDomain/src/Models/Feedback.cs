/*
 * Defines feedback categories, feedback cases raised for a customer and an installation, and a
 * per-branch record of a customer's latest date. FeedbackType refers to its own type through
 * Parent and ParentId, so categories can nest. Feedback uses that same type for both its main type
 * and its subtype, and it takes its status from a Lookup.
 */
using System;

using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Models
{
    public class FeedbackType: ActiveBaseModel
    {
        [AuditData("ParentFeedbackType", 1)]
        public FeedbackType Parent { get; set; }
        public int ParentId { get; set; }
        [AuditData(Order = 2)]
        public string Name { get; set; } = "";
        [AuditData(Order = 3)]
        public string Note { get; set; } = "";
    }

    public class Feedback: ActiveBaseModel
    {
        [AuditData("Customer", 1)] public Customer Customer { get; set; }
        public int CustomerId { get; set; }
        [AuditData("Installation", 2)] public Installation Installation { get; set; }
        public int InstallationId { get; set; }
        [AuditData("FeedbackType", 3)] public FeedbackType FeedbackType { get; set; }
        public int FeedbackTypeId { get; set; }
        /// <summary>
        /// Here SubTypeId carries the AuditData rather than the SubType navigation, which is the
        /// reverse of FeedbackType above; FeedbackStatusId follows the same pattern.
        /// </summary>
        [AuditData("FeedbackType", 4)] public int SubTypeId { get; set; }
        public FeedbackType SubType { get; set; }
        [AuditData("FeedbackStatus", 5)] public int FeedbackStatusId { get; set; }
        public Lookup FeedbackStatus { get; set; }
        [AuditData("ContactNote", 15)] public Branch Branch { get; set; }
        public int BranchId { get; set; }

        [AuditData("CaseNo", 6)] public string CaseNo { get; set; } = "";
        /// <summary>
        /// RecordDate and CloseDate both default to construction time.
        /// </summary>
        [AuditData("RecordDate", 7)] public DateTime RecordDate { get; set; } = DateTime.Now;
        [AuditData("RecordBy", 8)] public string RecordBy { get; set; } = "";
        [AuditData("CloseDate", 9)] public DateTime CloseDate { get; set; } = DateTime.Now;
        [AuditData("CloseBy", 10)] public string CloseBy { get; set; } = "";
        [AuditData("Note", 11)] public string Note { get; set; } = "";
        [AuditData("ContactName", 12)] public string ContactName { get; set; } = "";
        [AuditData("ContactPhone", 13)] public string ContactPhone { get; set; } = "";
        [AuditData("ContactNote", 14)] public string ContactNote { get; set; } = "";

        public string Attachments { get; set; } = "";
    }

    /// <summary>
    /// Keeps one branch, customer and LastDate triple, with LastDate starting at Consts.MIN_DATE.
    /// </summary>
    public class RecentCustomer : LongBaseModel
    {
        public int BranchId { get; set; }
        public int CustomerId { get; set; }
        public DateTime LastDate { get; set; } = Consts.MIN_DATE;
    }

}
