/*
 * Data shapes for manual transaction entries and invoice adjustments, and for viewing invoices and
 * adjustments. A TransactionEntryModel or InvoiceAdjustModel carries header fields and a list of
 * detail or line items, each with an account item, meter class, tariff, reading and amount.
 * AdjustmentViewerModel extends InvoiceAdjustModel with display strings and can be built from one
 * through Copier.CopyTo. Header dates default to local DateTime.Now at construction, and the line
 * lists have no initializer.
 */
using System;
using System.Collections.Generic;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.OutfaceModels
{
    public class TransactionEntryModel
    {
        public int ConsumerId { get; set; }
        public int InstallationId { get; set; }
        public string AdjustBy { get; set; } = "";
        public DateTime AdjustDate { get; set; } = DateTime.Now;
        public DateTime DueDate { get; set; } = DateTime.Now;
        public string RefNo { get; set; } = "";
        public string Note { get; set; } = "";
        public bool IsDisplayInNextBilling { get; set; }
        /// <summary>
        /// Details has no initializer and is null unless assigned.
        /// </summary>
        public List<TransactionEntryDetailModel> Details { get; set; }
    }

    public class TransactionEntryDetailModel
    {
        public MeterClass MeterClass { get; set; }
        public int TarrifId { get; set; }
        public int AccountItemId { get; set; }
        public string ItemName { get; set; } = "";
        public decimal Reading { get; set; }
        public decimal Amount { get; set; }
    }

    public class InvoiceAdjustModel : LongBaseModel
    {
        public long InvoiceId { get; set; }
        public string AdjustBy { get; set; } = "";
        public DateTime AdjustDate { get; set; } = DateTime.Now;
        public DateTime DueDate { get; set; } = DateTime.Now;
        public string RefNo { get; set; } = "";
        public string Note { get; set; } = "";
        public bool IsDisplayInNextBilling { get; set; }
        /// <summary>
        /// IsUpdateReading starts true, so an adjustment updates readings unless the caller turns
        /// it off. Lines has no initializer and is null unless assigned.
        /// </summary>
        public bool IsUpdateReading { get; set; } = true;
        public List<InvoiceAdjustLineModel> Lines { get; set; }
        public InvoiceAdjustmentType AdjustType { get; set; }
        public DateTime InstallationRowDate { get; set; }
    }

    public class InvoiceAdjustLineModel
    {
        public int AccountItemId { get; set; }
        public string ItemName { get; set; } = "";
        public decimal Amount { get; set; }
        public MeterClass MeterClass { get; set; }
        public int TariffId { get; set; }
        public int TariffDetailId { get; set; }
        public decimal Price { get; set; }
        public decimal Reading { get; set; }
        public int InstallationMeterId { get; set; }
        public string MeterCode { get; set; }
    }

    public class InvoiceViewerModel
    {
        /// <summary>
        /// These display strings default to null explicitly, while Details starts as an empty list.
        /// </summary>
        public string Installation { get; set; } = null;
        public string Location { get; set; } = null;
        public string InstallationType { get; set; } = null;
        public string InvoiceNo { get; set; }
        public DateTime InvoiceDate { get; set; }
        public InvoiceType InvoiceType { get; set; }
        public DateTime DueDate { get; set; }
        public string Note { get; set; } = null;
        public int CurrencyId { get; set; }
        public string CurrencyFormat { get; set; } = null;
        public string CurrencyString { get; set; } = null;
        public bool IsDigitalBill { get; set; }
        public BillGateWaySyncStatus SyncStatus { get; set; }
        /// <summary>
        /// Nullable, so an invoice with no notification record can be represented as null.
        /// </summary>
        public NotificationStatus? NotificatiionStatus { get; set; }
        public List<InvoiceDetail> Details { get; set; } = new List<InvoiceDetail>();
    }

    public class AdjustmentViewerModel : InvoiceAdjustModel
    {
        /// <summary>
        /// The inherited initializers run first, so AdjustDate and DueDate start at the current
        /// time and IsUpdateReading at true. Copier.CopyTo is then called with invoiceAdjust first
        /// and this instance second, and whatever it assigns replaces those defaults. Location,
        /// Consumer and Installation are left for the caller to set.
        /// </summary>
        public AdjustmentViewerModel(InvoiceAdjustModel invoiceAdjust)
        {
            Copier.CopyTo(invoiceAdjust, this);
        }

        public AdjustmentViewerModel() { }

        public string Location { get; set; }
        public string Consumer { get; set; }
        public string Installation { get; set; }
    }
}
