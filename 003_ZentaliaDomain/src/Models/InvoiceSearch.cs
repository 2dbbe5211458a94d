/*
 * Invoice filter by date span, optional status and type, installation, currency and consumer, with
 * IsVisibleArchive defaulting to false.
 */
using System;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class InvoiceSearch : BasicSearchModel
    {
        /// <summary>
        /// Both dates default to construction time, and each is read separately.
        /// </summary>
        public DateTime FromDate { get; set; } = DateTime.Now;
        public DateTime ToDate { get; set; } = DateTime.Now;
        public InvoiceStatus? InvoiceStatus { get; set; }
        public InvoiceType? InvoiceType { get; set; }
        public int InstallationId { get; set; }
        public int CurrencyId { get; set; }
        public int ConsumerId { get; set; }
        public bool IsVisibleArchive { get; set; } = false;
    }
}
