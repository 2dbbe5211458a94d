/*
 * Implements the Crystal Reports ICachedReport contract for the meter-by-age billing report. A
 * caching layer calls CreateReport to get a fresh MeterByAgeReport and reads the fixed cache
 * settings from this component. Every property returns a constant and ignores assignment, so its
 * cache behaviour cannot be changed at runtime.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;


namespace Zentalia.Report.Reports.Billing
{
    /// <summary>
    /// The toolbox icon is the report.bmp resource, looked up alongside the ExportOptions type.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedMeterByAgeReport : System.ComponentModel.Component, ICachedReport
    {
        public CachedMeterByAgeReport()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            // The setter discards the assigned value, so IsCacheable always reads true; the other
            // two setters behave the same way.
            set
            { }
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
            { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // Both wrappers here return this shared constant, so changing it changes the
                // timeout for each of them.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            { }
        }

        public virtual ReportDocument CreateReport()
        {
            //MeterByAge
            MeterByAgeReport rptH = new MeterByAgeReport();
            // Gives the new report the same designer site as this component before it is handed
            // out.
            rptH.Site = this.Site;
            return rptH;

        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Stays null, so no request-specific cache key is supplied.
            string key = null;

            return key;
        }
    }
}
