using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// New requests by priority, as the priority socket pushes them per branch: the details with the
    /// priorities, stations, request groups and first requests they name.
    /// </summary>
    public class RequestPrioritySocketModel
    {
        public List<RequestPrioritySocketDetail> Details { get; set; }
        public List<RequestPrioritySocketDisplay<int>> Priorities { get; set; }
        public List<RequestPrioritySocketDisplay<int>> Stations { get; set; }
        public List<RequestPrioritySocketDisplay<long>> RequestGroup { get; set; }
        public List<RequestPrioritySocketDisplay<long>> FirstRequestByGroups { get; set; }
    }

    public class RequestPrioritySocketDetail
    {
        public int StationId { get; set; }
        public int FromUserId { get; set; }
        public int FromStationId { get; set; }
        public long RequestGroupId { get; set; }
        public int PriorityId { get; set; }
        public int TotalRequests { get; set; }
        public long FirstRequestId { get; set; }
    }

    public class RequestPrioritySocketDisplay<T>
    {
        public T Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
