/*
 * Defines notification payloads for the Solrazo app covering invoices, receipts, credit control
 * and global announcements. Most fields use short JSON keys such as "consId", "bd" and "titl". The
 * template parameter objects are marked JsonIgnore, so they stay on the server while Body carries
 * the text. An invoice notification groups per-consumer details under one billing-by value and one
 * title.
 */
using Newtonsoft.Json;
using Zentalia.Domain.Enums;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class SolrazoAppBillingInvoiceNotificationDetail
    {
        [JsonProperty("consId")] public int ConsumerId { get; set; }

        [JsonProperty("invId")] public long InvoiceId { get; set; }
        [JsonProperty("invNo")] public string InvoiceNo { get; set; }
        [JsonProperty("bd")] public string Body { get; set; }

        /// <summary>
        /// JsonIgnore drops this template model on output and ignores it on input, so only the
        /// fields above reach the app.
        /// </summary>
        [JsonIgnore] public NotificationParamInvoice InvoiceTemplateModel { get; set; }
    }

    public class SolrazoAppBillingInvoiceNotification
    {
        [JsonProperty("bBy")] public string BillingBy { get; set; } = string.Empty;
        [JsonProperty("titl")] public string Title { get; set; } = string.Empty;
        /// <summary>
        /// Details has no initializer, so it stays null until assigned, while BillingBy and Title
        /// start as empty strings.
        /// </summary>
        [JsonProperty("details")] public List<SolrazoAppBillingInvoiceNotificationDetail> Details { get; set; }
    }

    public class SolrazoAppReceiptPaymentNotification
    {
        [JsonProperty("consId")] public int ConsumerId { get; set; }
        [JsonProperty("rId")] public long ReceiptId { get; set; }
        [JsonProperty("rNo")] public string ReceiptNo { get; set; }
        [JsonProperty("titl")] public string Title { get; set; } = string.Empty;
        [JsonProperty("bd")] public string Body { get; set; }

        /// <summary>
        /// Like the invoice template model, this receipt parameter object is excluded from JSON.
        /// </summary>
        [JsonIgnore] public NotificationParamReceipt ReceiptNotificationParam { get; set; }

    }
    /// <summary>
    /// Shares the "rd", "cb", "pd", "sj", "ms", "comId" and "bId" keys with the global
    /// notification, and adds consumer and credit-control ids. ccdId is a long, while ccId is an
    /// int.
    /// </summary>
    public class SolrazoAppCreditControlNotification
    {
        [JsonProperty("rd")] public DateTime RowDate { get; set; }
        [JsonProperty("cb")] public string CreatedBy { get; set; }
        [JsonProperty("pd")] public DateTime PushDate { get; set; }
        [JsonProperty("sj")] public string Subject { get; set; }
        [JsonProperty("ms")] public string Message { get; set; }
        [JsonProperty("comId")] public int CompanyId { get; set; }
        [JsonProperty("bId")] public int BranchId { get; set; }
        [JsonProperty("conId")] public int ConsumerId { get; set; }
        [JsonProperty("ccId")] public int CreditControlId { get; set; }
        [JsonProperty("ccdId")] public long CreditControlDetailId { get; set; }
    }

    public class SolrazoAppGlobalNotification
    {
        [JsonProperty("rd")] public DateTime RowDate { get; set; }
        [JsonProperty("cb")] public string CreatedBy { get; set; }
        [JsonProperty("pd")] public DateTime PushDate { get; set; }
        [JsonProperty("sj")] public string Subject { get; set; }
        [JsonProperty("ms")] public string Message { get; set; }
        /// <summary>
        /// The KH and EN subject and message variants have no JsonProperty. Under default Json.NET
        /// settings they are written under their full property names, next to the short "sj" and
        /// "ms" keys.
        /// </summary>
        public string SolrazoAppSubjectKH { get; set; }
        public string SolrazoAppMessageKH { get; set; }
        public string SolrazoAppSubjectEN { get; set; }
        public string SolrazoAppMessageEN { get; set; }
        [JsonProperty("comId")] public int CompanyId { get; set; }
        [JsonProperty("bId")] public int BranchId { get; set; }
        /// <summary>
        /// Has no initializer, so it serializes as null rather than an empty array when left
        /// unassigned.
        /// </summary>
        [JsonProperty("chIds")] public List<int> ChannelIds { get; set; }
        /// <summary>
        /// Nullable, so it is written as null when no action is set. When set, it is written as its
        /// enum number under default settings.
        /// </summary>
        public FCMActionType? ActionType { get; set; }
    }
}
