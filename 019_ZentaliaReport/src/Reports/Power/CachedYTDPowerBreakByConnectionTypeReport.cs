/*
 * Wraps the year-to-date connection-type report so the Crystal Reports caching layer can manage
 * it. Through the ICachedReport members it tells the cache that the report may be cached, that
 * database logon info is not shared, and how long entries live. CreateReport builds the report
 * document whenever the cache needs one. Each property setter discards its value, so the getters
 * alone fix these settings.
 */
namespace Zentalia.Report.Reports.Power
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedYTDPowerBreakByConnectionTypeReport : System.ComponentModel.Component, ICachedReport
    {
        public CachedYTDPowerBreakByConnectionTypeReport()
        {
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// Each call returns a new report instance, not a shared one. It hands over this
        /// component's Site so both objects sit in the same container; when this component is not
        /// sited, the report's Site is null too.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            YTDPowerBreakByConnectionTypeReport report = new YTDPowerBreakByConnectionTypeReport();
            report.Site = base.Site;
            return report;
        }

        /// <summary>
        /// Returns null whatever the request holds, so no request-specific key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string cacheKey = null;
            return cacheKey;
        }
    }
}
