using System;
using System.Collections.Generic;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ReportModels
{
    public class ReportBaseModel : BaseModel
    {
    }

    public class ReportLongBaseModel : LongBaseModel
    {
    }

    /// <summary>
    /// Header values of a report: who it is for and how it was asked for. AllBranch tells that
    /// the report covers every branch of the company.
    /// </summary>
    public class ReportHeaderBase
    {
        public string Company { get; set; }
        public string Branch { get; set; }
        public string ViewBy { get; set; }
        public bool AllBranch { get; set; }
    }

    public class ReportHeader : ReportHeaderBase
    {
    }

    public class CounterSessionReportBody
    {
    }

    public class RoleReportModel
    {
    }

    /// <summary>
    /// One invoice as printed: customer, period, amounts, branch, and its detail and history
    /// lines.
    /// </summary>
    public class InvoiceReportModel
    {
        public string InvoiceId { get; set; }
        public int InvoiceStatus { get; set; }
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
        public decimal InvoiceAmount { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal AmountToPay { get; set; }
        public DateTime DueDate { get; set; }
        public decimal OpeningBalance { get; set; }
        public decimal OpeningBalance1 { get; set; }
        public decimal OpeningBalance2 { get; set; }
        public DateTime LastPaymentDate { get; set; }
        public decimal PaidAmount { get; set; }
        public int PrintingPosition { get; set; }
        public int BranchId { get; set; }
        public string BranchName { get; set; }
        public string BranchAddress { get; set; }
        public string BranchPhone { get; set; }
        public decimal MeterConsumption { get; set; }
        public string ConsumptionHistory { get; set; }
        public decimal AverageThisMonth { get; set; }
        public decimal AverageLastYear { get; set; }
        /// <summary>
        /// Path of the QR code picture printed on the invoice; set by the printing screen.
        /// </summary>
        public string QRCodeUrl { get; set; }
        public int ItemPageNumber { get; set; }
        public int ItemPageCount { get; set; }
        public List<InvoiceReportDetailModel> Details { get; set; } = new List<InvoiceReportDetailModel>();
        public List<InvoiceReportHistoryModel> Histories { get; set; } = new List<InvoiceReportHistoryModel>();

        /// <summary>
        /// The invoice id encrypted the same way as Invoice.GetEncryptedId, for the QR code link.
        /// </summary>
        public string GetEncryptedId()
        {
            return Crypto.EncryptNoneSpacial(InvoiceId, "i");
        }
    }

    public class InvoiceReportDetailModel
    {
        public string InvoiceId { get; set; }
        public int ItemPageNumber { get; set; }
    }

    /// <summary>
    /// One consumption history line of a printed invoice; lines of group 0 are not printed as a
    /// group.
    /// </summary>
    public class InvoiceReportHistoryModel
    {
        public string InvoiceId { get; set; }
        public int GroupNo { get; set; }
    }
}
