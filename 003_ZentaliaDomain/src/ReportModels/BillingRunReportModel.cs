/*
 * Gathers the results of one billing run into a single report object. A header holds the run's id,
 * date and operator, followed by separate lists broken down by billing cycle, account item,
 * tariff, connection type, installations not billed, installations edited after the run, and the
 * installations themselves. The detail classes below are plain property bags whose JsonProperty
 * attributes give Newtonsoft.Json short keys. Keys such as bId, brId, totalR1, amo and cId recur
 * across classes for like-named properties. Rows point back to the run and to each other through
 * BillingRunId, BillingId and InstallationId.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Zentalia.Domain.ListModels;

namespace Zentalia.Domain.ReportModels
{
    public class BillingRunReportModel
    {
        /// <summary>
        /// The header properties have no JsonProperty attributes, so Newtonsoft.Json names them as
        /// they are declared, unlike the detail rows.
        /// </summary>
        public int BillingRunId { get; set; }
        public DateTime RunDate { get; set; }
        public string RunBy { get; set; }
        /// <summary>
        /// Each list is created empty rather than left null, so rows can be added or iterated
        /// without a null check, unless a caller replaces the list with null.
        /// </summary>
        public List<BillingRunReportBillingCycleModel> BillingCycles { get; set; } = new List<BillingRunReportBillingCycleModel>();
        public List<BillingRunReportAccountItemModel> AccountItems { get; set; } = new List<BillingRunReportAccountItemModel>();
        public List<BillingRunReportTarriffModel> Tarrifs { get; set; } = new List<BillingRunReportTarriffModel>();
        public List<BillingRunReportConnectionTypeModel> ConnectionTypes { get; set; } = new List<BillingRunReportConnectionTypeModel>();
        public List<BillingRunReportNotBillModel> NotBills { get; set; } = new List<BillingRunReportNotBillModel>();
        public List<EditedInstallationAfterRunEditModel> EditedInstallations { get; set; } = new List<EditedInstallationAfterRunEditModel>();
        /// <summary>
        /// This list reuses BillingInstallationListModel from the list models instead of a
        /// report-specific row class.
        /// </summary>
        public List<BillingInstallationListModel> Installations { get; set; } = new List<BillingInstallationListModel>();
    }

    /// <summary>
    /// One installation whose reading was edited after the billing run; BillingId, BillingRunId and
    /// InstallationId link it back to the run and to its billing cycle row.
    /// </summary>
    public class EditedInstallationAfterRunEditModel
    {
        [JsonProperty("bId")]
        public int BillingId { get; set; }
        [JsonProperty("brId")]
        public int BillingRunId { get; set; }
        [JsonProperty("insId")]
        public int InstallationId { get; set; }
        /// <summary>
        /// ReadingId is a long while the other ids here are int, so it must not be narrowed to int
        /// when it is copied.
        /// </summary>
        [JsonProperty("rId")]
        public long ReadingId { get; set; }
        [JsonProperty("insNo")]
        public string InstallationNo { get; set; }
        [JsonProperty("cusName")]
        public string CustomerName { get; set; }
        [JsonProperty("mCode")]
        public string MeterCode { get; set; }
        [JsonProperty("eDate")]
        public DateTime EditDate { get; set; }
        [JsonProperty("eBy")]
        public string EditBy { get; set; }
        /// <summary>
        /// ReadingDeigit (JSON key rDigit) and DecimalDigit (JSON key digit) are two separate ints
        /// carried beside NewReading. Renaming the C# property would leave the JSON key unchanged,
        /// because the attribute fixes it.
        /// </summary>
        [JsonProperty("rDigit")]
        public int ReadingDeigit { get; set; }
        [JsonProperty("digit")]
        public int DecimalDigit { get; set; }
        [JsonProperty("newR")]
        public decimal NewReading { get; set; }
    }

    /// <summary>
    /// One billing cycle within the run, linked to the run by BillingRunId and to its billing by
    /// BillingId. It carries the cycle group, the date range, the billing and payment due dates,
    /// and invoice and consumption totals, all of which are typed decimal.
    /// </summary>
    public class BillingRunReportBillingCycleModel
    {
        [JsonProperty("bId")]
        public int BillingId { get; set; }
        [JsonProperty("bcName")]
        public string BillingCycleName { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("totalIn")]
        public decimal TotalInstallation { get; set; }
        [JsonProperty("totalInv")]
        public decimal TotalInvoice { get; set; }
        [JsonProperty("totalC1")]
        public decimal TotalConsumption1 { get; set; }
        [JsonProperty("totalC2")]
        public decimal TotalConsumption2 { get; set; }
        [JsonProperty("zeroConsInv")]
        public decimal ZeroConsumptionInvoices { get; set; }
        [JsonProperty("zeroAmoInv")]
        public decimal ZeroAmountInvoices { get; set; }
        [JsonProperty("notPrintDGB")]
        public decimal NotPrintDigitalBill { get; set; }
        [JsonProperty("totalM")]
        public decimal TotalMeters { get; set; }
        [JsonProperty("bcgId")]
        public int BillingCycleGroupId { get; set; }
        [JsonProperty("bcgName")]
        public string BillingCycleGroupName { get; set; }
        [JsonProperty("brId")]
        public int BillingRunId { get; set; }
        [JsonProperty("bcId")]
        public int BillingCycleId { get; set; }
        [JsonProperty("fromDate")]
        public DateTime FromDate { get; set; }
        [JsonProperty("endUseD")]
        public DateTime EndUseDate { get; set; }
        [JsonProperty("bDate")]
        public DateTime BillingDate { get; set; }
        [JsonProperty("pDueDate")]
        public DateTime PaymentDueDate { get; set; }
        /// <summary>
        /// TotalNotPrintInvoice and TotalPrintInvoice sit beside NotPrintDigitalBill as separate
        /// figures; the class does not check that they add up to TotalInvoice.
        /// </summary>
        [JsonProperty("tNotPrintBill")]
        public decimal TotalNotPrintInvoice { get; set; }
        [JsonProperty("tPrintBill")]
        public decimal TotalPrintInvoice { get; set; }
    }

    /// <summary>
    /// Gives totals per account item. Amount has no currency of its own, and CurrencyId says which
    /// currency it is in, so adding Amount across rows with different CurrencyId values would mix
    /// currencies.
    /// </summary>
    public class BillingRunReportAccountItemModel
    {
        [JsonProperty("cId")]
        public int CurrencyId { get; set; }
        [JsonProperty("accId")]
        public int AccountItemId { get; set; }
        [JsonProperty("accName")]
        public string AccountItemName { get; set; }
        [JsonProperty("accCode")]
        public string AccountItemCode { get; set; }
        [JsonProperty("totalR1")]
        public decimal TotalReading1 { get; set; }
        [JsonProperty("totalR2")]
        public decimal TotalReading2 { get; set; }
        [JsonProperty("amo")]
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// Has the same shape as the account item totals but is keyed by tariff: TotalReading1,
    /// TotalReading2 and Amount under totalR1, totalR2 and amo, with CurrencyId qualifying Amount.
    /// </summary>
    public class BillingRunReportTarriffModel
    {
        [JsonProperty("tId")]
        public int TarriffId { get; set; }
        [JsonProperty("tName")]
        public string TarriffName { get; set; }
        [JsonProperty("tCode")]
        public string TarriffCode { get; set; }
        [JsonProperty("totalR1")]
        public decimal TotalReading1 { get; set; }
        [JsonProperty("totalR2")]
        public decimal TotalReading2 { get; set; }
        [JsonProperty("amo")]
        public decimal Amount { get; set; }
        [JsonProperty("cId")]
        public int CurrencyId { get; set; }
    }

    /// <summary>
    /// For each connection type, a single Quantity takes the place of the two reading totals, and
    /// Amount is again qualified by CurrencyId.
    /// </summary>
    public class BillingRunReportConnectionTypeModel
    {
        [JsonProperty("ctId")]
        public int ConnectionTypeId { get; set; }
        [JsonProperty("ctName")]
        public string ConnectionTypeName { get; set; }
        [JsonProperty("ctCode")]
        public string ConnectionTypeCode { get; set; }
        [JsonProperty("qty")]
        public decimal Quantity { get; set; }
        [JsonProperty("amo")]
        public decimal Amount { get; set; }
        [JsonProperty("cId")]
        public int CurrencyId { get; set; }
    }

    /// <summary>
    /// An installation left out of billing in this run, with its reading totals, location and a
    /// free-text Note; BillingRunId and BillingId place it within the run.
    /// </summary>
    public class BillingRunReportNotBillModel
    {
        [JsonProperty("insId")]
        public int InstallationId { get; set; }
        [JsonProperty("code")]
        public string Code { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("bId")]
        public int BillingId { get; set; }
        [JsonProperty("totalR1")]
        public decimal TotalReading1 { get; set; }
        [JsonProperty("totalR2")]
        public decimal TotalReading2 { get; set; }
        [JsonProperty("loc")]
        public string Location { get; set; }
        [JsonProperty("note")]
        public string Note { get; set; }
        [JsonProperty("brId")]
        public int BillingRunId { get; set; }
    }
}
