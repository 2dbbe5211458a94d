/*
 * Links a report object title to one company and carries that company's Alias, which starts empty.
 */
using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    public class ReportObjectTitleCompany : ActiveBaseModel
    {
        public int ReportObjectTitleId { get; set; }
        public int CompanyId { get; set; }
        public Company Company { get; set; }
        public string Alias { get; set; } = string.Empty;
    }
}
