/*
 * Links a report object title to one branch and carries that branch's Alias, which starts empty.
 */
using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    public class ReportObjectTitleBranch : ActiveBaseModel
    {
        public int ReportObjectTitleId { get; set; }
        public int BranchId { get; set; }
        public Branch Branch { get; set; }
        public string Alias { get; set; } = string.Empty;
    }
}
