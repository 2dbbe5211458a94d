/*
 * Carries report filter values as settable properties (a text search, integer ids, id lists and
 * location strings) with no logic of its own.
 */
using System.Collections.Generic;

namespace MelneDor.Report.Interfaces
{
   public  class RequestParam
    {
        public string TextSearch { get; set; }
        public int BranchId { get; set; }
        public int ServiceId { get; set; }
        public int StationId { get; set; }
        public int PreviousStationId { get; set; }
        public int MainStatusId { get; set; }
        public int ServiceStatusId { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null until assigned, as does AssigneeUserIds.
        /// </summary>
        public List<int> TagIds { get; set; }
        public string HouseNoAndStreetNo { get; set; }
        public string LocationCode { get; set; }
        public List<int> AssigneeUserIds { get; set; }
    }
}
