/*
 * Adapts BoxDetailReport to the Crystal Reports ICachedReport contract as a designer component.
 * The getters fix cacheable as true, logon sharing as false and the shared default timeout, and
 * the empty setters discard writes. CreateReport supplies a new report instance for each call.
 */
namespace Zentalia.Report.Reports.Customer
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedBoxDetailReport : System.ComponentModel.Component, ICachedReport
    {
        public CachedBoxDetailReport()
        {
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        /// <summary>
        /// Creates a separate BoxDetailReport each time and gives it this component's Site, placing
        /// it in the same container.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            ReportDocument document = new BoxDetailReport();
            document.Site = base.Site;
            return document;
        }

        /// <summary>
        /// Returns null every time, supplying no customized key for the request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string str = null;
            return str;
        }
    }
}
