using System;
using Zentalia.Domain.Enums;

namespace Zentalia.Customer.Logics
{
    /// <summary>
    /// One row of the customer view's invoice grid; the property names are the grid columns'.
    /// </summary>
    public class InvoiceModel
    {
        public long Id { get; set; }
        public string CreatedBy { get; set; }
        public DateTime InvoiceDate { get; set; }
        public string InvoiceNo { get; set; }
        public string Title { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal UnpaidAmount { get; set; }
        public string Currency { get; set; }
        public InvoiceStatus InvoiceStatus { get; set; }
        public bool IsReversable { get; set; }
        public InvoiceType InvoiceType { get; set; }
        /// <summary>Already formatted; "-" when the invoice has no due date.</summary>
        public string DueDate { get; set; }
        public bool IsDigitalBill { get; set; }
        public BillGateWaySyncStatus? BillGateWaySyncStatus { get; set; }
        public NotificationChannelStatus? NotificationStatus { get; set; }
    }
}
