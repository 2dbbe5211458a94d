/*
 * Data shapes for queuing notifications, reporting their delivery status, listing consumer channel
 * accounts grouped by transformer, and filling message templates. QueueNotificationModel carries
 * subject and message text plus KH and EN variants, an optional action type and untyped metadata.
 * The NotificationParam classes start every property as a brace-wrapped token, so an unfilled
 * value leaves that token in place. NotificationParamInvoice and NotificationParamReceipt each add
 * their own tokens on top of the general set.
 */
using System.Collections.Generic;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.OutfaceModels
{
    public class QueueNotificationModel
    {
        public long NotificationId { get; set; }
        public int ChannelId { get; set; }
        public int ConsumerId { get; set; }
        public string Subject { get; set; }
        public string Message { get; set; }
        public string SolrazoAppSubjectKH { get; set; }
        public string SolrazoAppMessageKH { get; set; }
        public string SolrazoAppSubjectEN { get; set; }
        public string SolrazoAppMessageEN { get; set; }
        /// <summary>
        /// Nullable, so a notification can be queued with no action type.
        /// </summary>
        public FCMActionType? ActionType { get; set; }
        /// <summary>
        /// Declared as object, so any shape can be attached; QueueNotificationMetaDataModel in this
        /// namespace offers RefId and RefNo.
        /// </summary>
        public object MetaData { get; set; }
    }

    public class QueueNotificationMetaDataModel
    {
        public long RefId { get; set; }
        public string RefNo { get; set; }
    }

    public class NotificationStatusModel
    {
        public long NotificationId { get; set; }
        public int ChannelId { get; set; }
        public string AccountId { get; set; }
        public NotificationChannelOutfaceStatus Status { get; set; }
        public string Note { get; set; }
    }

    public class NotificationChannelModel
    {
        public int TransformerId { get; set; }
        public string Transformer { get; set; }
        public int ConsumerId { get; set; }
        public string Consumer { get; set; }
        /// <summary>
        /// ChannelIds keeps the ids as a list, while Channels holds them as one string.
        /// </summary>
        public List<int> ChannelIds { get; set; }
        public string Channels { get; set; }
        public NotificationChannelStatus Status { get; set; }
    }

    public class ConsumerChannelModel
    {
        public int ConsumerId { get; set; }
        public int ChannelId { get; set; }
        public string AccountId { get; set; }
        public string AccountName { get; set; }
        public string AccountProfile { get; set; }
        public ConsumerChannelDetailStatus Status { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Refers to its own type, so a consumer row can nest per-channel rows; the list is null
        /// unless assigned.
        /// </summary>
        public List<ConsumerChannelModel> ConsumerChannels { get; set; }
    }

    public class ConsumerChannelGroupModel
    {
        public int Id { get; set; }
        public int TransformerId { get; set; }
        public string Transformer { get; set; }
        public int ConsumerId { get; set; }
        public string Consumer { get; set; }
        public ConsumerChannelStatus Status { get; set; }
        public string Channels { get; set; }
    }

    public class ConsumerChannelTerminatedModel
    {
        public int ConsumerId { get; set; }
        public List<string> AccountIds { get; set; }

        public ConsumerChannelDetailStatus Status { get; set; }
        /// <summary>
        /// Holds one ConsumerId and a ConsumerIds list that starts empty. AccountIds has no
        /// initializer and is null unless assigned.
        /// </summary>
        public List<int> ConsumerIds { get; set; } = new List<int>();
    }

    public class CabinConsumerChannelModel
    {
        public int Id { get; set; }
        public int TransfromerId { get; set; }
        public string Transformer { get; set; }
        /// <summary>
        /// Computed on each read from ConsumerChannels, which has no initializer. Reading it before
        /// the list is assigned throws NullReferenceException; with three accounts assigned it
        /// returns 3.
        /// </summary>
        public int ConsumerQuantity => ConsumerChannels.Count;

        public List<AccountChannelModel> ConsumerChannels { get; set; }
    }

    public class AccountChannelModel
    {
        public int Id { get; set; }
        public int TransfromerId { get; set; }
        public string Transformer { get; set; }
        public int ConsumerChannelId { get; set; }
        public int ConsumerId { get; set; }
        public int ChannelId { get; set; }
        public string AccountId { get; set; }
        public string AccountName { get; set; }
        public string ConsumerCode { get; set; }
        public string Consumer { get; set; }
        public string Channels { get; set; }
        public List<int> ChannelIds { get; set; }
        /// <summary>
        /// Details nests rows of the same type under this one and is null unless assigned.
        /// </summary>
        public List<AccountChannelModel> Details { get; set; }
    }

    public class NotificationParamGeneral
    {
        public int ConsumerId { get; set; }

        /// <summary>
        /// Each default is its own placeholder token, so an instance created and never filled
        /// returns the token text, for example "{CompanyName}".
        /// </summary>
        public string CompanyName { get; set; } = "{CompanyName}";
        public string CompanyPhone { get; set; } = "{CompanyPhone}";
        public string CompanyAddress { get; set; } = "{CompanyAddress}";
        /// <summary>
        /// The property name carries an X suffix, but its token is "{BranchName}"; LocationX
        /// likewise defaults to "{Location}".
        /// </summary>
        public string BranchNameX { get; set; } = "{BranchName}";
        public string BranchPhone { get; set; } = "{BranchPhone}";
        public string BranchAddress { get; set; } = "{BranchAddress}";
        public string ConsumerCode { get; set; } = "{ConsumerCode}";
        public string ConsumerName { get; set; } = "{ConsumerName}";
        public string ConsumerAddress { get; set; } = "{ConsumerAddress}";
        public string TransformerCode { get; set; } = "{TransformerCode}";
        public string TransformerAddress { get; set; } = "{TransformerAddress}";
        public string LocationX { get; set; } = "{Location}";
        public string NotificationDate { get; set; } = "{NotificationDate}";
    }

    public class NotificationParamInvoice : NotificationParamGeneral
    {
        /// <summary>
        /// Adds invoice tokens on top of the general set inherited from NotificationParamGeneral.
        /// </summary>
        public string InvoiceNo { get; set; } = "{InvoiceNo}";
        public string InvoiceDate { get; set; } = "{InvoiceDate}";
        public string InvoiceDueDate { get; set; } = "{InvoiceDueDate}";
        public string InvoiceTotalDue { get; set; } = "{InvoiceTotalDue}";
        public string InvoiceTitle { get; set; } = "{InvoiceTitle}";
        public string InvoiceLink { get; set; } = "{InvoiceLink}";
    }

    public class NotificationParamReceipt : NotificationParamGeneral
    {
        /// <summary>
        /// Adds receipt tokens on top of the general set inherited from NotificationParamGeneral.
        /// </summary>
        public string ReceiptNo { get; set; } = "{ReceiptNo}";
        public string ReceiptDate { get; set; } = "{ReceiptDate}";
        public string ReceiptAmount { get; set; } = "{ReceiptAmount}";
        public string ReceiptLink { get; set; } = "{ReceiptLink}";
    }
}
