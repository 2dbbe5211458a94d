/*
 * Sync request batch. BillerCode defaults to Consts.BILLGATEWAY_BILLER_CODE, and the push-back and
 * push-notification flags both default to true. The consumer, bill and notification-template lists
 * start empty rather than null, so callers can add to them directly.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class SyncBillingData
    {
        public string BillerCode { get; set; } = Zentalia.Domain.Models.Consts.BILLGATEWAY_BILLER_CODE;
        public bool PushBackResult { get; set; } = true;
        public bool PushNotification { get; set; } = true;
        public List<SyncConsumerData> SyncConsumerDatas { get; set; } = new List<SyncConsumerData>();
        public List<SyncBillData> SyncBillDatas { get; set; } = new List<SyncBillData>();
        public List<SyncNotificationTemplate> SyncNotificationTemplates { get; set; } = new List<SyncNotificationTemplate>();
    }
}
