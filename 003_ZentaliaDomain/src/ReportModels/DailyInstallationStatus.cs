/*
 * Holds one dated report row for an item identified by RefId and TypeId, with its code, name, a
 * Visible flag and one integer column per status.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
    public class DailyInstallationStatus : ReportLongBaseModel
    {
        public DateTime TransDate { get; set; }
        public int RefId { get; set; }
        public int TypeId { get; set; }
        public int CurrencyId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        /// <summary>
        /// The status columns are independent ints. No total across them is stored or computed
        /// here.
        /// </summary>
        public int Pending { get; set; }
        public int Active { get; set; }
        public int Suspended { get; set; }
        public int Closed { get; set; }
        public int Disconnected { get; set; }
        public int Removed { get; set; }
        public int PendingUpdate { get; set; }
        public int Statistic { get; set; }
        public int SolrazoCheck { get; set; }
    }
}
