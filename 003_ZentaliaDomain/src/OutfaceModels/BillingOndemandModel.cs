/*
 * Input for one on-demand billing: use period, due date, note, final-bill, meter-removal and
 * trial-run flags, and readings. The first three dates default to the moment the object is built.
 */
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class BillingOndemandModel
    {
        public DateTime StartUseDate { get; set; } = DateTime.Now;
        public DateTime EndUseDate { get; set; } = DateTime.Now;
        public DateTime DueDate { get; set; } = DateTime.Now;
        public string Note { get; set; }
        public bool IsFinalBill { get; set; } = false;
        public bool IsRemoveMeter { get; set; } = false;
        public bool IsTriallRun { get; set; } = false;
        public List<Reading> Readings { get; set; }
        /// <summary>
        /// Unlike the dates above, this has no initializer, so it stays DateTime.MinValue unless
        /// set.
        /// </summary>
        public DateTime InstallationRowDate { get; set; }
    }
}
