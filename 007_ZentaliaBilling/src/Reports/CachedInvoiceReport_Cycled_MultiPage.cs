/*
 * Acts as the ICachedReport wrapper for the InvoiceReport_Cycled_MultiPage layout. Every cache
 * setting is constant, with caching on, logon info not shared and the default timeout, and every
 * setter is empty. CreateReport builds a new InvoiceReport_Cycled_MultiPage, whose section and
 * parameter indexes match the Cycled_Defualt class one for one.
 */
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.ReportSource;

namespace Zentalia.Billing.Reports
{
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedInvoiceReport_Cycled_MultiPage : System.ComponentModel.Component, ICachedReport
    {
        public CachedInvoiceReport_Cycled_MultiPage()
        {
        }
        
        /// <summary>
        /// Constant true, and the setter has no effect.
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
        /// Constant false, and assignments are discarded.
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
        /// Returns CachedReportConstants.DEFAULT_TIMEOUT no matter what is assigned.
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
            InvoiceReport_Cycled_MultiPage rpt = new InvoiceReport_Cycled_MultiPage();
            // Carries this component's site over to the freshly built document.
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Null is returned for every request, and the context argument is unused.
        /// </summary>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {
            string key = null;
            
            return key;
        }
    }
}
