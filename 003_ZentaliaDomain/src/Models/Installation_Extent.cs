/*
 * Holds the supporting records around an installation: connection types and their tariff for each
 * customer type, logs of status, branch and address changes, and a simple date range.
 * InstallationStatusChange can be filled straight from an installation. DateRange works only from
 * its From and To values.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class ConnectionType : ActiveBaseModel
    {
        [AuditData(Order = 1)]
        public string Code { get; set; } = "";
        [AuditData(Order = 2)]
        public string Name { get; set; } = "";
        [AuditData(Order = 3)]
        public string Note { get; set; } = "";
        [AuditData(Order = 4)]
        public Currency Currency { get; set; }
        public int CurrencyId { get; set; }
        [AuditData(Order = 5)]
        public bool Visible { get; set; } = true;
        /// <summary>
        /// This list has no initializer, so it stays null until assigned.
        /// </summary>
        public List<ConnectionTypeCustomerType> ConnectionTypeCustomerTypes { get; set; }
    }
    
    public class ConnectionTypeCustomerType : ActiveBaseModel
    {
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        /// <summary>
        /// Each row ties one connection type and one customer type to a tariff id and a code.
        /// </summary>
        public int TariffId { get; set; }
        public string Code { get; set; } = "";
    }

    public class InstallationStatusChange: BaseModel
    {
        public int InstallationId { get; set; }
        public int ConsumerId { get; set; }
        public InstallationStatus OldStatus { get; set; }
        public InstallationStatus NewStatus { get; set; }
        public DateTime ChangeDate { get; set; } = DateTime.Now;
        public string ChangeBy { get; set; } = "";
        public string RefNo { get; set; } = "";
        public string Note { get; set; } = "";
        public string Attachments { get; set; } = "";
        public long CreditControlDetailId { get; set; }
        public DateTime ExpectedResumeDate { get; set; } = Consts.MIN_DATE;

        public InstallationStatusChange() { }
        /// <summary>
        /// Takes NewStatus, RefNo, Attachments and Note from the installation as it stands and sets
        /// ChangeDate to now. It leaves OldStatus at its default and ChangeBy empty, so the old
        /// status must be set separately.
        /// </summary>
        public InstallationStatusChange(Installation installation)
        {
            InstallationId = installation.Id;
            ConsumerId = installation.ConsumerId;
            NewStatus = installation.Status;
            ChangeDate = DateTime.Now;
            RefNo = installation.RefNo;
            Attachments = installation.Attachments;
            Note = installation.Note;
        }
        public InstallationStatusChange(Installation installation, InstallationStatus newStatus,
                                        InstallationStatus? oldStatus, string doBy,
                                        DateTime changeDate, string refNo, string note,
                                        string attachments)
        {
            InstallationId = installation.Id;
            ConsumerId = installation.ConsumerId;
            NewStatus = newStatus;
            // A null old status becomes default(InstallationStatus), which is the enum's zero
            // value.
            OldStatus = oldStatus ?? default(InstallationStatus);
            // doBy fills both CreatedBy and ChangeBy. Each null string argument becomes empty, so
            // none of these fields ends up null.
            CreatedBy = doBy ?? string.Empty;
            ChangeBy = doBy ?? string.Empty;
            ChangeDate = changeDate;
            RefNo = refNo ?? string.Empty;
            Attachments = attachments ?? string.Empty;
            Note = note ?? string.Empty;
        }
    }

    /// <summary>
    /// Records a move of an installation between branches as from and to pairs of branch,
    /// transformer, feeder and billing cycle. It also stores the old and new box code, the change
    /// type and a reference.
    /// </summary>
    public class InstallationChangeBranch : BaseModel
    {
        public int InstallationId { get; set; }

        public int FromBranchId { get; set; }

        public int FromTransformerId { get; set; }

        public int FromFeederId { get; set; }

        public int FromBillingCycleId { get; set; }

        public int ToBranchId { get; set; }

        public int ToTransformerId { get; set; }

        public int ToFeederId { get; set; }

        public int ToBillingCycleId { get; set; }

        public int RefId { get; set; }

        public InstallationChangedBranchType Type { get; set; }

        public string RefNumber { get; set; } = string.Empty;

        public string Note { get; set; } = string.Empty;

        public DateTime ChangeDate { get; set; } = Consts.MIN_DATE;

        public string ChangeBy { get; set; } = string.Empty;

        public string OldBoxCode { get; set; } = string.Empty;

        public string NewBoxCode { get; set; } = string.Empty;
    }

    public class InstallationAddressChange: BaseModel
    {
        public int InstallationId { get; set; }

        public long FromAddressId { get; set; }

        public long ToAddressId { get; set; }

        /// <summary>
        /// A Guid carried with each address change; the other fields here default to empty strings
        /// or Consts.MIN_DATE.
        /// </summary>
        public Guid BatchId { get; set; }

        public string RefNo { get; set; } = string.Empty;

        public string Note { get; set; } = string.Empty;

        public DateTime ChangedDate { get; set; } = Consts.MIN_DATE;

        public string ChangedBy { get; set; } = string.Empty;
    }

    public class DateRange
    {
        public DateRange()
        {

        }
        public DateRange(DateTime from, DateTime to)
        {
            From = from;
            To = to;
        }
        /// <summary>
        /// The values are set explicitly and are not contiguous, so any stored or compared number
        /// must match them exactly.
        /// </summary>
        public enum DatePeriod
        {
            Any = 0,
            Today = 1,
            ThisWeek = 2,
            ThisMonth = 3,
            ThisYear = 4,
            MonthToDate = 5,
            YearToDate = 6,
            Predefined1 = 90,
            Predefined2 = 91,
            Predefined3 = 93,
            Custom = 99


        }

        /// <summary>
        /// Defaults to Custom. GetText and GetTotalDaysUse never read it; they use only From and
        /// To.
        /// </summary>
        public DatePeriod Period { get; set; } = DatePeriod.Custom;

        public DateTime From { get; set; }

        public DateTime To { get; set; }

        public string GetText()
        {
            return $"{ From.ToString(Formats.ShortDate)} - { To.ToString(Formats.ShortDate)}";
        }

        public int GetTotalDaysUse()
        {
            // Counts days inclusively by truncating the span's total days and adding 1. From
            // midnight of day 1 to midnight of day 3 gives 2 + 1 = 3, and to noon of day 3 it also
            // gives 3, because 2.5 truncates to 2.
            return (int)(To - From).TotalDays + 1;
        }
    }
}
