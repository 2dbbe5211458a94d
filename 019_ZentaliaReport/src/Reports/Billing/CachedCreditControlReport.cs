/*
 * Wraps the credit control report for cached use. CreateReport builds a new CreditControlReport on
 * each call and gives it this component's Site, while the properties report fixed caching
 * settings. Every getter returns a constant and every setter discards its value, so these settings
 * cannot be changed by assignment.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace Zentalia.Report.Reports.Billing
{
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedCreditControlReport : System.ComponentModel.Component, ICachedReport
    {
        public CachedCreditControlReport()
        {
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Fixed to true; because the setter below is empty, assigning false has no effect.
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

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // Returns the shared default from CachedReportConstants rather than a value
                // specific to this report.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        public virtual ReportDocument CreateReport()
        {
            CreditControlReport report = new CreditControlReport();
            // Copies this component's site so the new report sits in the same container; if this
            // component is not sited, the report gets a null Site.
            report.Site = this.Site;
            return report;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The request is not read; null is returned for every request.
            string key = null;
            // By default, nothing is customized.
            return key;
        }
    }
}
