/*
 * Carries readings gathered offline for one billing cycle; the header holds reader and input
 * details shared by all items, and each item gives a meter code, a value and a renew flag.
 */
using System;
using System.Collections.Generic;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.OutfaceModels
{
    public class OfflineReadingModel
    {
        public int BillingCycleId { get; set; }

        public string ReadBy { get; set; }

        public DateTime ReadDate { get; set; }

        public string InputBy { get; set; }

        public DateTime InputDate { get; set; }

        public List<OfflineReadingItemModel> Items { get; set; }
    }

    public class OfflineReadingItemModel
    {
        public string MeterCode { get; set; }
        public decimal Read { get; set; }
        public bool IsRenew { get; set; }
    }
}
