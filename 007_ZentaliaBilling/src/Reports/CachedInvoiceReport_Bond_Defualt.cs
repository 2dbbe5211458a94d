/*
 * Wraps InvoiceReport_Bond_Defualt, the layout that also maps Parameter_SuppressQRCode, as a
 * cacheable component whose CreateReport returns a new report each time. Cacheability, unshared
 * logon details and the default timeout are fixed in code.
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
    public class CachedInvoiceReport_Bond_Defualt : System.ComponentModel.Component, ICachedReport {
        public CachedInvoiceReport_Bond_Defualt() {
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
        /// Setting CacheTimeOut does nothing; the getter keeps returning the shared default.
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
        
        /// <summary>
        /// Copies Site onto the new report so it joins this component's container; a separate
        /// instance is built per call.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            return new InvoiceReport_Bond_Defualt() { Site = Site };
        }

        /// <summary>
        /// Returns null for any request; the argument is ignored.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            return null;
        }
    }
}
