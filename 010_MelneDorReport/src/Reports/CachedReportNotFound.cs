namespace MelneDor.Report.Reports {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using MelneDor.Logics;
    using MelneDor.Report.Reports;
    
    
    /// <summary>
    /// Summary description for CachedReportNotFound.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedReportNotFound : Component, ICachedReport {
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public CachedReportNotFound() {
        }
        
        /// <summary>
        /// Always true and the setter ignores assignments; actual caching is disabled by the null
        /// key below.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// Returns a new report instance on every call, sharing this component's Site.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            ReportNotFound rpt = new ReportNotFound();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// This gets a key value for the report which is used for caching.  You may customize this and return a unique string which will identify your customized reports.
        /// </summary>
        /// <param name="request">
        ///The request context which contains information that you may use to determine the user,
        ///database logon information etc etc
        ///</param>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            // A null key keeps the report source from caching this report.
            string key = null;
            // The default key is null which indicates that the report should not be cached.
            // The cache key is used to identify pre-generated versions of this report and is used
            // the look up the cached report.
            return key;
        }
    }
}
