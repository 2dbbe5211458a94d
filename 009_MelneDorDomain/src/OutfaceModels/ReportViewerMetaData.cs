/*
 * Report viewer settings on top of the shared control metadata: three display flags and a list of
 * groups. Each group has a name, an index and report items. Each item points at a report source,
 * can override its name, and carries a condition id and its own index.
 */
using MelneDor.Domain.Enums;
using System;
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class ReportViewerMetaData : BaseControlTypeMetaData
    {
        public bool UseReportTabStyle { get; set; }
        public bool ShowTransitionReport { get; set; }
        public bool AutoSelectReportGroup { get; set; }
        public List<ReportViewerGroup> Groups { get; set; }
    }

    public class ReportViewerGroup
    {
        public string Name { get; set; }
        public List<ReportViewerItemDetail> Details { get; set; }
        public int Index { get; set; }
    }

    public class ReportViewerItemDetail
    {
        public int ReportSourceId { get; set; }
        public string OverrideReportName { get; set; }
        public int ConditionId { get; set; }
        public int Index { get; set; }
    }
}
