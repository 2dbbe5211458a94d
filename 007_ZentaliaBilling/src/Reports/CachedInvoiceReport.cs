/*
 * Wraps InvoiceReport for the report cache. CreateReport builds a fresh InvoiceReport on each
 * call, and the fixed properties mark it cacheable, keep database logon details unshared and use
 * the shared default timeout.
 */
namespace Zentalia.Billing.Reports {
    using System;
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    using System.Drawing.Design;
    using System.Drawing;
    
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedInvoiceReport : System.ComponentModel.Component, ICachedReport {
        public CachedInvoiceReport() {
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// Always false; the empty setter means an assignment has no effect.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        /// <summary>
        /// Reads the shared default constant on each get, so changing that constant moves the
        /// timeout for this wrapper and for the others that return it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        public virtual ReportDocument CreateReport() {
            return new InvoiceReport() { Site = Site };
        }
        
        /// <summary>
        /// No custom key: null is returned and the request goes unread.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            return null;
        }
    }
}
