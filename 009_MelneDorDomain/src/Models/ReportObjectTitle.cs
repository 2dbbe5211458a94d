using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// A title printed on reports: Default unless a company or branch gives an Alias.
    /// </summary>
    public class ReportObjectTitle : ActiveBaseModel
    {
        public string Property { get; set; } = string.Empty;
        public string Default { get; set; } = string.Empty;
        public string Note { get; set; } = string.Empty;
        public List<ReportObjectTitleCompany> Companies { get; set; }
        public List<ReportObjectTitleBranch> Branches { get; set; }
    }
}
