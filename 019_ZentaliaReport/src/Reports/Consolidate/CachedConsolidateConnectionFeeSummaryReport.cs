/*
 * Wraps ConsolidateConnectionFeeSummaryReport behind ICachedReport so callers get a fresh report
 * instance together with its caching policy. CreateReport builds a new document per call and
 * copies this component's Site onto it. The policy properties always answer cacheable, no shared
 * database logon, and the shared default timeout. Their setters discard any value, and
 * GetCustomizedCacheKey contributes no request-specific key.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Resources;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using ExportOptions = CrystalDecisions.Shared.ExportOptions;
using CrystalDecisions.CrystalReports.Engine;

namespace Zentalia.Report.Reports.Consolidate
{
    /// <summary>
    /// The toolbox icon comes from the report.bmp resource found relative to the ExportOptions type
    /// from CrystalDecisions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedConsolidateConnectionFeeSummaryReport : System.ComponentModel.Component, ICachedReport
    {
        public CachedConsolidateConnectionFeeSummaryReport()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get { return false; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            // The timeout is read from CachedReportConstants on each get, so it tracks that member
            // rather than any value assigned here.
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        public virtual ReportDocument CreateReport()
        {
            ReportDocument document = new Zentalia.Report.Reports.Consolidate.ConsolidateConnectionFeeSummaryReport();
            // Copying Site lets the new report use the same container services as this wrapper;
            // Site is null when the wrapper has no container.
            document.Site = Site;

            return document;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The request is ignored, and null is returned whatever it holds.
            String key = null;

            return key;
        }
    }
}
