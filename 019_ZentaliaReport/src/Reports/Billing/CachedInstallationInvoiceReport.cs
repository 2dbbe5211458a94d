/*
 * Cached-report wrapper for the installation invoice. CreateReport returns a new
 * InstallationInvoiceReport on each call, placed in this component's container, and the remaining
 * members return fixed cache settings. The setters are empty, so assigned values are dropped and
 * the getters keep returning the same constants.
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
    public class CachedInstallationInvoiceReport : System.ComponentModel.Component, ICachedReport
    {
        public CachedInstallationInvoiceReport()
        {
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Cacheable regardless of any value assigned.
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
                // Logon information is not shared; the getter returns false whatever is set.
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

        public virtual ReportDocument CreateReport()
        {
            InstallationInvoiceReport report = new InstallationInvoiceReport();
            // Passing the Site on places the new report in the same container as this component;
            // the Site is null when this component is not sited.
            report.Site = this.Site;
            return report;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The request is not inspected; null comes back for every request.
            string key = null;
            // By default, nothing is customized.
            return key;
        }
    }
}
