/*
 * Supplies a cache-aware factory for the by-connection-type connection fee summary report.
 * CreateReport builds a fresh ConsolidateConnectionFeeSummaryByConnectionTypeReport on each call
 * and gives it this component's Site. The ICachedReport properties fix the caching policy:
 * cacheable, no shared database logon, and the shared default timeout. Each setter discards its
 * value, so assignment cannot change that policy.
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
    /// ToolboxBitmap(Type, string) looks up the report.bmp icon resource next to the
    /// CrystalDecisions ExportOptions type, not in this assembly.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedConsolidateConnectionFeeSummaryByConnectionTypeReport : System.ComponentModel.Component, ICachedReport
    {
        public CachedConsolidateConnectionFeeSummaryByConnectionTypeReport()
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
            // The value is read from CachedReportConstants on every get, so it follows whatever
            // that member holds.
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        public virtual ReportDocument CreateReport()
        {
            ReportDocument document = new Zentalia.Report.Reports.Consolidate.ConsolidateConnectionFeeSummaryByConnectionTypeReport();
            // This passes the container services of this component on to the new document; Site is
            // null while the component is not sited.
            document.Site = Site;

            return document;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The request argument is never read, so the key is null for every request.
            String key = null;

            return key;
        }
    }
}
