/*
 * Holds one invoice row with the same fields as DailyInvoiceEnergy except RefNo,
 * InvoiceAdjustmentType and the IsParent, IsReverse and IsAdjust flags. It also carries
 * MeterSerials in place of MeterCode. Without those flags, this row cannot by itself mark a line
 * as reversed or adjusted.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
    public class MTDInstantBill : ReportLongBaseModel
    {
        public DateTime TransDate { get; set; }
        public DateTime Daily { get; set; }
        public DateTime MonthDate { get; set; }
        public long InvoiceId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int InstallationTypeId { get; set; }
        public string ConsumerCode { get; set; }
        public string Consumer { get; set; }
        public string ConnectionTypeCode { get; set; }
        public string ConnectionType { get; set; }
        public string CustomerTypeCode { get; set; }
        public string CustomerType { get; set; }
        public string InstallationType { get; set; }
        public string InstallationCode { get; set; }
        public string InstallationTitle { get; set; }
        public string InvoiceNo { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// MeterSerials is one string rather than a list, so any splitting into individual serials
        /// is left to its readers.
        /// </summary>
        public string MeterSerials { get; set; }
        public DateTime InvoiceDate { get; set; }
        public string Tariff { get; set; }
        public decimal Consumption1 { get; set; }
        public decimal Consumption2 { get; set; }
        public decimal Amount { get; set; }
        public int CurrencyId { get; set; }
        public int InvoiceType { get; set; }
        public int InvoiceStatus { get; set; }
        public string CreateBy { get; set; }
    }
}
