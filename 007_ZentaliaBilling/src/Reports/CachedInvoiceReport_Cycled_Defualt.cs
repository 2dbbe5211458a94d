/*
 * Acts as the cache-aware ICachedReport entry point for the InvoiceReport_Cycled_Defualt layout.
 * Caching is always on, database logon info is never shared, and the timeout is the library
 * default, all fixed by getters with ignoring setters. CreateReport builds a new
 * InvoiceReport_Cycled_Defualt, whose positional section and parameter accessors callers then fill
 * in.
 */
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.ReportSource;

namespace Zentalia.Billing.Reports
{
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedInvoiceReport_Cycled_Defualt : System.ComponentModel.Component, ICachedReport
    {
        public CachedInvoiceReport_Cycled_Defualt()
        {
        }
        
        /// <summary>
        /// Fixed at true, and assigning false through the empty setter changes nothing.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        
        /// <summary>
        /// Fixed at false, and the setter discards whatever is assigned.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        
        /// <summary>
        /// Returns the library's DEFAULT_TIMEOUT constant, and assignments are ignored.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
               return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
        
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            InvoiceReport_Cycled_Defualt rpt = new InvoiceReport_Cycled_Defualt();
            // Hands this component's site to the new report so it sits in the same container.
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Gives null for any request without reading the request context.
        /// </summary>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {
            string key = null;
            
            return key;
        }
    }
}
