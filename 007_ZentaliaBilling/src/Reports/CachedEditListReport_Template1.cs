/*
 * Wraps EditListReport_Template1 as a cache-aware component. Its fixed property values mark the
 * report as cacheable, keep database logon details unshared and use the shared default timeout,
 * and CreateReport supplies a new report each time.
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
    public class CachedEditListReport_Template1 : System.ComponentModel.Component, ICachedReport {
        public CachedEditListReport_Template1() {
        }
        
        /// <summary>
        /// The getter always returns true and the setter drops any assigned value, so no instance
        /// can turn caching off.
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
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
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
        /// Builds a new report object on every call and gives it this component's Site, so it
        /// belongs to the same container.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            return new EditListReport_Template1() { Site = Site };
        }
        
        /// <summary>
        /// Returns null for every request without reading it.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            return null;
        }
    }
}
