using System;
using System.Collections.Generic;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// A rule that picks the installations a credit-control run looks at; ToString shows it as
    /// "Code Name" like the other coded models.
    /// </summary>
    public class CreditRule : ActiveBaseModel
    {
        public string Code { get; set; } = "";
        public string Name { get; set; } = "";
        public string Note { get; set; } = "";
        public int AccountDivisionId { get; set; }
        public AccountDivision AccountDivision { get; set; }
        public CreditRuleFor CreditRuleFor { get; set; }
        public List<CreditRuleDetail> CreditRuleDetails { get; set; } = new List<CreditRuleDetail>();
    }

    /// <summary>
    /// The credit term and limit a rule allows in one currency.
    /// </summary>
    public class CreditRuleDetail : BaseModel
    {
        public int CreditRuleId { get; set; }
        public int CreditTerm { get; set; }
        public decimal CreditLimit { get; set; }
        public int CurrencyId { get; set; }
        public Currency Currency { get; set; }
    }

    /// <summary>
    /// One credit-control run under a rule, with its totals.
    /// </summary>
    public class CreditControl : BaseModel
    {
        public int CreditRuleId { get; set; }
        public CreditRule CreditRule { get; set; }
        public DateTime RunDate { get; set; } = Consts.MIN_DATE;
        public DateTime LastRunDate { get; set; } = Consts.MIN_DATE;
        public string RunBy { get; set; } = "";
        public int TotalInstallation { get; set; }
        public int TotalIgnored { get; set; }
    }

    /// <summary>
    /// One installation found by a credit-control run, with its debt and last invoice; RootRequestId
    /// is the request created for it, 0 until one is.
    /// </summary>
    public class CreditControlDetail : LongBaseModel
    {
        public int CreditControlId { get; set; }
        public int ConsumerId { get; set; }
        public string ConsumerCode { get; set; } = "";
        public string ConsumerName { get; set; } = "";
        public int InstallationId { get; set; }
        public string Address { get; set; } = "";
        public string Location { get; set; } = "";
        public int CurrencyId { get; set; }
        public decimal DueAmount { get; set; }
        public decimal TotalDue { get; set; }
        public decimal OldestDueDay { get; set; }
        public DateTime LastInvoiceDate { get; set; } = Consts.MIN_DATE;
        public DateTime LastInvoiceDueDate { get; set; } = Consts.MIN_DATE;
        public decimal LastInvoiceAmount { get; set; }
        public decimal LastInvoiceOpening { get; set; }
        public bool IsIgnored { get; set; }
        public int GroupId { get; set; }
        public string GroupName { get; set; }
        public int GroupPosition { get; set; }
        public long RootRequestId { get; set; }
    }

    /// <summary>
    /// One run of the credit control over a period.
    /// </summary>
    public class CreditControlRunLog : LongBaseModel
    {
        public int CreditControlId { get; set; }
        public DateTime RunDate { get; set; } = Consts.MIN_DATE;
        public string RunBy { get; set; } = "";
        public int TotalInstallation { get; set; }
        public string Note { get; set; } = "";
        public DateTime FromDate { get; set; } = Consts.MIN_DATE;
        public DateTime ToDate { get; set; } = Consts.MIN_DATE;
    }

    /// <summary>
    /// A consumer that credit control leaves alone from FromDate to ToDate.
    /// </summary>
    public class CreditControlCustomerIgnore : LongBaseModel
    {
        public int ConsumerId { get; set; }
        public string RefNo { get; set; } = "";
        public CreditControlIgnoreType CreditControlIgnoreType { get; set; }
        public DateTime FromDate { get; set; } = Consts.MIN_DATE;
        public DateTime ToDate { get; set; } = Consts.MIN_DATE;
        public string Note { get; set; } = "";
        public bool Active { get; set; } = true;
    }

    /// <summary>
    /// A customer type as credit control groups by it; ToString shows "Code Name".
    /// </summary>
    public class CreditControlCustomerType : BaseModel
    {
        public string Code { get; set; } = "";
        public string Name { get; set; } = "";
    }
}
