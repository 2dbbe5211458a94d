using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Interfaces
{
    public class RequestParam
    {
        /// <summary>
        /// Leaves TagIds, MainStatusIds and AssigneeUserIds null, so readers must handle a null
        /// list as well as an empty one.
        /// </summary>
        public RequestParam() { }

        /// <summary>
        /// Sets only BranchId; every other id stays 0 and every list and string stays null.
        /// </summary>
        public RequestParam(int branchId) : this()
        {
            BranchId = branchId;
        }
        
        // text search
        public string TextSearch { get; set; }

        // company identification
        public int CompanyId { get; set; }

        // branch identification
        public int BranchId { get; set; }

        // service identification
        public int ServiceId { get; set; }

        // station identification
        public int StationId { get; set; }

        // previous Station identification
        public int PreviousStationId { get; set; }

        // main status identification
        public int MainStatusId { get; set; }

        // service status identification
        public int ServiceStatusId { get; set; }

        // list tag
        public List<int> TagIds { get; set; }

        // list main status
        public List<int> MainStatusIds { get; set; }

        // house no & street no identification
        public string HouseNoAndStreetNo { get; set; }

        // address LocationCode identification
        public string LocationCode { get; set; }

        // list assign user
        public List<int> AssigneeUserIds { get; set; }
        /// <summary>
        /// Nullable so a filter can leave the request source unset; null is distinct from every
        /// RequestSource value.
        /// </summary>
        public RequestSource? RequestSource { get; set; }
    }
}
