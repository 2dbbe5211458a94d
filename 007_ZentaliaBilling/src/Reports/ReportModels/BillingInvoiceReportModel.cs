/*
 * Data shapes for a billing invoice report. BillingInvoiceReportModel bundles one header and
 * several lists: body rows, old debts, power usage, other usage, twelve-month usage and comparison
 * points. The types carry no logic; they are filled elsewhere and read by the report.
 */
using System;
using System.Collections.Generic;

namespace Zentalia.Billing.Reports.ReportModels
{
    /// <summary>
    /// Container for one invoice report run. The header is a single object, and every other section
    /// is a list that may hold many rows.
    /// </summary>
    public class BillingInvoiceReportModel
    {
        /// <summary>
        /// Company and branch details shown once at the top of the invoice.
        /// </summary>
        public BillingInvoiceReportHeaderModel BillingInvoiceReportHeaderModel { get; set; }
        /// <summary>
        /// One entry per invoiced consumer installation.
        /// </summary>
        public List<BillingInvoiceReportBodyModel> BillingInvoiceReportBodyModel { get; set; }
        public List<BillingInvoiceOldDebt> BillingInvoiceOldDebt { get; set; }

        /// <summary>
        /// Metered usage lines. Each line holds a meter's readings, multiplier, price and amount.
        /// </summary>
        public List<BillingInovicePowerUsage> BillingInovicePowerUsage { get; set; }

        public List<BillingInvoiceOtherUsage> BillingInvoiceOtherUsage { get; set; }
        public List<BillingInvoice12MonthUsage> BillingInvoice12MonthUsage { get; set; }
        /// <summary>
        /// Month-number and usage pairs. This type has no InstallationId field.
        /// </summary>
        public List<BillingInvoiceComparetion> BillingInvoiceComparetion { get; set; }
    }

    /// <summary>
    /// Issuer identity and contact text for the invoice heading.
    /// </summary>
    public class BillingInvoiceReportHeaderModel
    {
        public int CompanyId { get; set; }
        public string Company { get; set; }
        public string Branch { get; set; }
        public string Address { get; set; }
        public string PhoneNumber { get; set; }
        public string FacebookInfo { get; set; }
    }

    /// <summary>
    /// Per-installation invoice facts: consumer identity, invoice number and date, amounts, due
    /// date and old debt. The InstallationId field matches the one on the detail lists.
    /// </summary>
    public class BillingInvoiceReportBodyModel
    {
        public int ConsumerId { get; set; }
        public string ConsumerCode { get; set; }
        public string Consumer { get; set; }
        public string ConsumerAddress { get; set; }
        public int InstallationId { get; set; }
        public string Installation { get; set; }
        public string CustomerTypeCode { get; set; }
        public string InvoiceNo { get; set; }
        public DateTime InvoiceDate { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal AmountToPay { get; set; }
        public DateTime DueDate { get; set; }
        public decimal OldDebtAmount { get; set; }
    }

    /// <summary>
    /// An outstanding amount split by account division for one installation.
    /// </summary>
    public class BillingInvoiceOldDebt
    {
        public int InstallationId { get; set; }

        public int AccountDivisionId { get; set; }
        public string AccountDivision { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// One meter's reading line: previous and current readings, a multiplier, total usage,
    /// consumption, unit price and charged amount.
    /// </summary>
    public class BillingInovicePowerUsage
    {
        public int InstallationId { get; set; }
        public int MeterId { get; set; }
        public string MeterCode { get; set; }
        public decimal PreviousUsage { get; set; }
        public decimal CurrrentUsage { get; set; }
        public decimal Multiplier { get; set; }
        public decimal TotalUsage { get; set; }
        public decimal MeterConsumption { get; set; }
        public decimal Price { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// A non-meter charge line with an item id and name, previous and current usage, price and
    /// amount.
    /// </summary>
    public class BillingInvoiceOtherUsage
    {
        public int InstallationId { get; set; }
        public int ItemId { get; set; }
        public string ItemName { get; set; }
        public decimal PreviousUsage { get; set; }
        public decimal CurrentUsage { get; set; }
        public decimal Price { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// One month's usage for an installation, with the power unit it is measured in.
    /// </summary>
    public class BillingInvoice12MonthUsage
    {
        public int InstallationId { get; set; }
        public DateTime Month { get; set; }
        public decimal Usage { get; set; }
        public string PowerUnit { get; set; }
    }

    /// <summary>
    /// A usage value keyed by an integer month, used for comparison.
    /// </summary>
    public class BillingInvoiceComparetion
    {
        public int Month { get; set; }
        public decimal Usage { get; set; }
    }
}
