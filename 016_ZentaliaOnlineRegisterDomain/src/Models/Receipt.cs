using Zentalia.OnlineRegister.Domain.Enums;
using System;
using System.Linq;
namespace Zentalia.OnlineRegister.Domain.Models
{
    /// <summary>
    /// This entity is using to store all income receipt created from online service
    /// Except receipt credated by payment. we use Payment entity to store them.
    /// </summary>
    public class Receipt : ExtLongActiveBaseModel
    {
        /// <summary>
        /// Several reference ids below are zero when they do not apply to the receipt.
        /// </summary>
        public string ReceiptNo { get; set; } // ReceiptNo from ERP
        public string RefNo { get; set; }  // Ref telr_aef, ന paypal_correlationid 
        public DateTime ReceiptDate { get; set; }
        public DateTime EffectiveDate { get; set; }
        public int UserId { get; set; }
        /// <summary>
        /// Online Service Id as reference
        /// </summary>
        public int ServiceId { get; set; }
        /// <summary>
        /// TicketId if have
        /// </summary>
        public int TicketId { get; set; }
        public int RequestId { get; set; }
        public long InvoiceId { get; set; }
        public int BranchId { get; set; }
        public int ConsumerId { get; set; }
        /// <summary>
        /// Installation id of consumer if have
        /// </summary>
        public int InstallationId { get; set; }
        public int CurrencyId { get; set; }
        /// <summary>
        /// Amount is in the currency given by CurrencyId.
        /// </summary>
        public decimal Amount { get; set; }
        public ReceiptType ReceiptType { get; set; }
        /// <summary>
        /// Payment type
        /// </summary>
        public long RefId { get; set; }
        /// <summary>
        /// BankId depends on Payment type (Bank (BankId), Telr (QuoteId), CreditCard, ABA (PaymentOptionId))
        /// </summary>
        public int BankId { get; set; }
        /// <summary>
        /// Starts empty so that saving it never stores null.
        /// </summary>
        public string MetaData { get; set; } = "";
    }
}
