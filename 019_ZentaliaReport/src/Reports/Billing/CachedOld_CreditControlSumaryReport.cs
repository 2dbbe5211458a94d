/*
 * Implements ICachedReport for the old credit control summary report, using the same fixed
 * settings as CachedMeterByAgeReport. The caching layer calls CreateReport for a new
 * Old_CreditControlSumaryReport on each call. It reads IsCacheable, ShareDBLogonInfo and
 * CacheTimeOut as constants, because their setters discard any value.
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
    /// The toolbox icon is the report.bmp resource, found alongside ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedOld_CreditControlSumaryReport : System.ComponentModel.Component, ICachedReport
    {
        public CachedOld_CreditControlSumaryReport()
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
            // The assigned value is dropped, so caching stays switched on.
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
                // This is the same shared constant that CachedMeterByAgeReport returns.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            { }
        }

        public virtual ReportDocument CreateReport()
        {
            //Credit Control Summary Rpt
            Old_CreditControlSumaryReport rptH = new Old_CreditControlSumaryReport();
            // Copies this component's Site onto the report so that both share one designer site.
            rptH.Site = this.Site;
            return rptH;

        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // This method always returns null and never builds a per-request key from the request.
            string key = null;

            return key;
        }
    }
}
