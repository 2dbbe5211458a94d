/*
 * Report of billings held too long in a status. It holds a comparison time, an hour limit that
 * defaults to Consts.TotalHourHangedBillStatus, totals for cycles and for the starting, editing
 * and running statuses, and the billings themselves.
 */
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class HangedBillingsOutface
    {
        public DateTime CompareHour { get; set; }
        public int MaxLastHour { get; set; } = Consts.TotalHourHangedBillStatus;
        public int TotalBillingCycle { get; set; }
        public int TotalStarting { get; set; }
        public int TotalEditing { get; set; }
        public int TotalRunning { get; set; }
        public List<BillingListModel> Billings { get; set; } = new List<BillingListModel>();
    }
}
