/*
 * Adapts BondCertificateReport to the Crystal Reports ICachedReport contract as a designer
 * component. Cacheability, logon sharing and timeout are fixed by the getters, with empty setters
 * that ignore writes, and each CreateReport call hands back a new report instance.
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
    public class CachedBondCertificateReport : System.ComponentModel.Component, ICachedReport
    {
        public CachedBondCertificateReport()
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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
        /// Builds a new BondCertificateReport on every call and copies this component's Site onto
        /// it, so the report joins the same design container.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            ReportDocument document = new BondCertificateReport();
            document.Site = base.Site;
            return document;
        }

        /// <summary>
        /// Always returns null, so no request-specific cache key comes from here.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string str = null;
            return str;
        }
    }
}
