/*
 * Report of billing data whose bill-gateway sync looks stuck. It holds a comparison time, an hour
 * limit that defaults to Consts.TotalHourHangedSyncBGData, totals, and separate cycle and instant
 * billing lists that both start empty.
 */
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class HangedBillGateWaySyncDataOutface
    {
        public DateTime CompareHour { get; set; }
        public int MaxLastHour { get; set; } = Consts.TotalHourHangedSyncBGData;
        public int TotalBillingCycle { get; set; }
        public int TotalInstantBillInstallation { get; set; }
        public List<BillingListModel> CycleBillings { get; set; } = new List<BillingListModel>();
        public List<BillingListModel> InstantBillings { get; set; } = new List<BillingListModel>();
    }
}
