/*
 * Holds one row of a daily energy-invoice report with most of DailyInvoice's fields. Compared with
 * DailyInvoice, it adds MonthDate and the IsReverse and IsAdjust flags, and it has a single
 * MeterCode where DailyInvoice has MeterSerials. It has no consumer or installation ids, no
 * transformer, feeder or billing-cycle fields, and no BoxCode.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
    public class DailyInvoiceEnergy : ReportLongBaseModel
    {
        public DateTime TransDate { get; set; }
        public DateTime Daily { get; set; }
        /// <summary>
        /// MonthDate is a third non-nullable date beside TransDate and Daily, and reads as
        /// DateTime.MinValue when unset.
        /// </summary>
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
        public string RefNo { get; set; }
        public string Description { get; set; }
        public string MeterCode { get; set; }
        public DateTime InvoiceDate { get; set; }
        public decimal Consumption1 { get; set; }
        public decimal Consumption2 { get; set; }
        public decimal Amount { get; set; }
        public string Tariff { get; set; }
        /// <summary>
        /// IsParent, IsReverse and IsAdjust are independent booleans. Nothing here stops more than
        /// one of them from being true on the same row.
        /// </summary>
        public bool IsParent { get; set; }
        public bool IsReverse { get; set; }
        public bool IsAdjust { get; set; }
        public int CurrencyId { get; set; }
        public int InvoiceType { get; set; }
        public int InvoiceStatus { get; set; }
        public int InvoiceAdjustmentType { get; set; }
        public string CreateBy { get; set; }
    }
}
