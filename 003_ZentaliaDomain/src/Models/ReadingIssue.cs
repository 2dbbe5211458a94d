/*
 * Records a reading problem at an installation and meter: the reporting employee, the issue type,
 * when it was reported, and whether, when and by whom it was fixed. Ten members carry AuditData
 * with orderings 1 to 10, while MeterSerial and the other ids carry none.
 */
using Zentalia.Domain.Helpers;
using System;

namespace Zentalia.Domain.Models
{
    public class ReadingIssue : ActiveBaseModel
    {
        [AuditData("Installation", 1)]
        public Installation Installation { get; set; }
        public int InstallationId { get; set; }
        [AuditData("Meter", 2)]
        public Meter Meter { get; set; }
        public int MeterId { get; set; }
        public string MeterSerial { get; set; } = "";
        [AuditData("BoxCode", 3)]
        public string BoxCode { get; set; } = "";
        [AuditData("ReportStaff", 4)]
        public Employee ReportByEmployee { get; set; }
        public int ReportByEmployeeId { get; set; }
        [AuditData("ReadingIssueType", 5)]
        public ReadingIssueType ReadingIssueType { get; set; }
        public int ReadingIssueTypeId { get; set; }
        [AuditData("ReadingIssueDate", 6)]
        public DateTime ReadingIssueDate { get; set; } = DateTime.Now;
        /// <summary>
        /// Like ReadingIssueDate, FixDate defaults to the creation time, so it is set even while
        /// Fixed is false.
        /// </summary>
        [AuditData("FixDate", 7)]
        public DateTime FixDate { get; set; } = DateTime.Now;
        /// <summary>
        /// The FixEmployee label sits on the id rather than on the FixEmployee object, unlike
        /// ReportStaff, which sits on the ReportByEmployee object.
        /// </summary>
        [AuditData("FixEmployee", 8)]
        public int FixEmployeeId { get; set; }
        public Employee FixEmployee { get; set; }
        [AuditData("Fixed", 9)]
        public bool Fixed { get; set; }
        [AuditData("Note", 10)]
        public string Note { get; set; } = "";
    }
}
