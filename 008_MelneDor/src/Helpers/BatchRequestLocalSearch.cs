/*
 * Plain property holders with defaults and no logic: search criteria and paging for a batch of
 * requests, one request paired with its data outfaces, and sort settings.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using System.Collections.Generic;

namespace MelneDor.Helpers
{
    public class BatchRequestLocalSearch
    {
        public string Search { get; set; }
        /// <summary>
        /// Both id lists start empty rather than null, so callers can add to them without creating
        /// them first.
        /// </summary>
        public List<long> MarkRequestIds { get; set; } = new List<long>();
        public List<long> IgnoreRequestIds { get; set; } = new List<long>();
        public int RequestGroupId { get; set; }
        public int RequestGroupRangeId { get; set; }
        public bool NotEnoughData { get; set; } = false;
        /// <summary>
        /// Paging is on by default, with the page size taken from the shared helper constant.
        /// </summary>
        public Paging Paging { get; set; } = new Paging { IsPaging = true, PageSize = RequestInputListHelper.DEFALUT_INPUT_PAGE_SIZE };
    }

    public class RowTag
    {
        public Request Request { get; set; }
        public List<RequestDataOutface> DataOutfaces { get; set; }
    }

    public class RequestPageSort
    {
        /// <summary>
        /// Defaults are OrderPriorityFirst on, ordering by RequestNo, descending.
        /// </summary>
        public bool OrderPriorityFirst { get; set; } = true;
        public RequestSearchOrderBy OrderBy { get; set; } = RequestSearchOrderBy.RequestNo;
        public OrderType OrderType { get; set; } = OrderType.DESC;
    }
}
