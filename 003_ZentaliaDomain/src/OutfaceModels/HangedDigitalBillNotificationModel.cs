/*
 * Result of a search for digital-bill notifications that appear stuck. It holds the cut-off time,
 * a duration that defaults to Consts.TotalHourHangedDigitalBillNotification, the channels each
 * notification should reach, and one row per notification. Each row links an invoice to its
 * installation, consumer, billing and cycle, with push date, consumer and notification counts, a
 * Hanged flag and per-channel details.
 */
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class DigitalBillNotificationResponse
    {
        public DateTime StuckCompareDateTime { get; set; }
        public int StuckDuration { get; set; } = Consts.TotalHourHangedDigitalBillNotification;
        public List<Channel> RequireChannels { get; set; } = new List<Channel>();
        public List<DigitalBillNotificationListModel> DigitalBillNotifications { get; set; } = new List<DigitalBillNotificationListModel>();
    }
    public class DigitalBillNotificationListModel
    {
        public long InvoiceId { get; set; }
        public string InvoiceNo { get; set; }
        public DateTime InvoiceDate { get; set; }
        public int InstallationId { get; set; }
        public string InstallationCode { get; set; }
        public int ConsumerId { get; set; }
        public string ConsumerCode { get; set; }
        public string ConsumerName { get; set; }
        public string CustomerName { get; set; }
        public int BillingId { get; set; }
        public int BillingCycleId { get; set; }
        public string BillingCycle { get; set; }
        public DateTime BillingEndUseDate { get; set; }
        public int BranchId { get; set; }
        public long NotificationId { get; set; }
        public long BaseNotificationId { get; set; }
        public DateTime PushDate { get; set; }
        public int TotalConsumer { get; set; }
        public int TotalPushedNotification { get; set; }
        public int TotalHangedNotification { get; set; }
        /// <summary>
        /// Hanged and the totals above are stored values set by whoever fills the row; nothing here
        /// computes them from Channels.
        /// </summary>
        public bool Hanged { get; set; }
        public int TotalAvailableRequireChannel { get; set; }
        /// <summary>
        /// Starts null, unlike the list properties of the response type.
        /// </summary>
        public List<DigitalBillNotificationChannelOutface> Channels { get; set; }
        /// <summary>
        /// Gives installation code, customer name and invoice number, e.g. "A1 Name - N1"; empty
        /// parts leave stray spaces.
        /// </summary>
        public override string ToString()
        {
            return $"{InstallationCode} {CustomerName} - {InvoiceNo}";
        }
    }
}
