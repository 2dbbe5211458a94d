/*
 * Describes a recurring billing cycle: its code and name, its start, next and last dates, its
 * totals, and the branch, billing period, edit rule, due-date rule and group it uses. Each of
 * these links is kept both as a navigation object and as an id. Most fields carry AuditData with a
 * label and an order number. IsStartDateUpdatable gets its answer from StartDate and LastDate
 * alone.
 */
using System;
using System.Collections.Generic;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Models
{
    public class BillingCycle : ActiveBaseModel
    {
        public BillingCycle()
        {

        }
        public BillingCycle(BillingCycle billingcycle)
        {
            Copier.CopyTo(billingcycle, this);
        }

        [AuditData("Code", 1)]
        public string Code { get; set; } = "";
        [AuditData("Name", 2)]
        public string Name { get; set; } = "";
        [AuditData("StartDate", 3)]
        public DateTime StartDate { get; set; } = Consts.MIN_DATE;
        [AuditData("NextDate", 4)]
        public DateTime NextDate { get; set; } = Consts.MIN_DATE;
        [AuditData("LastDate", 5)]
        public DateTime LastDate { get; set; } = Consts.MIN_DATE;
        [AuditData("TotalInstallation", 6)]
        public decimal TotalInstallation { get; set; }
        public decimal TotalMeter { get; set; }
        public int PrebillingPeriod { get; set; }
        [AuditData("Note", 11)]
        public string Note { get; set; } = "";
        /// <summary>
        /// Id of the billing this cycle currently points at. No navigation property goes with it.
        /// </summary>
        public int CurrentBillingId { get; set; }
        /// <summary>
        /// Returns true while LastDate is still Consts.MIN_DATE, which is also its default, so a
        /// newly created cycle qualifies. It also returns true when LastDate equals StartDate. Any
        /// other LastDate makes it return false.
        /// </summary>
        public bool IsStartDateUpdatable()
        {
            return ((StartDate == LastDate) || (LastDate == Consts.MIN_DATE));
        }

        [AuditData("Branch", 7)]
        public Branch Branch { get; set; }
        public int BranchId { get; set; }
        [AuditData("BillingPeriod", 8)]
        public BillingPeriod BillingPeriod { get; set; }
        public int BillingPeriodId { get; set; }
        [AuditData("EditRule", 9)]
        public EditRule EditRule { get; set; }
        public int EditRuleId { get; set; }
        [AuditData("DueDateRule", 9)]
        public DueDateRule DueDateRule { get; set; }
        public int DueDateRuleId { get; set; }
        [AuditData("BillingCycleGroup", 10)]
        public BillingCycleGroup BillingCycleGroup { get; set; }
        public int BillingCycleGroupId { get; set; }
        [AuditData("BillingStatus", 10)]
        public BillingStatus BillingStatus { get; set; }
    }
}
