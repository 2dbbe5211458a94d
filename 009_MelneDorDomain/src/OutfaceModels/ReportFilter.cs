using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// A choice offered by a report's filter box, shown by Name and picked by Id.
    /// </summary>
    public class ReportFilter
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
