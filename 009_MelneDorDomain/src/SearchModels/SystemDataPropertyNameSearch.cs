using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.SearchModels
{
    /// <summary>
    /// Data property names in use by the given services; AllowStaticControlTypes keeps only those
    /// controls, IgnoreStaticControlTypes leaves those out.
    /// </summary>
    public class SystemDataPropertyNameSearch : BasicSearchModel
    {
        public List<int> ServiceIds { get; set; } = new List<int>();
        public List<StaticControlType> AllowStaticControlTypes { get; set; }
        public List<StaticControlType> IgnoreStaticControlTypes { get; set; }
    }
}
