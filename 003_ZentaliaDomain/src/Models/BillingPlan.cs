/*
 * Holds a branch's billing plan over a date range, with fields for closing, preparation, approval
 * and statistics, plus its detail rows.
 */
using Zentalia.Domain.Helpers;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class BillingPlan : ActiveBaseModel
    {
        public int BranchId { get; set; }
        public string Name { get; set; } = "";
        public DateTime FromDate { get; set; } = Consts.MIN_DATE;
        public DateTime ToDate { get; set; } = Consts.MIN_DATE;
        public bool IsClosed { get; set; } = false;
        public string PrepareBy { get; set; } = "";
        public string ApproveBy { get; set; } = "";
        public string Note { get; set; } = "";
        public string StatisticBy { get; set; } = "";
        /// <summary>
        /// The range dates start at Consts.MIN_DATE, but the statistics date is stamped with the
        /// local time at construction. Details stays null until assigned.
        /// </summary>
        public DateTime StatisticDate { get; set; } = DateTime.Now;
        public List<BillingPlanDetail> Details { get; set; }
    }
}
