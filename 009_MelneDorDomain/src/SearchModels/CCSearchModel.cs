using System.Collections.Generic;

namespace MelneDor.Domain.SearchModels
{
    /// <summary>
    /// The filter of a parameter search: its type, the customer type, connection type, power
    /// category and street a request form holds.
    /// </summary>
    public class CCSearchModel
    {
        public int Page { get; set; }
        public int PageSize { get; set; }
        public int ParameterSearchTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int? ConnectionTypeId { get; set; }
        public int? PowerCategoryId { get; set; }
        public string StreetCode { get; set; }
    }

    /// <summary>
    /// The requests whose preview forms are loaded again after a button action, at a status
    /// transition.
    /// </summary>
    public class PreviewFormSearch
    {
        public List<long> RequestIds { get; set; } = new List<long>();
        public int StatusTransitionId { get; set; }
    }
}
