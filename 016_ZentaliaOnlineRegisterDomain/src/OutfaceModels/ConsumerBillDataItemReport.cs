/*
 * Flattens bill data into report rows. A FlatBillDataOutface holds one invoice header whose
 * Details property is a JSON string, and BillDataDetails parses that string into
 * FlatBillDataDetail lines. ConsumerBillDataItemReport is the report row. It is built either from
 * the header alone or from the header plus one detail line, so a bill with several lines yields
 * one row per line. Each of those rows repeats the header values. Header values arrive through
 * CopyTo, and the two-argument constructor then fills the meter and pricing fields from the
 * detail.
 */
using Newtonsoft.Json;
using Zentalia.OnlineRegister.Domain.Helpers;
using System;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class ConsumerBillDataItemReport
    {
        public string CompanyCode { get; set; } = string.Empty;
        public string BranchCode { get; set; } = string.Empty;
        public int Biller { get; set; }
        public string MeterCode { get; set; } = string.Empty;
        public int MeterClass { get; set; } = 0;
        public string MeterPrevoius { get; set; } = string.Empty;
        public string MeterCurrent { get; set; } = string.Empty;
        /// <summary>
        /// Starts at 1 rather than 0, and the meter strings start empty and MeterClass at 0. A row
        /// built without a detail line keeps all of these values.
        /// </summary>
        public double MeterMultiplier { get; set; } = 1;

        /// <summary>
        /// Creates an empty row whose meter fields hold the initial values above; the caller fills
        /// everything else.
        /// </summary>
        public ConsumerBillDataItemReport()
        {
        }

        /// <summary>
        /// Header-only row. FlatBillDataOutface has no meter code, class, readings, multiplier,
        /// total, price or amount properties, so billData cannot supply them and those fields keep
        /// their initializers.
        /// </summary>
        public ConsumerBillDataItemReport(FlatBillDataOutface billData)
        {
            billData.CopyTo(this);
        }

        /// <summary>
        /// One row per detail line, and detail must be non-null because its members are read
        /// directly. Price becomes UnitPrice and Amount becomes LineAmount, while the detail's
        /// Quantity, ItemName, ItemNote and Ext fields are not carried over. For example, a bill
        /// whose Details holds three lines gives three rows with the same InvoiceNo and different
        /// meter data.
        /// </summary>
        public ConsumerBillDataItemReport(FlatBillDataOutface billData, FlatBillDataDetail detail)
        {
            billData.CopyTo(this);

            MeterCode = detail.MeterCode;
            MeterClass = detail.MeterClass;
            MeterPrevoius = detail.MeterPrevoius;
            MeterCurrent = detail.MeterCurrent;
            MeterMultiplier = detail.MeterMultiplier;
            MeterTotal = detail.MeterTotal;
            UnitPrice = detail.Price;
            LineAmount = detail.Amount;
        }
        /// <summary>
        /// Header values repeated on every row of the same invoice. This type has no properties for
        /// the source's BillerCode, BranchId, InvoiceId, InvoiceStatus, ConsumerId or CurrencyId.
        /// </summary>
        public string BranchName { get; set; }
        public string BranchAddress { get; set; }
        public string BranchPhone { get; set; }
        public string InvoiceStatusText { get; set; }
        public string InvoiceTitle { get; set; }
        public string InvoiceNo { get; set; }
        public string CustomerCode { get; set; }
        public string ConsumerCode { get; set; }
        public string CustomerName { get; set; }
        public string BillingAddress { get; set; }
        public string CustomerType { get; set; }
        public string Location { get; set; }
        public DateTime InvoiceDate { get; set; }
        public DateTime StartUseDate { get; set; }
        public DateTime EndUseDate { get; set; }
        public int TotalDays { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal AmountToPay { get; set; }
        public string Currency { get; set; }
        public DateTime DueDate { get; set; }
        public decimal OpeningBalance { get; set; }
        public decimal OpeningBalance1 { get; set; }
        public decimal OpeningBalance2 { get; set; }
        public DateTime LastPaymentDate { get; set; }
        public decimal PaidAmount { get; set; }
        public int PrintingPosition { get; set; }
        public string ConsumptionHistory { get; set; }
        public string Histories { get; set; }
        public decimal AverageThisMonth { get; set; }
        public decimal AverageLastYear { get; set; }
        public string Details { get; set; }
        public string PrintQRCodeOnInvoice { get; set; }
        public string InvoiceQRCodeLinks { get; set; }
        public string ParentRefId { get; set; }
        public string RefId { get; set; }
        /// <summary>
        /// MeterConsumption is a decimal from the header, while MeterTotal, UnitPrice and
        /// LineAmount are doubles from the detail line. Arithmetic that mixes them needs an
        /// explicit conversion.
        /// </summary>
        public decimal MeterConsumption { get; set; }
        public double MeterTotal { get; set; }
        public double UnitPrice { get; set; }
        public double LineAmount { get; set; }
    }

    /// <summary>
    /// Invoice header as one flat record, with its line items packed into the Details JSON string.
    /// </summary>
    public class FlatBillDataOutface
    {
        public string BillerCode { get; set; }
        public int Biller { get; set; }
        public int BranchId { get; set; }
        public string BranchName { get; set; }
        public string BranchAddress { get; set; }
        public string BranchPhone { get; set; }
        public string InvoiceId { get; set; }
        public int InvoiceStatus { get; set; }
        public string InvoiceStatusText { get; set; }
        public string InvoiceTitle { get; set; }
        public string InvoiceNo { get; set; }
        public string CustomerCode { get; set; }
        public int ConsumerId { get; set; }
        public string ConsumerCode { get; set; }
        public string CustomerName { get; set; }
        public string BillingAddress { get; set; }
        public string CustomerType { get; set; }
        public string Location { get; set; }
        public DateTime InvoiceDate { get; set; }
        public DateTime StartUseDate { get; set; }
        public DateTime EndUseDate { get; set; }
        public int TotalDays { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal AmountToPay { get; set; }
        public string Currency { get; set; }
        public int CurrencyId { get; set; }
        public DateTime DueDate { get; set; }
        public decimal OpeningBalance { get; set; }
        public decimal OpeningBalance1 { get; set; }
        public decimal OpeningBalance2 { get; set; }
        public DateTime LastPaymentDate { get; set; }
        public decimal PaidAmount { get; set; }
        public int PrintingPosition { get; set; }
        public string ConsumptionHistory { get; set; }
        public string Histories { get; set; }
        public decimal AverageThisMonth { get; set; }
        public decimal AverageLastYear { get; set; }
        public string PrintQRCodeOnInvoice { get; set; }
        public string InvoiceQRCodeLinks { get; set; }
        public string ParentRefId { get; set; }
        public string RefId { get; set; }
        public decimal MeterConsumption { get; set; }
        public string Details { get; set; }
        public string CompanyCode { get; set; } = string.Empty;
        public string BranchCode { get; set; } = string.Empty;

        /// <summary>
        /// Parses Details on every access and returns a fresh list each time. Edits to the returned
        /// items are therefore never written back to Details, and repeated reads repeat the
        /// parsing, so keep the result in a local when looping over it.
        /// </summary>
        public List<FlatBillDataDetail> BillDataDetails => JsonHelper.DeserializeObject<List<FlatBillDataDetail>>(Details);
    }

    /// <summary>
    /// One bill line as stored in the Details JSON. A property the deserializer leaves unset keeps
    /// its initializer; for example, MeterMultiplier stays 1.
    /// </summary>
    public class FlatBillDataDetail
    {
        public string InvoiceId { get; set; } = string.Empty;
        public int GroupNo { get; set; } = 0;
        public int RowNo { get; set; } = 0;
        public int AccountDivisionId { get; set; } = 0;
        public double MeterTotal { get; set; }
        public double Quantity { get; set; }
        public double Price { get; set; }
        public double Amount { get; set; }
        public string MeterCode { get; set; } = string.Empty;
        public int MeterClass { get; set; } = 0;
        public string MeterPrevoius { get; set; } = string.Empty;
        public string MeterCurrent { get; set; } = string.Empty;
        public double MeterMultiplier { get; set; } = 1;
        public string ItemName { get; set; } = string.Empty;
        public string ItemNote { get; set; } = string.Empty;
        /// <summary>
        /// ExtDate1 and ExtDate2 are strings, not DateTime, so no date format is checked on them
        /// here.
        /// </summary>
        public string ExtDate1 { get; set; } = string.Empty;
        public string ExtDate2 { get; set; } = string.Empty;
        public string ExtText1 { get; set; } = string.Empty;
        public string ExtText2 { get; set; } = string.Empty;
        public string ExtText3 { get; set; } = string.Empty;
        public double ExtNum1 { get; set; } = 0;
        public double ExtNum2 { get; set; } = 0;
    }
}
