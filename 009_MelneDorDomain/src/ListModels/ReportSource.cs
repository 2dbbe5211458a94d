/*
 * Display rows for report sources and their links: the source itself, its service, station and
 * status-transition links, and a per-user row carrying report order and a print flag. Only
 * ReportSourceListModel has a constructor that copies from a domain model; the other
 * BaseListModel-derived rows here have only the parameterless one.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using System;

namespace MelneDor.Domain.ListModels
{
    public class ReportSourceListModel : BaseListModel
    {
        public ReportSourceListModel() : base() { }
        /// <summary>
        /// Hands the source to the base constructor, which copies matching values in when the
        /// source is not null.
        /// </summary>
        public ReportSourceListModel(ReportSource source) : base(source) { }
        public string Name { get; set; }
        public string FileName { get; set; }
        public ReportSourceType Type { get; set; }
        public bool Visible { get; set; }
        public string Note { get; set; }
    }

    /// <summary>
    /// Plain row of ids, names and an order value; it does not derive from BaseListModel.
    /// </summary>
    public class ReportSourceInStatusTransitionListModel
    {
        public int ServiceId { get; set; }
        public string Service { get; set; }
        public int StatusTranstionId { get; set; }
        public string StatusTranstion { get; set; }
        public int StatusTransitionOrder { get; set; }
    }

    public class ReportSourceInServiceListModel
    {
        public int ServiceId { get; set; }
        public string Service { get; set; }
    }

    public class ReportSourceInStationListModel
    {
        public int StationId { get; set; }
        public string Station { get; set; }
    }

    /// <summary>
    /// Per-station row for a report, with its order and two flags about the current status
    /// transition and printing.
    /// </summary>
    public class ReportSoruceForRequestByUserListModel : BaseListModel
    {
        public string ReportSourceName { get; set; }
        public Section Section { get; set; }
        public int StationId { get; set; }
        public string Station { get; set; }
        public int ReportOrder { get; set; }
        public bool CurrentStatusTransition { get; set; }
        public bool AllowPrint { get; set; }
    }

    public class ReportSourceServiceListModel : BaseListModel
    {
        public string Name { get; set; }

        /// <summary>
        /// Returns Name so the row shows by name in lists.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
