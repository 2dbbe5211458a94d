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
    /// Summary description for CachedReportFileDownload.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedReportFileDownload : Component, ICachedReport {
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public CachedReportFileDownload() {
        }
        
        /// <summary>
        /// Always reports cacheable, and the setter ignores assignments; in practice, caching is
        /// still controlled by the null key from GetCustomizedCacheKey.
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
        
        /// <summary>
        /// Fixed at the shared default timeout; assignments are ignored.
        /// </summary>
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
        /// Each call builds a new report instance and passes this component's Site to it so it
        /// works in the same designer or host container.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            ReportFileDownload rpt = new ReportFileDownload();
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
            // Returning null asks the report source not to cache, even though IsCacheable returns
            // true.
            string key = null;
            // The default key is null which indicates that the report should not be cached.
            // The cache key is used to identify pre-generated versions of this report and is used
            // the look up the cached report.
            return key;
        }
    }
}
