/*
 * Sync response that extends SyncDataResultBase's failure flag and message. It adds a defaulted
 * biller code plus bill and consumer result lists, which start null.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class SyncBillingDataResult : SyncDataResultBase
    {
        public string BillerCode { get; set; } = Zentalia.Domain.Models.Consts.BILLGATEWAY_BILLER_CODE;
        public List<SyncBillDataResult> SyncBillDataResult { get; set; }
        public List<SyncConsumerDataResult> SyncConsumerDataResult { get; set; }
    }
}
